using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.Xml.Serialization;


namespace Welririx.Inventory.MaterialsManagement
{
	public interface IFOBTermsBase : IComponentCode
	{
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Codegen - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FOBTermsBase : ComponentCode, IFOBTermsBase
	{
		#region Data Class
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Codegen - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
		public class FOBTermsBaseData : ComponentCode.ComponentCodeData<FOBTermsBaseData>, ComponentCode.IComponentCodeData
		{
			public FOBTermsBaseData() : base(8){
			}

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
	
			protected override void Copy(FOBTermsBaseData from, FOBTermsBaseData to) {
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
		private FOBTermsBaseData _fOBTermsBaseData = new FOBTermsBaseData();
		#endregion

		#region Constructors
		public FOBTermsBase() {
			Init("FOBTERMS", "FOBTerms", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _fOBTermsBaseData;
			SetDefaultValues();
		}

		public FOBTermsBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) {
			Init("FOBTERMS", "FOBTerms", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _fOBTermsBaseData;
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
			get { return "Materials Management"; } 
		}
		#endregion
		#region UnderlyingDataStore Property
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore {
			get { return _fOBTermsBaseData; }
		}
		#endregion
		#region CheckAllRequired Method
		protected override Result CheckAllRequired() {
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;	
		}
		#endregion
		#region CheckChildrenInDatabase Method
		protected override Result CheckChildrenInDatabase() {
			Result oResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return oResult;	
		}
		#endregion
		
		#region SetDefaultValues Implementation
		public override void SetDefaultValues() {

			_fOBTermsBaseData.ADDBY = NullDefault.StringDefault;
			_fOBTermsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_fOBTermsBaseData.CODE = NullDefault.StringDefault;
			_fOBTermsBaseData.DESCRIPT = NullDefault.StringDefault;
			_fOBTermsBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_fOBTermsBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_fOBTermsBaseData.MODBY = NullDefault.StringDefault;
			_fOBTermsBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();

		}
		#endregion
		
		#region GetDataValue
		public override object GetDataValue(string name) {

			object oValue = null;

			switch(name.ToUpper()) {
			case "ADDBY":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.ADDDTTM;
				break;
			case "CODE":
				oValue = _fOBTermsBaseData.CODE;
				break;
			case "DESCRIPT":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.EXPDATE;
				break;
			case "MODBY":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.MODBY;
				break;
			case "MODDTTM":
				if( CanAutoLoad(name) ) LoadByKey();
				oValue = _fOBTermsBaseData.MODDTTM;
				break;

			default:
				oValue = base.GetDataValue(name);
				break;
			}		

			return oValue;
		}

		#endregion
		#region GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResult = Result.Success;			
			return oResult;
		}
		#endregion
		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)	{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)	{
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null)	{
						oTable = new SchemaTable();
						oTable.Name = "FOBTERMS";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "FOBTerms";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.FOBTerms";
						oTable.TableType = TableType.CRTE | TableType.HAEX | TableType.HSTR;


						SchemaColumn c00 = new SchemaColumn();
						c00.Name = "ADDBY";
						c00.CommonID = "AddedBy";
						c00.DataType = "V";
						c00.ParentObject = oTable;
						c00.Length = 30;
						c00.UseSearchOrder = 0;
						c00.ShowSearchOrder = 0;
						c00.DefaultValue = "";
						c00.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", c00);
						SchemaColumn c01 = new SchemaColumn();
						c01.Name = "ADDDTTM";
						c01.CommonID = "AddedDateTime";
						c01.DataType = "T";
						c01.ParentObject = oTable;
						c01.Length = 0;
						c01.UseSearchOrder = 0;
						c01.ShowSearchOrder = 0;
						c01.DefaultValue = "GETDATE()";
						c01.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", c01);
						SchemaColumn c02 = new SchemaColumn();
						c02.Name = "CODE";
						c02.CommonID = "Code";
						c02.DataType = "V";
						c02.ParentObject = oTable;
						c02.Length = 10;
						c02.UseSearchOrder = 1;
						c02.ShowSearchOrder = 1;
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
						c03.Length = 300;
						c03.UseSearchOrder = 2;
						c03.ShowSearchOrder = 2;
						c03.DefaultValue = "";
						c03.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", c03);
						SchemaColumn c04 = new SchemaColumn();
						c04.Name = "EFFDATE";
						c04.CommonID = "EffectiveDate";
						c04.DataType = "T";
						c04.ParentObject = oTable;
						c04.Length = 0;
						c04.UseSearchOrder = 0;
						c04.ShowSearchOrder = 3;
						c04.DefaultValue = "";
						c04.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", c04);
						SchemaColumn c05 = new SchemaColumn();
						c05.Name = "EXPDATE";
						c05.CommonID = "ExpireDate";
						c05.DataType = "T";
						c05.ParentObject = oTable;
						c05.Length = 0;
						c05.UseSearchOrder = 0;
						c05.ShowSearchOrder = 4;
						c05.DefaultValue = "";
						c05.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", c05);
						SchemaColumn c06 = new SchemaColumn();
						c06.Name = "MODBY";
						c06.CommonID = "LastModifiedBy";
						c06.DataType = "V";
						c06.ParentObject = oTable;
						c06.Length = 30;
						c06.UseSearchOrder = 0;
						c06.ShowSearchOrder = 0;
						c06.DefaultValue = "";
						c06.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", c06);
						SchemaColumn c07 = new SchemaColumn();
						c07.Name = "MODDTTM";
						c07.CommonID = "LastModifiedDateTime";
						c07.DataType = "T";
						c07.ParentObject = oTable;
						c07.Length = 0;
						c07.UseSearchOrder = 0;
						c07.ShowSearchOrder = 0;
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
		#region GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}
		#endregion
		
		#region SetDataValue
		public override Result SetDataValue(string name, object value) {
			
			Result oResult = Result.Success;

			switch(name.ToUpper()) {
			case "ADDBY":
				if( CanAutoLoad("ADDBY") ) LoadByKey();
				if( value is string ) {
					if ((string)value != _fOBTermsBaseData.ADDBY) {
						_fOBTermsBaseData.SetDirty("ADDBY");
						_fOBTermsBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _fOBTermsBaseData.ADDBY);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("ADDBY");
					}
					else {
						_fOBTermsBaseData.SetNotNull("ADDBY");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if( CanAutoLoad("ADDDTTM") ) LoadByKey();
				if( value is DateTime ) {
					if ((DateTime)value != _fOBTermsBaseData.ADDDTTM) {
						_fOBTermsBaseData.SetDirty("ADDDTTM");
						_fOBTermsBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _fOBTermsBaseData.ADDDTTM);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("ADDDTTM");
					}
					else {
						_fOBTermsBaseData.SetNotNull("ADDDTTM");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "CODE":
				if( value is string ) {
					if ((string)value != _fOBTermsBaseData.CODE) {
						_fOBTermsBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_fOBTermsBaseData.CODE = (string)value;
						InternalOnPropertyChanged("CODE", _fOBTermsBaseData.CODE);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("CODE");
					}
					else {
						_fOBTermsBaseData.SetNotNull("CODE");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "DESCRIPT":
				if( CanAutoLoad("DESCRIPT") ) LoadByKey();
				if( value is string ) {
					if ((string)value != _fOBTermsBaseData.DESCRIPT) {
						_fOBTermsBaseData.SetDirty("DESCRIPT");
						_fOBTermsBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged("DESCRIPT", _fOBTermsBaseData.DESCRIPT);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("DESCRIPT");
					}
					else {
						_fOBTermsBaseData.SetNotNull("DESCRIPT");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "EFFDATE":
				if( CanAutoLoad("EFFDATE") ) LoadByKey();
				if( value is DateTime ) {
					if ((DateTime)value != _fOBTermsBaseData.EFFDATE) {
						_fOBTermsBaseData.SetDirty("EFFDATE");
						_fOBTermsBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _fOBTermsBaseData.EFFDATE);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("EFFDATE");
					}
					else {
						_fOBTermsBaseData.SetNotNull("EFFDATE");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "EXPDATE":
				if( CanAutoLoad("EXPDATE") ) LoadByKey();
				if( value is DateTime ) {
					if ((DateTime)value != _fOBTermsBaseData.EXPDATE) {
						_fOBTermsBaseData.SetDirty("EXPDATE");
						_fOBTermsBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _fOBTermsBaseData.EXPDATE);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("EXPDATE");
					}
					else {
						_fOBTermsBaseData.SetNotNull("EXPDATE");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if( CanAutoLoad("MODBY") ) LoadByKey();
				if( value is string ) {
					if ((string)value != _fOBTermsBaseData.MODBY) {
						_fOBTermsBaseData.SetDirty("MODBY");
						_fOBTermsBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _fOBTermsBaseData.MODBY);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("MODBY");
					}
					else {
						_fOBTermsBaseData.SetNotNull("MODBY");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if( CanAutoLoad("MODDTTM") ) LoadByKey();
				if( value is DateTime ) {
					if ((DateTime)value != _fOBTermsBaseData.MODDTTM) {
						_fOBTermsBaseData.SetDirty("MODDTTM");
						_fOBTermsBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _fOBTermsBaseData.MODDTTM);
					}
					if(Component.IsEmptyValue(value)) {
						_fOBTermsBaseData.SetNull("MODDTTM");
					}
					else {
						_fOBTermsBaseData.SetNotNull("MODDTTM");
					}
				}
				else {
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;

			default:
				oResult = base.SetDataValue(name, value);
				break;
			}		

			return oResult;
		}

		#endregion
	} //End of FOBTermsBase class
} //End of namespace
