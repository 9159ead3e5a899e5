using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	#region Interfaces

	public interface IUnitOfMeasure : IComponentCode
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A unit of measure of the inventory (code table INVENTORYUOM), used for a part's stock unit
	/// and for the unit of purchase of a purchase order line.
	/// </summary>
	[Serializable]
	public class UnitOfMeasure : ComponentCode, IUnitOfMeasure
	{
		#region Data Class
		[Serializable]
		public class UnitOfMeasureData : ComponentCode.ComponentCodeData<UnitOfMeasureData>, ComponentCode.IComponentCodeData
		{
			public UnitOfMeasureData() : base(8) {
			}

			public override int GetColumnIndex(string name) {
				int oColumn = -1;

				switch(name.ToUpper()) {
					case "ADDBY":
						oColumn = 0;
						break;
					case "ADDDTTM":
						oColumn = 1;
						break;
					case "CODE":
						oColumn = 2;
						break;
					case "DESCRIPT":
						oColumn = 3;
						break;
					case "EFFDATE":
						oColumn = 4;
						break;
					case "EXPDATE":
						oColumn = 5;
						break;
					case "MODBY":
						oColumn = 6;
						break;
					case "MODDTTM":
						oColumn = 7;
						break;
				}

				return oColumn;
			}

			protected override void Copy(UnitOfMeasureData from, UnitOfMeasureData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			DateTime IComponentCodeData.ADDDTTM {
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}
			string IComponentCodeData.ADDBY {
				get { return ADDBY; }
				set { ADDBY = value; }
			}
			string IComponentCodeData.MODBY {
				get { return MODBY; }
				set { MODBY = value; }
			}
			DateTime IComponentCodeData.MODDTTM {
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}
			DateTime IComponentCodeData.EFFDATE {
				get { return EFFDATE; }
				set { EFFDATE = value; }
			}
			DateTime IComponentCodeData.EXPDATE {
				get { return EXPDATE; }
				set { EXPDATE = value; }
			}
			string IComponentCodeData.CODE {
				get { return CODE; }
				set { CODE = value; }
			}
			string IComponentCodeData.DESCRIPT {
				get { return DESCRIPT; }
				set { DESCRIPT = value; }
			}
		}
		#endregion

		#region Private Data
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private UnitOfMeasureData _unitOfMeasureData = new UnitOfMeasureData();
		#endregion

		#region Constructors
		public UnitOfMeasure() {
			Init("INVENTORYUOM", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _unitOfMeasureData;
			SetDefaultValues();
		}

		public UnitOfMeasure(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			Init("INVENTORYUOM", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _unitOfMeasureData;
			SetDefaultValues();
		}
		#endregion

		#region IsEffective Property
		public override bool IsEffective {
			get {
				if( (this.ExpireDate != NullDefault.DateTimeDefault) && (this.ExpireDate.Date < DateTime.Now.Date) )
					return false;
				if( this.EffectiveDate != NullDefault.DateTimeDefault )
					return this.EffectiveDate.Date <= DateTime.Now.Date;

				return true;
			}
		}
		#endregion
		#region SystemLicense Property
		public override string SystemLicense {
			get { return "Inventory Control"; }
		}
		#endregion
		#region UnderlyingDataStore Property
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore {
			get { return _unitOfMeasureData; }
		}
		#endregion

		#region SetDefaultValues Implementation
		public override void SetDefaultValues() {

			_unitOfMeasureData.ADDBY = NullDefault.StringDefault;
			_unitOfMeasureData.ADDDTTM = NullDefault.DateTimeDefault;
			_unitOfMeasureData.CODE = NullDefault.StringDefault;
			_unitOfMeasureData.DESCRIPT = NullDefault.StringDefault;
			_unitOfMeasureData.EFFDATE = NullDefault.DateTimeDefault;
			_unitOfMeasureData.EXPDATE = NullDefault.DateTimeDefault;
			_unitOfMeasureData.MODBY = NullDefault.StringDefault;
			_unitOfMeasureData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();

		}
		#endregion

		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result oResult = Result.Success;

			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "INVENTORYUOM";
						oTable.Owner = "Inventory";
						oTable.CommonID = "UnitOfMeasure";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.UnitOfMeasure";
						oTable.TableType = TableType.Code;

						SchemaColumn c00 = new SchemaColumn();
						c00.Name = "ADDBY";
						c00.CommonID = "AddedBy";
						c00.DataType = "V";
						c00.ParentObject = oTable;
						c00.Length = (short)30;
						c00.UseSearchOrder = (short)0;
						c00.ShowSearchOrder = (short)0;
						c00.DefaultValue = "";
						c00.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", c00);
						SchemaColumn c01 = new SchemaColumn();
						c01.Name = "ADDDTTM";
						c01.CommonID = "AddedDateTime";
						c01.DataType = "T";
						c01.ParentObject = oTable;
						c01.Length = (short)0;
						c01.UseSearchOrder = (short)0;
						c01.ShowSearchOrder = (short)0;
						c01.DefaultValue = "GETDATE()";
						c01.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", c01);
						SchemaColumn c02 = new SchemaColumn();
						c02.Name = "CODE";
						c02.CommonID = "Code";
						c02.DataType = "V";
						c02.ParentObject = oTable;
						c02.Length = (short)10;
						c02.UseSearchOrder = (short)1;
						c02.ShowSearchOrder = (short)1;
						c02.DefaultValue = "";
						c02.HasCheckConstraint = false;
						c02.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", c02);
						SchemaColumn c03 = new SchemaColumn();
						c03.Name = "DESCRIPT";
						c03.CommonID = "Description";
						c03.DataType = "V";
						c03.ParentObject = oTable;
						c03.Length = (short)300;
						c03.UseSearchOrder = (short)2;
						c03.ShowSearchOrder = (short)2;
						c03.DefaultValue = "";
						c03.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", c03);
						SchemaColumn c04 = new SchemaColumn();
						c04.Name = "EFFDATE";
						c04.CommonID = "EffectiveDate";
						c04.DataType = "T";
						c04.ParentObject = oTable;
						c04.Length = (short)0;
						c04.UseSearchOrder = (short)0;
						c04.ShowSearchOrder = (short)3;
						c04.DefaultValue = "";
						c04.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", c04);
						SchemaColumn c05 = new SchemaColumn();
						c05.Name = "EXPDATE";
						c05.CommonID = "ExpireDate";
						c05.DataType = "T";
						c05.ParentObject = oTable;
						c05.Length = (short)0;
						c05.UseSearchOrder = (short)0;
						c05.ShowSearchOrder = (short)4;
						c05.DefaultValue = "";
						c05.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", c05);
						SchemaColumn c06 = new SchemaColumn();
						c06.Name = "MODBY";
						c06.CommonID = "LastModifiedBy";
						c06.DataType = "V";
						c06.ParentObject = oTable;
						c06.Length = (short)30;
						c06.UseSearchOrder = (short)0;
						c06.ShowSearchOrder = (short)0;
						c06.DefaultValue = "";
						c06.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", c06);
						SchemaColumn c07 = new SchemaColumn();
						c07.Name = "MODDTTM";
						c07.CommonID = "LastModifiedDateTime";
						c07.DataType = "T";
						c07.ParentObject = oTable;
						c07.Length = (short)0;
						c07.UseSearchOrder = (short)0;
						c07.ShowSearchOrder = (short)0;
						c07.DefaultValue = "";
						c07.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", c07);
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion
		#region GetSchemaTable Override
		protected override Result GetTheSchemaTable(out SchemaTable oTable)	{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}
		#endregion
	} //End of UnitOfMeasure class
} //End of namespace
