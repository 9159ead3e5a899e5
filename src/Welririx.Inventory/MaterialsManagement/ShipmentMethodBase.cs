namespace Welririx.Inventory.MaterialsManagement
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.OleDb;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	public interface IShipmentMethodBase : Welririx.Core.Business.IComponentCode
	{
	}

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ShipmentMethodBase : ComponentCode, IShipmentMethodBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		#region IComponentCodeData Members

		[Serializable,GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ShipmentMethodBaseData : ComponentCodeData<ShipmentMethodBase.ShipmentMethodBaseData>, IComponentCodeData
		{
			public ShipmentMethodBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						retVal = 0;
						break;

					case "ADDDTTM":
						retVal = 1;
						break;

					case "CODE":
						retVal = 2;
						break;

					case "DESCRIPT":
						retVal = 3;
						break;

					case "EFFDATE":
						retVal = 4;
						break;

					case "EXPDATE":
						retVal = 5;
						break;

					case "MODBY":
						retVal = 6;
						break;

					case "MODDTTM":
						retVal = 7;
						break;
				}

				return retVal;
			}

			protected override void Copy(ShipmentMethodBase.ShipmentMethodBaseData from, ShipmentMethodBase.ShipmentMethodBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#region IComponentCodeData Proxies

			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}


			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}


			#endregion
		}
		#endregion
		private ShipmentMethodBase.ShipmentMethodBaseData _shipmentMethodBaseData = new ShipmentMethodBaseData();

		public ShipmentMethodBase()
		{
			this.Init("SHIPMETHOD", "ShipmentMethod", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _shipmentMethodBaseData;
			this.SetDefaultValues();
		}

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < System.DateTime.Now.Date)
					return false;
				if (this.EffectiveDate != NullDefault.DateTimeDefault && this.EffectiveDate.Date > System.DateTime.Now.Date)
					return false;

				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Materials Management";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.NoClientAccess)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _shipmentMethodBaseData;
			}
		}
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{

						oTable = new SchemaTable();
						oTable.Name = "SHIPMETHOD";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "ShipmentMethod";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.ShipmentMethod";
						oTable.TableType = TableType.C;

						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
				
			oTable = null;

			result = GetSchemaTable(out oTable);


			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			 
			
			result = base.CheckAllRequired();
			
			 

			return result;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();


			return result;
		}

		public override void SetDefaultValues()
		{
			_shipmentMethodBaseData.ADDBY = NullDefault.StringDefault;
			_shipmentMethodBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_shipmentMethodBaseData.CODE = NullDefault.StringDefault;
			_shipmentMethodBaseData.DESCRIPT = NullDefault.StringDefault;
			_shipmentMethodBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_shipmentMethodBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_shipmentMethodBaseData.MODBY = NullDefault.StringDefault;
			_shipmentMethodBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._shipmentMethodBaseData.ADDBY)
						{
							this._shipmentMethodBaseData.SetDirty("ADDBY");
							this._shipmentMethodBaseData.ADDBY = (string)(value);
							InternalOnPropertyChanged("ADDBY", this._shipmentMethodBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("ADDBY");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.String",Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._shipmentMethodBaseData.ADDDTTM)
						{
							this._shipmentMethodBaseData.SetDirty("ADDDTTM");
							this._shipmentMethodBaseData.ADDDTTM = (DateTime)(value);
							InternalOnPropertyChanged("ADDDTTM", this._shipmentMethodBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != this._shipmentMethodBaseData.CODE)
						{
							this._shipmentMethodBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._shipmentMethodBaseData.CODE = (string)(value);
							this.NotifyParent();
							InternalOnPropertyChanged("CODE", this._shipmentMethodBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("CODE");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.String",Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._shipmentMethodBaseData.DESCRIPT)
						{
							this._shipmentMethodBaseData.SetDirty("DESCRIPT");
							this._shipmentMethodBaseData.DESCRIPT = (string)(value);
							InternalOnPropertyChanged("DESCRIPT", this._shipmentMethodBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.String",Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._shipmentMethodBaseData.EFFDATE)
						{
							this._shipmentMethodBaseData.SetDirty("EFFDATE");
							this._shipmentMethodBaseData.EFFDATE = (DateTime)(value);
							InternalOnPropertyChanged("EFFDATE", this._shipmentMethodBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._shipmentMethodBaseData.EXPDATE)
						{
							this._shipmentMethodBaseData.SetDirty("EXPDATE");
							this._shipmentMethodBaseData.EXPDATE = (DateTime)(value);
							InternalOnPropertyChanged("EXPDATE", this._shipmentMethodBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._shipmentMethodBaseData.MODBY)
						{
							this._shipmentMethodBaseData.SetDirty("MODBY");
							this._shipmentMethodBaseData.MODBY = (string)(value);
							InternalOnPropertyChanged("MODBY", this._shipmentMethodBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("MODBY");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._shipmentMethodBaseData.MODDTTM)
						{
							this._shipmentMethodBaseData.SetDirty("MODDTTM");
							this._shipmentMethodBaseData.MODDTTM = (DateTime)(value);
							InternalOnPropertyChanged("MODDTTM", this._shipmentMethodBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							this._shipmentMethodBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._shipmentMethodBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name ,"System.DateTime",Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.ADDDTTM;
					break;
				case "CODE":
					retVal = this._shipmentMethodBaseData.CODE;
					break;
				case "DESCRIPT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.EXPDATE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._shipmentMethodBaseData.MODDTTM;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}

			return retVal;
		}
		public ShipmentMethodBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			this.Init("SHIPMETHOD", "ShipmentMethod", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _shipmentMethodBaseData;
			this.SetDefaultValues();
		}
	}
}
