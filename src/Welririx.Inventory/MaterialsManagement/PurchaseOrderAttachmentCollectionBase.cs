using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderAttachmentCollectionBase : IComponentCollection
	{
		int PurchaseOrder { get; set; }
	}
	/// <summary>Base collection of purchase order attachment links.</summary>
	/// <block>
    ///     <para>Welririx.Inventory.MaterialsManagement.PurchaseOrderAttachmentCollectionBase</para>
    ///
	/// </block>
    [System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PurchaseOrderAttachmentCollectionBase: AttachmentLinkCollection, IPurchaseOrderAttachmentCollectionBase
	{
	    private PurchaseOrderAttachmentBase.PurchaseOrderAttachmentBaseData _purchaseOrderAttachmentBaseData = new PurchaseOrderAttachmentBase.PurchaseOrderAttachmentBaseData();
		#region "Constructors"
		
        /// <summary>
        /// This overloaded constructor handles serialization/deserialization
        /// tasks so that the instance can be exposed as a remote object.
        /// </summary>
        /// <param name="info">Holds the serialized object data. </param>
        /// <param name="context">Contains the contextual information about the source or destination.</param>
		public PurchaseOrderAttachmentCollectionBase(SerializationInfo info, StreamingContext context): base (info, context)
		{
		   
            m_sTableName = "POATTACHMENT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));            
            this.KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDER"));            
            this.ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
            SetDefaultValues();
		}
		
		/// <summary>Creates an empty purchase order attachment collection.</summary>
		public PurchaseOrderAttachmentCollectionBase()
		{
		   
            m_sTableName = "POATTACHMENT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));            
            this.KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDER"));            
            this.ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
            SetDefaultValues();
		}
        #endregion
        #region"MonikerString Methods"
        /// <summary>
        /// Moniker for Generic childs
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Inventory.MaterialsManagement.PurchaseOrderAttachment";}
        }
        #endregion

        #region "Properties"
        
		/// <summary>The Attachment which must exist in ATTACHMENT.</summary>
		/// <value>The member data type is Integer</value>
		/// <block>
		///		<usage type="get">Read Only: Attachment</usage>
		///     <usage type="set">Read/Write: Attachment</usage>
        /// </block>
		public virtual int Attachment
		{
			get
			{
                return this._purchaseOrderAttachmentBaseData.ATTCHMTKEY;
			}
            set
            {
                bool valueChanged = false;
				bool internalOnPropertyChanged = false;

                if (this._purchaseOrderAttachmentBaseData.ATTCHMTKEY != value)
                {
                    this._purchaseOrderAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    internalOnPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueChanged = true;
                }
                
                if (IsEmptyValue(value) == true)
                {
                    this._purchaseOrderAttachmentBaseData.SetNull("ATTCHMTKEY");
                    this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._purchaseOrderAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = value;
				}
				
				if (valueChanged == true)
				NotifyParent();
				if (internalOnPropertyChanged == true)
				InternalOnPropertyChanged("ATTCHMTKEY",this._purchaseOrderAttachmentBaseData.ATTCHMTKEY);           
            }
            
        }
		// PROPERTY: Attachment
        
		/// <summary>The PO Number which must exist in PURCHASEORDER.</summary>
		/// <value>The member data type is Integer</value>
		/// <block>
		///		<usage type="get">Read Only: PurchaseOrder</usage>
		///     <usage type="set">Read/Write: PurchaseOrder</usage>
        /// </block>
		public virtual int PurchaseOrder
		{
			get
			{
                return this._purchaseOrderAttachmentBaseData.PURCHASEORDER;
			}
            set
            {
                bool valueChanged = false;
				bool internalOnPropertyChanged = false;

                if (this._purchaseOrderAttachmentBaseData.PURCHASEORDER != value)
                {
                    this._purchaseOrderAttachmentBaseData.SetDirty("PURCHASEORDER");
                    internalOnPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    valueChanged = true;
                }
                
                if (IsEmptyValue(value) == true)
                {
                    this._purchaseOrderAttachmentBaseData.SetNull("PURCHASEORDER");
                    this._purchaseOrderAttachmentBaseData.PURCHASEORDER = NullDefault.IntDefault;
                }
                else
                {
                    this._purchaseOrderAttachmentBaseData.SetNotNull("PURCHASEORDER");
                    this._purchaseOrderAttachmentBaseData.PURCHASEORDER = value;
				}
				
				if (valueChanged == true)
				NotifyParent();
				if (internalOnPropertyChanged == true)
				InternalOnPropertyChanged("PURCHASEORDER",this._purchaseOrderAttachmentBaseData.PURCHASEORDER);           
            }
            
        }
		// PROPERTY: PurchaseOrder
        
		/// <summary>The license module this component belongs to.</summary>
		/// <value>The member data type is String</value>
		/// <block>
		///		<usage type="get">Read Only: SystemLicense</usage>
		///     
        /// </block>
        public override string SystemLicense
        {
			get
			{
				return  "Materials Management" ;
			}
        }

		// PROPERTY: SystemLicense
        
		/// <summary>Public access to BOBase data mappings.</summary>
		/// <value>The member data type is "IComponentData"</value>
		/// <block>
		///		<usage type="get">Read Only: UnderlyingDataStore</usage>
		///     
        /// </block>
        [ClientVisibility(Visibility = ClientVisibility.VisibilityLevel.Helper)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._purchaseOrderAttachmentBaseData;
			}
        }

		// PROPERTY: UnderlyingDataStore

        /// <summary>This method gets a component property data value.</summary>
		/// <param name="name">Property instance name</param>
		/// <returns>object</returns>
        public override object GetDataValue (string name)
		{
            object oValue = null;
			switch(name.ToUpper())
			{
				case "ATTCHMTKEY" :
					oValue = _purchaseOrderAttachmentBaseData.ATTCHMTKEY;
					break;

				case "PURCHASEORDER" :
					oValue = _purchaseOrderAttachmentBaseData.PURCHASEORDER;
					break;

				default:
                    oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		// GetDataValue(string name)

		/// <summary>This method gets the schema table.</summary>
		/// <param name="oTable">Output: SchemaTable object</param>
		/// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return PurchaseOrderAttachmentBase.GetSchemaTable(out oTable);
		}
		// GetSchemaTable(out SchemaTable oTable)

        /// <summary>This method delegates to the derived PurchaseOrderAttachmentBase to get the schema table.</summary>
		/// <param name="oTable">Output: SchemaTable object</param>
		/// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PurchaseOrderAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>This method sets a data value by name.</summary>
		/// <param name="name">String: Property name</param>
		/// <param name="value">Object: Property value</param>
		/// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
		{
			Result rst = Result.Success;
			switch (name.ToUpper())
			{
				case "ATTCHMTKEY":
					if( value is Int32 )
					{
						if ((Int32)value != this._purchaseOrderAttachmentBaseData.ATTCHMTKEY)	
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("ATTCHMTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._purchaseOrderAttachmentBaseData.ATTCHMTKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY",this._purchaseOrderAttachmentBaseData.ATTCHMTKEY);
						}

                    if( IsEmptyValue(value) == true )
						{
							this._purchaseOrderAttachmentBaseData.SetNull("ATTCHMTKEY");
					}
					else
					{
						this._purchaseOrderAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}

					}
					else
					{
						rst = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, (this.LoadLocalString("Component_ErrorInvalidValue",new String[3] {name,"System.Int32",Convert.ToString(value)})));
					}

					break;

				case "PURCHASEORDER":
					if( value is Int32 )
					{
						if ((Int32)value != this._purchaseOrderAttachmentBaseData.PURCHASEORDER)	
						{
							this._purchaseOrderAttachmentBaseData.SetDirty("PURCHASEORDER");
							this.IsValid = false;
							this.IsLoaded = false;
							this._purchaseOrderAttachmentBaseData.PURCHASEORDER = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PURCHASEORDER",this._purchaseOrderAttachmentBaseData.PURCHASEORDER);
						}

                    if( IsEmptyValue(value) == true )
						{
							this._purchaseOrderAttachmentBaseData.SetNull("PURCHASEORDER");
					}
					else
					{
						this._purchaseOrderAttachmentBaseData.SetNotNull("PURCHASEORDER");
					}

					}
					else
					{
						rst = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, (this.LoadLocalString("Component_ErrorInvalidValue",new String[3] {name,"System.Int32",Convert.ToString(value)})));
					}

					break;

				default:
					rst = base.SetDataValue(name, value);
					break;
			}

			return rst;
		}
		// SetDataValue(string name, object value)
		
		/// <summary>This method sets data members to default values.</summary>
		/// <returns>n/a</returns>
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
		// SetDefaultValues
        #endregion
    }				
}					
