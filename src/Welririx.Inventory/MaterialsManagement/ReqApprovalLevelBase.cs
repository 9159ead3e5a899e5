using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IReqApprovalLevelBase : IComponent
	{
		decimal Amount { get; }
		string Name { get; }
		int ReqApprovalLevelKey { get; set; }
	}
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReqApprovalLevelBase : Component, IReqApprovalLevelBase
	{

		#region Constructor

		public ReqApprovalLevelBase()
        {
            m_sTableName = "REQAPPROVALLEVEL";
            KeyColumns.Add(new DBRef(m_sTableName, "REQAPPROVALLEVELKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }	

		public ReqApprovalLevelBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "REQAPPROVALLEVEL";
            KeyColumns.Add(new DBRef(m_sTableName, "REQAPPROVALLEVELKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }

		#endregion // Constructor

		#region Data Store
	
		public override string SystemLicense { get { return "Materials Management"; } }

		private ReqApprovalLevelBaseData _reqApprovalLevelBaseData = new ReqApprovalLevelBaseData();

		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PrintOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get 
			{
				return _reqApprovalLevelBaseData;
			}
		}
	
		#region Value Constructs
 
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReqApprovalLevelBaseData : Welririx.Core.Business.ComponentData<ReqApprovalLevelBaseData> 
		{

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public decimal AMOUNT;
			public string APPROVALTYPE;
			public string DESCRIPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string NAME;
			public int REQAPPROVALLEVELKEY;

		
			public ReqApprovalLevelBaseData() : base(9) {}


			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "AMOUNT" : nIndex = 2; break;
				case "APPROVALTYPE" : nIndex = 3; break;
				case "DESCRIPTION" : nIndex = 4; break;
				case "MODBY" : nIndex = 5; break;
				case "MODDTTM" : nIndex = 6; break;
				case "NAME" : nIndex = 7; break;
				case "REQAPPROVALLEVELKEY" : nIndex = 8; break;
				}
				return nIndex;
			}


			protected override void Copy(ReqApprovalLevelBaseData from, ReqApprovalLevelBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AMOUNT = from.AMOUNT;
				to.APPROVALTYPE = from.APPROVALTYPE;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.REQAPPROVALLEVELKEY = from.REQAPPROVALLEVELKEY;
				
			}


		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region Amount
		
		public virtual decimal Amount 
		{
			get 
			{
				if (CanAutoLoad("AMOUNT"))
					this.LoadByKey();
				
				return _reqApprovalLevelBaseData.AMOUNT;
				
			}
			set 
			{
				// resolve data if necessary 
				if (CanAutoLoad("AMOUNT"))
					this.LoadByKey();

				bool bChanged = false;

				if (_reqApprovalLevelBaseData.AMOUNT != value)
				{
					_reqApprovalLevelBaseData.SetDirty("AMOUNT");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reqApprovalLevelBaseData.SetNull("AMOUNT");
					_reqApprovalLevelBaseData.AMOUNT = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_reqApprovalLevelBaseData.SetNotNull("AMOUNT");
					_reqApprovalLevelBaseData.AMOUNT = Math.Round(value, 4);
				}
				if (bChanged )
					InternalOnPropertyChanged("AMOUNT", _reqApprovalLevelBaseData.AMOUNT);

			} 
		}
		#endregion
		
		#region ApprovalType
		
		public virtual RequisitionApprovalType ApprovalType 
		{
			get 
			{
				if (CanAutoLoad("APPROVALTYPE"))
					this.LoadByKey();
				
				if (_reqApprovalLevelBaseData.APPROVALTYPE.Length == 0)
					return RequisitionApprovalType.Empty;
				
				return (RequisitionApprovalType)_reqApprovalLevelBaseData.APPROVALTYPE[0];
				
			}
			set 
			{
				bool bChanged = false;
				// resolve data if necessary 
				if (CanAutoLoad("APPROVALTYPE"))
					this.LoadByKey();

				if (_reqApprovalLevelBaseData.APPROVALTYPE != ((Char)value).ToString())
				{
					_reqApprovalLevelBaseData.SetDirty("APPROVALTYPE");
					bChanged = true;
				}
				if (value == RequisitionApprovalType.Empty)
				{
					_reqApprovalLevelBaseData.SetNull("APPROVALTYPE");
					_reqApprovalLevelBaseData.APPROVALTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reqApprovalLevelBaseData.SetNotNull("APPROVALTYPE");
					_reqApprovalLevelBaseData.APPROVALTYPE = ((Char)value).ToString();
				}
				if (bChanged )
					InternalOnPropertyChanged("APPROVALTYPE", _reqApprovalLevelBaseData.APPROVALTYPE);

			} 
		}

		#endregion
		
		#region Description
		
		public virtual string Description 
		{
			get 
			{
				if (CanAutoLoad("DESCRIPTION"))
					this.LoadByKey();
				
				return _reqApprovalLevelBaseData.DESCRIPTION;
				
			}
			set 
			{
				// resolve data if necessary 
				if (CanAutoLoad("DESCRIPTION"))
					this.LoadByKey();

				bool bChanged = false;

				if (_reqApprovalLevelBaseData.DESCRIPTION != value)
				{
					_reqApprovalLevelBaseData.SetDirty("DESCRIPTION");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reqApprovalLevelBaseData.SetNull("DESCRIPTION");
					_reqApprovalLevelBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reqApprovalLevelBaseData.SetNotNull("DESCRIPTION");
					_reqApprovalLevelBaseData.DESCRIPTION = value;
				}
				if (bChanged )
					InternalOnPropertyChanged("DESCRIPTION", _reqApprovalLevelBaseData.DESCRIPTION);

			} 
		}
		#endregion
		
		#region Name
		
		public virtual string Name 
		{
			get 
			{
				if (CanAutoLoad("NAME"))
					this.LoadByKey();
				
				return _reqApprovalLevelBaseData.NAME;
				
			}
			set 
			{
				// resolve data if necessary 
				if (CanAutoLoad("NAME"))
					this.LoadByKey();

				bool bChanged = false;

				if (_reqApprovalLevelBaseData.NAME != value)
				{
					_reqApprovalLevelBaseData.SetDirty("NAME");
					bChanged = true;
					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;

					// If we try to change the key to null, clear it and let it recalculate itself when saved
					if (Component.IsEmptyValue(value))
					{
						this.ReqApprovalLevelKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_reqApprovalLevelBaseData.SetNull("NAME");
					_reqApprovalLevelBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reqApprovalLevelBaseData.SetNotNull("NAME");
					_reqApprovalLevelBaseData.NAME = value;
				}
				if (bChanged )
					InternalOnPropertyChanged("NAME", _reqApprovalLevelBaseData.NAME);

			} 
		}
		#endregion
		
		#region ReqApprovalLevelKey
		
		public virtual int ReqApprovalLevelKey 
		{
			get 
			{
				return _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY;
			}
			set 
			{
				bool bChanged = false;
				bool bNotify = false;

				if (_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY != value)
				{
					_reqApprovalLevelBaseData.SetDirty("REQAPPROVALLEVELKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reqApprovalLevelBaseData.SetNull("REQAPPROVALLEVELKEY");
					_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reqApprovalLevelBaseData.SetNotNull("REQAPPROVALLEVELKEY");
					_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged )
					InternalOnPropertyChanged("REQAPPROVALLEVELKEY", _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY);

			} 
		}
		#endregion
		
		#endregion // Public Properties

		#region Check All Required

		/// <summary> Check all must-have data fields or properties for non-null values. </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
			if (IsNull("NAME"))
			{
				oResult = oResult.Add(new Result(9137000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Name", "ReqApprovalLevel" })));
			}

			return oResult;
		}
		#endregion // Check All Required

		#region Error Conditions

		#region Base and Child (OwnerPool) Errors

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
			return oResult;
		}
		#endregion

		#endregion // Error Conditions

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                //Append additional sub-classes fields to the schema.                
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Use this for performance reasons. It caches the table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{

					// Note threading consideration: Since this is being done inside
					// a synchronization lock, a second thread might have done it while
					// the first was waiting for the lock, so the if is double checked.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "REQAPPROVALLEVEL";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "ReqApprovalLevel";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.ReqApprovalLevel";
						oTable.TableType = TableType.Master | TableType.Temporal;

					var oColumn_ADDBY = new SchemaColumn
						{
							Name = "ADDBY",
							CommonID = "AddedBy",
							DataType = "V",
							ParentObject = oTable,
							Length = 30,
							UseSearchOrder = 0,
							ShowSearchOrder = 0,
							DefaultValue = "",
							HasCheckConstraint = false };
						oTable.Columns.Add("ADDBY", oColumn_ADDBY);

					var oColumn_ADDDTTM = new SchemaColumn
						{
							Name = "ADDDTTM",
							CommonID = "AddedDateTime",
							DataType = "T",
							ParentObject = oTable,
							Length = 0,
							UseSearchOrder = 0,
							ShowSearchOrder = 0,
							DefaultValue = "GETDATE()",
							HasCheckConstraint = false };
						oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);

					var oColumn_AMOUNT = new SchemaColumn
						{
							Name = "AMOUNT",
							CommonID = "Amount",
							DataType = "C",
							ParentObject = oTable,
							Length = 0,
							UseSearchOrder = 0,
							ShowSearchOrder = 4,
							DefaultValue = "",
							HasCheckConstraint = false };
						oTable.Columns.Add("AMOUNT", oColumn_AMOUNT);

					var oColumn_APPROVALTYPE = new SchemaColumn
						{
							Name = "APPROVALTYPE",
							CommonID = "ApprovalType",
							DataType = "V",
							ParentObject = oTable,
							Length = 1,
							UseSearchOrder = 0,
							ShowSearchOrder = 3,
							DefaultValue = "I",
							HasCheckConstraint = true };
						oTable.Columns.Add("APPROVALTYPE", oColumn_APPROVALTYPE);

					var oColumn_DESCRIPTION = new SchemaColumn
						{
							Name = "DESCRIPTION",
							CommonID = "Description",
							DataType = "V",
							ParentObject = oTable,
							Length = 500,
							UseSearchOrder = 2,
							ShowSearchOrder = 2,
							DefaultValue = "",
							HasCheckConstraint = false };
						oTable.Columns.Add("DESCRIPTION", oColumn_DESCRIPTION);

					var oColumn_MODBY = new SchemaColumn
						{
							Name = "MODBY",
							CommonID = "LastModifiedBy",
							DataType = "V",
							ParentObject = oTable,
							Length = 30,
							UseSearchOrder = 0,
							ShowSearchOrder = 0,
							DefaultValue = "",
							HasCheckConstraint = false };
						oTable.Columns.Add("MODBY", oColumn_MODBY);

					var oColumn_MODDTTM = new SchemaColumn
						{
							Name = "MODDTTM",
							CommonID = "LastModifiedDateTime",
							DataType = "T",
							ParentObject = oTable,
							Length = 0,
							UseSearchOrder = 0,
							ShowSearchOrder = 0,
							DefaultValue = "",
							HasCheckConstraint = false };
						oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);

					var oColumn_NAME = new SchemaColumn
						{
							Name = "NAME",
							CommonID = "Name",
							DataType = "V",
							ParentObject = oTable,
							Length = 20,
							UseSearchOrder = 1,
							ShowSearchOrder = 1,
							DefaultValue = "",
							HasCheckConstraint = false,
							Key = "UNIQUE" };
						oTable.UniqueConstraintColl.Add("Name");
						oTable.Columns.Add("NAME", oColumn_NAME);

					var oColumn_REQAPPROVALLEVELKEY = new SchemaColumn
						{
							Name = "REQAPPROVALLEVELKEY",
							CommonID = "ReqApprovalLevelKey",
							DataType = "I",
							ParentObject = oTable,
							Length = 0,
							UseSearchOrder = 0,
							ShowSearchOrder = 0,
							DefaultValue = "",
							HasCheckConstraint = false,
							Key = "PRIMARY",
							RefTable = "ZEQ_REQAPPROVALLEVEL"
						};
						oTable.PrimaryKeyColl.Add("REQAPPROVALLEVELKEY");
						oTable.Columns.Add("REQAPPROVALLEVELKEY", oColumn_REQAPPROVALLEVELKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}
		#endregion // Get SchemaTable

		#region Get FKRelationships

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			return oResult;
		}
		#endregion // Get FKRelationships

		
		#region Get TableName of child collection by FK Relationship name

		
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;		
		}
		#endregion // Get TableName of child collection by FK Relationship name


		#region Get / Set Data Value
		/// <summary>
		/// Gets the value of the specified underlying data store field.
		/// </summary>
		/// <param name="name">The name of the underlying data store field.</param>
		/// <returns>Returns an object of type System.Object containing the value.</returns>
		/// <remarks><para>The name parameter is a string containing the underlying data store field
		/// name (e.g. the table column name)</para>
		/// <para>Example:</para>
		/// <code>oComponentA.GetDataValue("SSN")</code>
		/// </remarks>
		/// <seealso cref="SetDataValue">SetDataValue method</seealso>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.ADDDTTM;
					break;
				case "AMOUNT" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.AMOUNT;
					break;
				case "APPROVALTYPE" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.APPROVALTYPE;
					break;
				case "DESCRIPTION" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.DESCRIPTION;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.MODDTTM;
					break;
				case "NAME" :
					if (CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _reqApprovalLevelBaseData.NAME;
					break;
				case "REQAPPROVALLEVELKEY" :
					returnValue = _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Sets the value of the specified underlying data store field to the specified value.
		/// </summary>
		/// <param name="name">The name of the underlying data store field.</param>
		/// <param name="value">The value to set.</param>
		/// <remarks><para>The name parameter is a string containing the underlying data store field
		/// name (e.g. the table column name)</para></remarks>
		/// <seealso cref="GetDataValue">GetDataValue method</seealso>
		public override Result SetDataValue(string name, object value)
		{
			var returnValue = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _reqApprovalLevelBaseData.ADDBY)
						{
							_reqApprovalLevelBaseData.SetDirty("ADDBY");
							_reqApprovalLevelBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _reqApprovalLevelBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("ADDBY");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.DateTime)
					{
						if ((DateTime)value != _reqApprovalLevelBaseData.ADDDTTM)
						{
							_reqApprovalLevelBaseData.SetDirty("ADDDTTM");
							_reqApprovalLevelBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reqApprovalLevelBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "AMOUNT" :
					if (CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Decimal)
					{
						if ((Decimal)(value) != _reqApprovalLevelBaseData.AMOUNT)
						{
							_reqApprovalLevelBaseData.SetDirty("AMOUNT");
							_reqApprovalLevelBaseData.AMOUNT = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("AMOUNT", _reqApprovalLevelBaseData.AMOUNT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("AMOUNT");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("AMOUNT");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "APPROVALTYPE" :
					if (CanAutoLoad(name)) this.LoadByKey();
					if (value is RequisitionApprovalType)
					{
						this.SetProperty("ApprovalType", value);
					}
					else if (value is System.String)
					{
						if ((String)value != _reqApprovalLevelBaseData.APPROVALTYPE)
						{
							_reqApprovalLevelBaseData.SetDirty("APPROVALTYPE");
							_reqApprovalLevelBaseData.APPROVALTYPE = (String)value;
							InternalOnPropertyChanged("APPROVALTYPE", _reqApprovalLevelBaseData.APPROVALTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("APPROVALTYPE");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("APPROVALTYPE");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPTION" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _reqApprovalLevelBaseData.DESCRIPTION)
						{
							_reqApprovalLevelBaseData.SetDirty("DESCRIPTION");
							_reqApprovalLevelBaseData.DESCRIPTION = (String)value;
							InternalOnPropertyChanged("DESCRIPTION", _reqApprovalLevelBaseData.DESCRIPTION);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _reqApprovalLevelBaseData.MODBY)
						{
							_reqApprovalLevelBaseData.SetDirty("MODBY");
							_reqApprovalLevelBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _reqApprovalLevelBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("MODBY");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.DateTime)
					{
						if ((DateTime)value != _reqApprovalLevelBaseData.MODDTTM)
						{
							_reqApprovalLevelBaseData.SetDirty("MODDTTM");
							_reqApprovalLevelBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reqApprovalLevelBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "NAME" :
					if (CanAutoLoad(name)) this.LoadByKey();

					if (value is System.String)
					{
						if ((String)value != _reqApprovalLevelBaseData.NAME)
						{
							_reqApprovalLevelBaseData.SetDirty("NAME");
							this.IsValid = false;
							_reqApprovalLevelBaseData.NAME = (String)value;
							InternalOnPropertyChanged("NAME", _reqApprovalLevelBaseData.NAME);
							if (Component.IsEmptyValue(value))
							{
								// If we null out a key value, it is best to clear out the calculated Key (e.g. PK) and let it recalculate in Create mode
								this.SetDataValue("REQAPPROVALLEVELKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("NAME");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "REQAPPROVALLEVELKEY" :
					if (value is System.Int32)
					{
						if ((Int32)value != _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY)
						{
							_reqApprovalLevelBaseData.SetDirty("REQAPPROVALLEVELKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("REQAPPROVALLEVELKEY", _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reqApprovalLevelBaseData.SetNull("REQAPPROVALLEVELKEY");
						}
						else
						{
							_reqApprovalLevelBaseData.SetNotNull("REQAPPROVALLEVELKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}

			return returnValue;
		}

		/// <summary>
		/// Set all of the underlying fields to their default values.
		/// </summary>
		/// <example>
		/// <code>
		///     oDbData.SetDefaultValues()
		/// </code>
		/// </example>
		public override void SetDefaultValues()
		{
			_reqApprovalLevelBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

			// default "GETDATE()"
			_reqApprovalLevelBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_reqApprovalLevelBaseData.AMOUNT = Welririx.Core.Business.NullDefault.DecimalDefault;

			// default "I"
			_reqApprovalLevelBaseData.APPROVALTYPE = "I";

			_reqApprovalLevelBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;

			_reqApprovalLevelBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

			_reqApprovalLevelBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_reqApprovalLevelBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;

			_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = Welririx.Core.Business.NullDefault.IntDefault;


			// Set parent's default fields
			base.SetDefaultValues();

		}

		#endregion // Get / Set Data Value

	} // Component ReqApprovalLevelBase


} // Namespace Welririx.Inventory.MaterialsManagement
