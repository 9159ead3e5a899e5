using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IFreightInvoicedBase : IComponentCode
	{
	}
	#region Deprecated Messages
	#endregion

	#region FreightInvoicedBase Generated Class
	[GeneratedCodeAttribute ( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class FreightInvoicedBase : ComponentCode, IFreightInvoicedBase
	{
		protected static SchemaTable m_SchemaTable;
		private FreightInvoicedBase.FreightInvoicedBaseData _freightInvoicedBaseData = new FreightInvoicedBase.FreightInvoicedBaseData();

		#region Construction and Destruction
		public FreightInvoicedBase ( )
		{
			Init("FREIGHTINVOICED", "FreightInvoiced", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _freightInvoicedBaseData;
			this.SetDefaultValues();
		}

		public	FreightInvoicedBase ( SerializationInfo info, StreamingContext context ) : base ( info , context )
		{
			Init("FREIGHTINVOICED", "FreightInvoiced", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _freightInvoicedBaseData;
			this.SetDefaultValues();
		}


		#endregion  // Construction and Destruction

		public override bool IsEffective
		{
			get 
			{
                // - Expire date is set and already past
                if (( this.ExpireDate != NullDefault.DateTimeDefault ) && ( this.ExpireDate.Date < DateTime.Now.Date ))
					return false;
                // - Effective date is set: it must be current
                if ( this.EffectiveDate != NullDefault.DateTimeDefault )
					return this.EffectiveDate.Date <= DateTime.Now.Date;
				return true;
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "Materials Management" ;
			}

		}
		[ClientVisibility ( ClientVisibility.VisibilityLevel.HideOnAll )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _freightInvoicedBaseData;
			}

		}

		#region Check methods

		#region CheckAllRequired

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired() ;
			return result;
		}
		#endregion

		#region CheckChildrenInDatabase

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}
		#endregion


		#endregion

		#region Auto-generated Property Access Methods
		
		public override object GetDataValue(string name)
		{
			object returnValue =  null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					//Get attribute value for ADDBY
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					//Get attribute value for ADDDTTM
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					//Get attribute value for CODE
					returnValue = _freightInvoicedBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					//Get attribute value for DESCRIPT
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					//Get attribute value for EFFDATE
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					//Get attribute value for EXPDATE
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					//Get attribute value for MODBY
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					//Get attribute value for MODDTTM
					//Check if we can autoload, and autoload if we can
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _freightInvoicedBaseData.MODDTTM;
					break;
				}
				default:
				{
					//Get the data value from the base class (ComponentCode).
					returnValue = base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}

		#endregion
		#region GetSchemaTable and GetFKRelationships Methods

		/// <summary>
		/// 		Gets the Relationship Foreign Keys (keys that relate to other business components) 	for the FreightInvoiced business object.
		/// </summary>
		/// <param name="oFKRelationships">Returns the Relationship Pool associated with the business object</param>
		/// <returns>Result object with Success or any error messages</returns>
		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Builds a schema table (meta data) for the business object for Generic Data Access.
		/// </summary>
		/// <param name="oTable">Returns the schemaInfo structure</param>
		/// <returns>Result object with Success or any error messages</returns>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable schemaTable = new SchemaTable();
						schemaTable.Name = "FREIGHTINVOICED";
						schemaTable.Owner = "Inventory_MaterialsManagement";
						schemaTable.CommonID = "FreightInvoiced";
						schemaTable.ProductFamily = "Inventory.MaterialsManagement";
						schemaTable.HasNullRec = true;
						schemaTable.Moniker = "Welririx.Inventory.MaterialsManagement.FreightInvoiced";
						schemaTable.TableType = TableType.TopLevelCode;

                        SchemaColumn ADDBY = new SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = schemaTable;
                        ADDBY.Length = 30;
                        ADDBY.UseSearchOrder = 0;
                        ADDBY.ShowSearchOrder = 0;
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        schemaTable.Columns.Add("ADDBY", ADDBY);

                        SchemaColumn ADDDTTM = new SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = schemaTable;
                        ADDDTTM.Length = 0;
                        ADDDTTM.UseSearchOrder = 0;
                        ADDDTTM.ShowSearchOrder = 0;
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        schemaTable.Columns.Add("ADDDTTM", ADDDTTM);

                        SchemaColumn CODE = new SchemaColumn();
                        CODE.Name = "CODE";
                        CODE.CommonID = "Code";
                        CODE.DataType = "V";
                        CODE.ParentObject = schemaTable;
                        CODE.Length = 10;
                        CODE.UseSearchOrder = 1;
                        CODE.ShowSearchOrder = 1;
                        CODE.DefaultValue = "";
                        CODE.HasCheckConstraint = false;
                        CODE.Key = "PRIMARY";
						schemaTable.PrimaryKeyColl.Add("CODE");
                        schemaTable.Columns.Add("CODE", CODE);

                        SchemaColumn DESCRIPT = new SchemaColumn();
                        DESCRIPT.Name = "DESCRIPT";
                        DESCRIPT.CommonID = "Description";
                        DESCRIPT.DataType = "V";
                        DESCRIPT.ParentObject = schemaTable;
                        DESCRIPT.Length = 300;
                        DESCRIPT.UseSearchOrder = 2;
                        DESCRIPT.ShowSearchOrder = 2;
                        DESCRIPT.DefaultValue = "";
                        DESCRIPT.HasCheckConstraint = false;
                        schemaTable.Columns.Add("DESCRIPT", DESCRIPT);

                        SchemaColumn EFFDATE = new SchemaColumn();
                        EFFDATE.Name = "EFFDATE";
                        EFFDATE.CommonID = "EffectiveDate";
                        EFFDATE.DataType = "T";
                        EFFDATE.ParentObject = schemaTable;
                        EFFDATE.Length = 0;
                        EFFDATE.UseSearchOrder = 0;
                        EFFDATE.ShowSearchOrder = 3;
                        EFFDATE.DefaultValue = "";
                        EFFDATE.HasCheckConstraint = false;
                        schemaTable.Columns.Add("EFFDATE", EFFDATE);

                        SchemaColumn EXPDATE = new SchemaColumn();
                        EXPDATE.Name = "EXPDATE";
                        EXPDATE.CommonID = "ExpireDate";
                        EXPDATE.DataType = "T";
                        EXPDATE.ParentObject = schemaTable;
                        EXPDATE.Length = 0;
                        EXPDATE.UseSearchOrder = 0;
                        EXPDATE.ShowSearchOrder = 4;
                        EXPDATE.DefaultValue = "";
                        EXPDATE.HasCheckConstraint = false;
                        schemaTable.Columns.Add("EXPDATE", EXPDATE);

                        SchemaColumn MODBY = new SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = schemaTable;
                        MODBY.Length = 30;
                        MODBY.UseSearchOrder = 0;
                        MODBY.ShowSearchOrder = 0;
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        schemaTable.Columns.Add("MODBY", MODBY);

                        SchemaColumn MODDTTM = new SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = schemaTable;
                        MODDTTM.Length = 0;
                        MODDTTM.UseSearchOrder = 0;
                        MODDTTM.ShowSearchOrder = 0;
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        schemaTable.Columns.Add("MODDTTM", MODDTTM);

						m_SchemaTable = schemaTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion
		
		#region GetTableNameOfChildCollection Method
		/// <summary>
		/// Always returns null
		/// </summary>
		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region GetTheSchemaTable Method

		/// <summary>
		/// 		Gets the schema table for the FreightInvoiced business object for Generic Data Access.
		/// </summary>
		/// <param name="oTable">Returns the schemaInfo structure</param>
		/// <returns>Result object with Success or any error messages</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
						
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
			
		#endregion

		#region Auto-generated SetValues Methods
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					//Set attribute value for ADDBY
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _freightInvoicedBaseData.ADDBY)
						{
							_freightInvoicedBaseData.SetDirty("ADDBY");
							_freightInvoicedBaseData.ADDBY = (String)value;
							base.InternalOnPropertyChanged("ADDBY", _freightInvoicedBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("ADDBY");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					//Set attribute value for ADDDTTM
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _freightInvoicedBaseData.ADDDTTM)
						{
							_freightInvoicedBaseData.SetDirty("ADDDTTM");
							_freightInvoicedBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _freightInvoicedBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CODE":
				{
					//Set attribute value for CODE
					if (value is String)
					{
						if ((String)value != _freightInvoicedBaseData.CODE)
						{
							_freightInvoicedBaseData.SetDirty("CODE");
							base.IsValid = false;
							this.IsLoaded = false;
							_freightInvoicedBaseData.CODE = (String)value;
							NotifyParent();
							base.InternalOnPropertyChanged("CODE", _freightInvoicedBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("CODE");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT":
				{
					//Set attribute value for DESCRIPT
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _freightInvoicedBaseData.DESCRIPT)
						{
							_freightInvoicedBaseData.SetDirty("DESCRIPT");
							_freightInvoicedBaseData.DESCRIPT = (String)value;
							base.InternalOnPropertyChanged("DESCRIPT", _freightInvoicedBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE":
				{
					//Set attribute value for EFFDATE
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _freightInvoicedBaseData.EFFDATE)
						{
							_freightInvoicedBaseData.SetDirty("EFFDATE");
							_freightInvoicedBaseData.EFFDATE = (DateTime)value;
							base.InternalOnPropertyChanged("EFFDATE", _freightInvoicedBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("EFFDATE");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE":
				{
					//Set attribute value for EXPDATE
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _freightInvoicedBaseData.EXPDATE)
						{
							_freightInvoicedBaseData.SetDirty("EXPDATE");
							_freightInvoicedBaseData.EXPDATE = (DateTime)value;
							base.InternalOnPropertyChanged("EXPDATE", _freightInvoicedBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("EXPDATE");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					//Set attribute value for MODBY
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((String)value != _freightInvoicedBaseData.MODBY)
						{
							_freightInvoicedBaseData.SetDirty("MODBY");
							_freightInvoicedBaseData.MODBY = (String)value;
							base.InternalOnPropertyChanged("MODBY", _freightInvoicedBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("MODBY");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					//Set attribute value for MODDTTM
					//If the data has not been loaded, check if we can autoload, and autoload if we can
					if (!IsLoaded && CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _freightInvoicedBaseData.MODDTTM)
						{
							_freightInvoicedBaseData.SetDirty("MODDTTM");
							_freightInvoicedBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _freightInvoicedBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_freightInvoicedBaseData.SetNull("MODDTTM");
						}
						else
						{
							_freightInvoicedBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result =  new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		#endregion

		#region SetDefaultValues Method

		/// <summary>
		/// Resets every column of the FreightInvoiced business object to its null default.
		/// </summary>
		public override void SetDefaultValues()
		{
			_freightInvoicedBaseData.ADDBY = NullDefault.StringDefault;
			_freightInvoicedBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_freightInvoicedBaseData.CODE = NullDefault.StringDefault;
			_freightInvoicedBaseData.DESCRIPT = NullDefault.StringDefault;
			_freightInvoicedBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_freightInvoicedBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_freightInvoicedBaseData.MODBY = NullDefault.StringDefault;
			_freightInvoicedBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region FreightInvoicedBaseData Class

		/// <summary>
		/// A structure that holds the data for the FreightInvoiced business object.
		/// </summary>
		/// <remarks>
		/// This class is used to serialize and deserialize FreightInvoiced objects.  It is
		/// also used to transfer the data to and from the database.  A child class should not
		/// use this object to store instance data, rather it should use its own member variables.
		/// </remarks>
		[GeneratedCodeAttribute ( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
		[Serializable()]
		public class FreightInvoicedBaseData : ComponentCode.ComponentCodeData<FreightInvoicedBase.FreightInvoicedBaseData>, IComponentCodeData
		{

			public FreightInvoicedBaseData() : base(8){}

			#region GetColumnIndex
		
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						returnValue = 0;
						break;
					}
					case "ADDDTTM":
					{
						returnValue = 1;
						break;
					}
					case "CODE":
					{
						returnValue = 2;
						break;
					}
					case "DESCRIPT":
					{
						returnValue = 3;
						break;
					}
					case "EFFDATE":
					{
						returnValue = 4;
						break;
					}
					case "EXPDATE":
					{
						returnValue = 5;
						break;
					}
					case "MODBY":
					{
						returnValue = 6;
						break;
					}
					case "MODDTTM":
					{
						returnValue = 7;
						break;
					}
				}

				return returnValue;
			}
			#endregion

			#region Copy

			/// <summary>
			/// Copies values from one FreightInvoicedBaseData object to another FreightInvoicedBaseData object.
			/// </summary>
			/// <param name='from'>The data object to copy from.</param>
			/// <param name='to'>The data object to copy to.</param>
			protected override void Copy(FreightInvoicedBase.FreightInvoicedBaseData from, FreightInvoicedBase.FreightInvoicedBaseData to)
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
		
			#endregion

			#region Explicitly Implemented interface methods

			System.DateTime IComponentCodeData.ADDDTTM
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
			
			System.String IComponentCodeData.ADDBY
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
			
			System.String IComponentCodeData.MODBY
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
			
			System.DateTime IComponentCodeData.MODDTTM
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
			
			System.DateTime IComponentCodeData.EFFDATE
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
			
			System.DateTime IComponentCodeData.EXPDATE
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
			
			System.String IComponentCodeData.CODE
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
			
			System.String IComponentCodeData.DESCRIPT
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
	}
	#endregion
}
