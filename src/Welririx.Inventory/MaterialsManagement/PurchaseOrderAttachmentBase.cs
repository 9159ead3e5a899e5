namespace Welririx.Inventory.MaterialsManagement
{
	#region Using Directives
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attachments;
	#endregion Using Directives

	public interface IPurchaseOrderAttachmentBase : IComponent
	{
	}
	/// <summary>Table containing the link data between a purchase order and a document.  Each record is an individual purchase order attachment.</summary>
	/// <remarks><para /></remarks>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PurchaseOrderAttachmentBase : AttachmentLink,IPurchaseOrderAttachmentBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Public Instance Properties
		/// <summary>Database Column: POATTACHMENT.ATTCHMTKEY Number - 0 (0)</summary>	
		/// <summary>Unique ID of an attachment within the system.</summary>
		/// <returns><see cref="IAttachment"/></returns>
		/// <remarks><para /></remarks> 
		public virtual IAttachment Attachment
		{
			get
			{
				Result theResult = null;
				IComponent theComponent = null;

				// This code makes sure we have a default value
				if (this._purchaseOrderAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = 1;
					this._purchaseOrderAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
				theResult = base.GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref theComponent, true);
				if (theResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					// ComponentType was created but a registered type was not found.
					((IAttachment)theComponent).AttachmentKey = this._purchaseOrderAttachmentBaseData.ATTCHMTKEY;
				}
				else
				{
					if (theComponent != null)
					{
						this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = ((IAttachment)theComponent).AttachmentKey;
						this.InternalOnPropertyChanged("ATTCHMTKEY",_purchaseOrderAttachmentBaseData.ATTCHMTKEY);
					}
				}
				return (IAttachment)theComponent;
			}
			set
			{
				bool doNotify = false;
				bool isRefChanged = false;
				if ((value == null && this._purchaseOrderAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) || (value != null && this._purchaseOrderAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey))
				{
					this._purchaseOrderAttachmentBaseData.SetDirty("ATTCHMTKEY");
					isRefChanged = true;
					this.IsValid = false;
					// If we set a component to something, we are no longer loaded
					this.IsLoaded = false;
					doNotify = true;
				}
				if (value == null || value.AttachmentKey == 0)
				{
					this.RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					// If we are using an existing object, we want to use that instead
					base.SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
				}
				this._purchaseOrderAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (doNotify)
				{
					base.NotifyParent();
				}
				if (isRefChanged)
				{
					this.InternalOnPropertyChanged("ATTCHMTKEY",_purchaseOrderAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		/// <summary>Database Column: POATTACHMENT.DEFATTCHMT Varchar - 1 (0)</summary>	
		/// <summary>An indication that this document is used as a default attachment document for all new purchase order transactions.</summary>
		/// <returns><see cref="System.String"/></returns>
		/// <remarks><para /></remarks> 
		public virtual String IsDefault
		{
			get
			{
				if (this.CanAutoLoad("DEFATTCHMT")) this.LoadByKey();
				return this._purchaseOrderAttachmentBaseData.DEFATTCHMT;
			}
			set
			{
				if (this.CanAutoLoad("DEFATTCHMT")) this.LoadByKey();

				bool notify = false;
				if (this._purchaseOrderAttachmentBaseData.DEFATTCHMT != value)
				{
					this._purchaseOrderAttachmentBaseData.SetDirty("DEFATTCHMT");
					notify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._purchaseOrderAttachmentBaseData.SetNull("DEFATTCHMT");
					this._purchaseOrderAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					//Save the value
					this._purchaseOrderAttachmentBaseData.SetNotNull("DEFATTCHMT");
					this._purchaseOrderAttachmentBaseData.DEFATTCHMT = value;
				}
				if (notify)
				{
					this.InternalOnPropertyChanged("DEFATTCHMT",_purchaseOrderAttachmentBaseData.DEFATTCHMT);
				}
			}
		}
		/// <summary>Database Column: POATTACHMENT.PURCHASEORDER Number - 0 (0)</summary>	
		/// <summary>Unique sequence key for a purchase order.</summary>
		/// <returns><see cref="IPurchaseOrder"/></returns>
		/// <remarks><para /></remarks> 
		public virtual IPurchaseOrder PurchaseOrder
		{
			get
			{
				Result theResult = null;
				IComponent theComponent = null;

				// This code makes sure we have a default value
				if (this._purchaseOrderAttachmentBaseData.PURCHASEORDER == NullDefault.IntDefault)
				{
					this._purchaseOrderAttachmentBaseData.PURCHASEORDER = 1;
					this._purchaseOrderAttachmentBaseData.SetNotNull("PURCHASEORDER");
				}
				theResult = base.GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", ref theComponent, true);
				if (theResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					// ComponentType was created but a registered type was not found.
					((IPurchaseOrder)theComponent).PurchaseOrderKey = this._purchaseOrderAttachmentBaseData.PURCHASEORDER;
				}
				else
				{
					if (theComponent != null)
					{
						this._purchaseOrderAttachmentBaseData.PURCHASEORDER = ((IPurchaseOrder)theComponent).PurchaseOrderKey;
						this.InternalOnPropertyChanged("PURCHASEORDER",_purchaseOrderAttachmentBaseData.PURCHASEORDER);
					}
				}
				return (IPurchaseOrder)theComponent;
			}
			set
			{
				bool doNotify = false;
				bool isRefChanged = false;
				if ((value == null && this._purchaseOrderAttachmentBaseData.PURCHASEORDER != NullDefault.IntDefault) || (value != null && this._purchaseOrderAttachmentBaseData.PURCHASEORDER != value.PurchaseOrderKey))
				{
					this._purchaseOrderAttachmentBaseData.SetDirty("PURCHASEORDER");
					isRefChanged = true;
					this.IsValid = false;
					// If we set a component to something, we are no longer loaded
					this.IsLoaded = false;
					doNotify = true;
				}
				if (value == null || value.PurchaseOrderKey == 0)
				{
					this.RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder");
					this._purchaseOrderAttachmentBaseData.PURCHASEORDER = 1;
				}
				else
				{
					// If we are using an existing object, we want to use that instead
					base.SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", value);
					this._purchaseOrderAttachmentBaseData.PURCHASEORDER = value.PurchaseOrderKey;
				}
				this._purchaseOrderAttachmentBaseData.SetNotNull("PURCHASEORDER");
				if (doNotify)
				{
					base.NotifyParent();
				}
				if (isRefChanged)
				{
					this.InternalOnPropertyChanged("PURCHASEORDER",_purchaseOrderAttachmentBaseData.PURCHASEORDER);
				}
			}
		}
		/// <summary>Contains the internal system license keyname for a given table or class.  This information is used when the system needs to check if the feature or product is installed as well as a licensable module that the item is assigned to.</summary>
		/// <returns><see cref="String"/></returns>
		/// <remarks><para /></remarks> 
		public override string SystemLicense
		{
			get{return "Materials Management";}
		}
		/// <summary>Provides access to the underlying data storage for this component.  This property is a type specific to the component it is contained in.  For this component the data type is PurchaseOrderAttachmentBaseData.  All field data for the component exists in the underlying data object.
		///
		/// The underlying data can be inspected after calling the validate or checkInDatabase routines to see what data is invalid or incorrect prior to modifying the source data.</summary>
		/// <returns><see cref="Welririx.Core.Business.IComponentData"/></returns>
		/// <remarks><para /></remarks> 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get {return this._purchaseOrderAttachmentBaseData;}
		}
		#endregion Public Instance Properties

		#region Protected Instance Methods
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			theResult = base.CheckAllRequired();
			return theResult;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result childResult = Result.Success;
			theResult = base.CheckChildrenInDatabase();
			if (this.Attachment != null)
			{
				childResult = this.Attachment.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(9021001L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (this.IsDirty("ATTCHMTKEY") && !this.Attachment.IsEffective && this.Attachment.IsLoaded)
						theResult = theResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", "Attachment")));
					else
						this.Attachment = this.Attachment; // Force the validation to be called
				}
			}
			if (this.PurchaseOrder != null)
			{
				childResult = this.PurchaseOrder.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(9021003L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrder")));
					theResult = theResult.Add(childResult);
				}
				else
				{
					if (this.IsDirty("PURCHASEORDER") && !this.PurchaseOrder.IsEffective && this.PurchaseOrder.IsLoaded)
						theResult = theResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", "PurchaseOrder")));
					else
						this.PurchaseOrder = this.PurchaseOrder; // Force the validation to be called
				}
			}
			return theResult;
		}
		public override object GetDataValue(string name)
		{
			object theResult = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					theResult = this._purchaseOrderAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					theResult = this._purchaseOrderAttachmentBaseData.ADDDTTM;
					break;
				case "ATTCHMTKEY":
					theResult = this._purchaseOrderAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					theResult = this._purchaseOrderAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					theResult = this._purchaseOrderAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					theResult = this._purchaseOrderAttachmentBaseData.MODDTTM;
					break;
				case "PURCHASEORDER":
					theResult = this._purchaseOrderAttachmentBaseData.PURCHASEORDER;
					break;
				default:
					theResult = base.GetDataValue(name);
					break;
			}
			return theResult;
		}
		#endregion Protected Instance Methods

		#region Public Static Methods
		/// <summary>This routine returns a list of foreign key relationships that this table has to other tables.  </summary>
		/// <remarks>This routine returns a list of relationships that this table (class) has to other classes.  This is for the new FKeys only, and it creates a pool of relationships for this class.  This pool can then be used by calling routines to show information for the class.  It is here that the relationships are defined.  This method should be overridden in your data access class.  
		/// <para /></remarks>
		/// <returns><see cref="Result"/></returns>
		/// <param name="oFKRelationships"><see cref="RelationPool"/>(OUT) </param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_POATTACHMENT_ATTCHMTKEY1"))
			{
				CRelation thisRelation = new CRelation();
				thisRelation.Name = "FK_POATTACHMENT_ATTCHMTKEY";
				thisRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POATTACHMENT";
				thisRelation.FromKey = "ATTCHMTKEY";
				thisRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				thisRelation.ToKey = "ATTCHMTKEY";
				thisRelation.CommonID = "FK_POATTACHMENT_ATTCHMTKEY";
				oFKRelationships.Add("FK_POATTACHMENT_ATTCHMTKEY1", thisRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PURCHASEORDERATTACHMENTS1"))
			{
				CRelation thisRelation = new CRelation();
				thisRelation.Name = "FK_PURCHASEORDERATTACHMENTS";
				thisRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POATTACHMENT";
				thisRelation.FromKey = "PURCHASEORDER";
				thisRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
				thisRelation.ToKey = "PURCHASEORDERKEY";
				thisRelation.CommonID = "PurchaseOrderAttachments";
				oFKRelationships.Add("FK_PURCHASEORDERATTACHMENTS1", thisRelation);
			}
			return oResult;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null)
			{
				//Step2: Setup the entire table schema information
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "POATTACHMENT";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "PurchaseOrderAttachment";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.PurchaseOrderAttachment";
						oTable.TableType = TableType.Base;
						SchemaColumn column1 = new SchemaColumn();
							column1.Name = "ADDBY";
							column1.CommonID = "AddedBy";
							column1.DataType = "V";
							column1.ParentObject = oTable;
							column1.Length = 30;
							column1.UseSearchOrder = 0;
							column1.ShowSearchOrder = 0;
							column1.DefaultValue = "";
							column1.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", column1);
						SchemaColumn column2 = new SchemaColumn();
							column2.Name = "ADDDTTM";
							column2.CommonID = "AddedDateTime";
							column2.DataType = "T";
							column2.ParentObject = oTable;
							column2.Length = 0;
							column2.UseSearchOrder = 0;
							column2.ShowSearchOrder = 0;
							column2.DefaultValue = "GETDATE()";
							column2.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", column2);
						SchemaColumn column3 = new SchemaColumn();
							column3.Name = "ATTCHMTKEY";
							column3.CommonID = "Attachment";
							column3.DataType = "I";
							column3.ParentObject = oTable;
							column3.Length = 0;
							column3.UseSearchOrder = 0;
							column3.ShowSearchOrder = 0;
							column3.DefaultValue = "";
							column3.HasCheckConstraint = false;
							column3.FKey = "Core.Attachments.ATTCHMT";
							column3.FKeyAsCommonID = "Core.Attachments.Attachment";
							column3.FKeyColName = "ATTCHMTKEY";
							column3.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
							oTable.Columns.Add("ATTCHMTKEY", column3);
						SchemaColumn column4 = new SchemaColumn();
							column4.Name = "DEFATTCHMT";
							column4.CommonID = "IsDefault";
							column4.DataType = "V";
							column4.ParentObject = oTable;
							column4.Length = 1;
							column4.UseSearchOrder = 0;
							column4.ShowSearchOrder = 0;
							column4.DefaultValue = "";
							column4.HasCheckConstraint = false;
							oTable.Columns.Add("DEFATTCHMT", column4);
						SchemaColumn column5 = new SchemaColumn();
							column5.Name = "MODBY";
							column5.CommonID = "LastModifiedBy";
							column5.DataType = "V";
							column5.ParentObject = oTable;
							column5.Length = 30;
							column5.UseSearchOrder = 0;
							column5.ShowSearchOrder = 0;
							column5.DefaultValue = "";
							column5.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", column5);
						SchemaColumn column6 = new SchemaColumn();
							column6.Name = "MODDTTM";
							column6.CommonID = "LastModifiedDateTime";
							column6.DataType = "T";
							column6.ParentObject = oTable;
							column6.Length = 0;
							column6.UseSearchOrder = 0;
							column6.ShowSearchOrder = 0;
							column6.DefaultValue = "";
							column6.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", column6);
						SchemaColumn column7 = new SchemaColumn();
							column7.Name = "PURCHASEORDER";
							column7.CommonID = "PurchaseOrder";
							column7.DataType = "I";
							column7.ParentObject = oTable;
							column7.Length = 0;
							column7.UseSearchOrder = 0;
							column7.ShowSearchOrder = 0;
							column7.DefaultValue = "";
							column7.HasCheckConstraint = false;
							column7.FKey = "Inventory.MaterialsManagement.PURCHASEORDER";
							column7.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrder";
							column7.FKeyColName = "PURCHASEORDERKEY";
							column7.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("PURCHASEORDER");
							oTable.Columns.Add("PURCHASEORDER", column7);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion Public Static Methods

		#region Protected Internal Instance Methods
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
				theResult = this.AppendParentClassColumnsToSchema(ref oTable); //This is if all that needs to be added is extra columns
			return theResult;
		}
		private PurchaseOrderAttachmentBaseData _purchaseOrderAttachmentBaseData = new PurchaseOrderAttachmentBaseData();
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._purchaseOrderAttachmentBaseData.ADDBY)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("ADDBY");
							this._purchaseOrderAttachmentBaseData.ADDBY = (String) value;
							this.InternalOnPropertyChanged("ADDBY",_purchaseOrderAttachmentBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("ADDBY");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("ADDBY");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._purchaseOrderAttachmentBaseData.ADDDTTM)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("ADDDTTM");
							this._purchaseOrderAttachmentBaseData.ADDDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM",_purchaseOrderAttachmentBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("ADDDTTM");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("ADDDTTM");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != this._purchaseOrderAttachmentBaseData.ATTCHMTKEY)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("ATTCHMTKEY");
							this.IsValid = false;
							// If we set a property to something, we are no longer loaded
							this.IsLoaded = false;
							this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = (int) value;
							base.NotifyParent(); // this allows dependent tables to re-load without doing a save on this component
							this.InternalOnPropertyChanged("ATTCHMTKEY",_purchaseOrderAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("ATTCHMTKEY");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "DEFATTCHMT":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is String)
					{
						if ((String)value != this._purchaseOrderAttachmentBaseData.DEFATTCHMT)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("DEFATTCHMT");
							this._purchaseOrderAttachmentBaseData.DEFATTCHMT = (String) value;
							this.InternalOnPropertyChanged("DEFATTCHMT",_purchaseOrderAttachmentBaseData.DEFATTCHMT);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("DEFATTCHMT");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("DEFATTCHMT");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._purchaseOrderAttachmentBaseData.MODBY)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("MODBY");
							this._purchaseOrderAttachmentBaseData.MODBY = (String) value;
							this.InternalOnPropertyChanged("MODBY",_purchaseOrderAttachmentBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("MODBY");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("MODBY");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._purchaseOrderAttachmentBaseData.MODDTTM)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("MODDTTM");
							this._purchaseOrderAttachmentBaseData.MODDTTM = (DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM",_purchaseOrderAttachmentBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("MODDTTM");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("MODDTTM");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "PURCHASEORDER":
					if (value is int)
					{
						if ((int)value != this._purchaseOrderAttachmentBaseData.PURCHASEORDER)
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("PURCHASEORDER");
							this.IsValid = false;
							// If we set a property to something, we are no longer loaded
							this.IsLoaded = false;
							this._purchaseOrderAttachmentBaseData.PURCHASEORDER = (int) value;
							base.NotifyParent(); // this allows dependent tables to re-load without doing a save on this component
							this.InternalOnPropertyChanged("PURCHASEORDER",_purchaseOrderAttachmentBaseData.PURCHASEORDER);
						}
						if (Component.IsEmptyValue(value))
							this._purchaseOrderAttachmentBaseData.SetNull("PURCHASEORDER");
						else
							this._purchaseOrderAttachmentBaseData.SetNotNull("PURCHASEORDER");
					}
					else
						theResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}
		public override void SetDefaultValues()
		{
			this._purchaseOrderAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			this._purchaseOrderAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			this._purchaseOrderAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			this._purchaseOrderAttachmentBaseData.MODBY = NullDefault.StringDefault;
			this._purchaseOrderAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._purchaseOrderAttachmentBaseData.PURCHASEORDER = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Protected Internal Instance Methods
		#region Public Instance Constructor
		/// 	<summary>Constructs an empty purchase order attachment with default values.</summary>
		public PurchaseOrderAttachmentBase():base()
		{
			m_sTableName = "POATTACHMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"PURCHASEORDER"));
			this.ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
			this.SetDefaultValues();
		}

		/// <summary>Serialization constructor used internally by .Net serialization, as well as Welririx Remoting</summary>
		public PurchaseOrderAttachmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "POATTACHMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName,"PURCHASEORDER"));
			this.ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
			this.SetDefaultValues();
		}
		#endregion Public Instance Constructor

		#region Public Class PurchaseOrderAttachmentBaseData

		/// <summary>Purpose: This class holds all the fields for a purchase order attachment.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PurchaseOrderAttachmentBaseData : ComponentData<PurchaseOrderAttachmentBaseData>
		{
			#region Public Instance Fields
			public String ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public String DEFATTCHMT;
			public String MODBY;
			public DateTime MODDTTM;
			public int PURCHASEORDER;
			#endregion Public Instance Fields
			
			#region Public Instance Constructors
			public PurchaseOrderAttachmentBaseData():base(7)
			{
			}
			#endregion Public Instance Constructors
			
			#region Public Instance Methods
			public override int GetColumnIndex(string name)
			{
				int theResult = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						theResult = 0;
						break;
					case "ADDDTTM":
						theResult = 1;
						break;
					case "ATTCHMTKEY":
						theResult = 2;
						break;
					case "DEFATTCHMT":
						theResult = 3;
						break;
					case "MODBY":
						theResult = 4;
						break;
					case "MODDTTM":
						theResult = 5;
						break;
					case "PURCHASEORDER":
						theResult = 6;
						break;
				}
				return theResult;
		}
			#endregion Public Instance Methods
	
			#region Protected Internal Instance Methods
			protected override void Copy(PurchaseOrderAttachmentBaseData from, PurchaseOrderAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PURCHASEORDER = from.PURCHASEORDER;
			}
			#endregion Protected Internal Instance Methods
	
		}
		#endregion Public Class PurchaseOrderAttachmentBaseData

	}
}
