/*
 * Defines the unit-of-measure code component over the INVENTORYUOM table on top of the
 * ComponentCode base. Each constructor passes the table and column names to Init. It then points
 * the base's _componentCodeData at the typed UnitOfMeasureData instance, so base-class code and
 * this class share one data object. IsEffective judges the row by its effective and expiry dates,
 * and the schema is built once and cached in a static field.
 */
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
		/// <summary>
		/// Data object for the eight columns, indexed 0 to 7 in alphabetical order. The fields are
		/// inherited from ComponentCodeData. The explicit IComponentCodeData members forward to
		/// them so code can reach them without knowing the concrete type.
		/// </summary>
		[Serializable]
		public class UnitOfMeasureData : ComponentCode.ComponentCodeData<UnitOfMeasureData>, ComponentCode.IComponentCodeData
		{
			public UnitOfMeasureData() : base(8) {
			}

			/// <summary>
			/// The name is upper-cased first, so the lookup ignores case. An unknown name returns
			/// -1.
			/// </summary>
			public override int GetColumnIndex(string name) {
				int nIndex = -1;

				switch(name.ToUpper()) {
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "CODE":
						nIndex = 2;
						break;
					case "DESCRIPT":
						nIndex = 3;
						break;
					case "EFFDATE":
						nIndex = 4;
						break;
					case "EXPDATE":
						nIndex = 5;
						break;
					case "MODBY":
						nIndex = 6;
						break;
					case "MODDTTM":
						nIndex = 7;
						break;
				}

				return nIndex;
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
			// _componentCodeData and UnderlyingDataStore refer to this one instance, so a value
			// set through either is seen by both.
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
		/// <summary>
		/// Dates are compared by day only. A set expiry earlier than today makes the code
		/// ineffective. Otherwise a set effective date must be today or earlier, and with neither
		/// date set the code is effective. Examples: effective and expiry both today gives true,
		/// expiry yesterday gives false, and effective tomorrow gives false.
		/// </summary>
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
		/// <summary>
		/// Every column, CODE included, starts at its NullDefault value before the base class sets
		/// its own defaults.
		/// </summary>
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
						// TableType.Code marks this as a code table. CODE is the single primary
						// key of at most 10 characters, and DESCRIPT allows 300.
						oTable.TableType = TableType.Code;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("CODE", "Code", "V", 10, "").Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.AddColumn("DESCRIPT", "Description", "V", 300, "");
						oTable.AddColumn("EFFDATE", "EffectiveDate", "T", 0, "");
						oTable.AddColumn("EXPDATE", "ExpireDate", "T", 0, "");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion
		#region GetSchemaTable Override
		/// <summary>
		/// Takes the cached table from GetSchemaTable and appends parent-class columns only when
		/// that call succeeded.
		/// </summary>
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
