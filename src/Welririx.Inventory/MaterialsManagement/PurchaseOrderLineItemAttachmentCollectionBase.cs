using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderLineItemAttachmentCollectionBase : IComponentCollection
	{
		int PurchaseOrderLineItem { get; set; }
	}
	#region PurchaseOrderLineItemAttachmentCollectionBase

	/// <summary>
	/// Base class for PurchaseOrderLineItemAttachment child collections.
	/// </summary>
	[GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class PurchaseOrderLineItemAttachmentCollectionBase : AttachmentLinkCollection, Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemAttachmentCollectionBase
	{
		#region Class Data

		private PurchaseOrderLineItemAttachmentBase.PurchaseOrderLineItemAttachmentBaseData _purchaseOrderLineItemAttachmentBaseData = new PurchaseOrderLineItemAttachmentBase.PurchaseOrderLineItemAttachmentBaseData();

		#endregion
		#region Constructors
		/// <summary>Standard constructor</summary>
		public PurchaseOrderLineItemAttachmentCollectionBase () : base()
		{
			m_sTableName = "POLINEITEMATTACHMENT"; 
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERLINEITEM"));
			ParentLinkages.Add(new DBParentLinkage("PURCHASEORDERLINEITEM","POLINEITEMKEY","POLINEITEM"));
			this.SetDefaultValues();
		}
		
		/// <summary>Serialization constructor</summary>
		public PurchaseOrderLineItemAttachmentCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "POLINEITEMATTACHMENT"; 
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERLINEITEM"));
			ParentLinkages.Add(new DBParentLinkage("PURCHASEORDERLINEITEM","POLINEITEMKEY","POLINEITEM"));
			this.SetDefaultValues();
		}
		#endregion

        #region Base Moniker

        /// <summary>
		/// Returns child component moniker/data type that the collection contains.
		/// </summary>
		/// <returns>Child component moniker</returns>
		protected override String ChildMoniker
        {
			get { return "Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItemAttachment"; }
        }

        #endregion

		#region Class Properties
		
 public virtual int Attachment
		{
			get	{ return _purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY; }
			set 
			{ 
				bool setParent = false;
				bool OnChange = false;

				if (_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY != value) 
				{ 
					_purchaseOrderLineItemAttachmentBaseData.SetDirty("ATTCHMTKEY");
					OnChange = true;
					IsValid = false;
					IsLoaded = false;
					setParent = true;
				}

				if (IsEmptyValue(value) )
				{
					_purchaseOrderLineItemAttachmentBaseData.SetNull("ATTCHMTKEY");
					_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderLineItemAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY = value;
				}

				if (setParent)
				{
					NotifyParent();
				}

				if (OnChange)
				{
					InternalOnPropertyChanged("ATTCHMTKEY",_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}
		
 public virtual int PurchaseOrderLineItem
		{
			get	{ return _purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM; }
			set 
			{ 
				bool setParent = false;
				bool OnChange = false;

				if (_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM != value) 
				{ 
					_purchaseOrderLineItemAttachmentBaseData.SetDirty("PURCHASEORDERLINEITEM");
					OnChange = true;
					IsValid = false;
					IsLoaded = false;
					setParent = true;
				}

				if (IsEmptyValue(value) )
				{
					_purchaseOrderLineItemAttachmentBaseData.SetNull("PURCHASEORDERLINEITEM");
					_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderLineItemAttachmentBaseData.SetNotNull("PURCHASEORDERLINEITEM");
					_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM = value;
				}

				if (setParent)
				{
					NotifyParent();
				}

				if (OnChange)
				{
					InternalOnPropertyChanged("PURCHASEORDERLINEITEM",_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM);
				}
			}
		}


	
		/// <summary>
		/// Keeps track of the system that the component belongs to
		/// </summary>
		public override String SystemLicense 
		{
			get { return "Materials Management"; }
		}
		
		/// <summary>
		/// Accessor for Underlying Data Store.
		/// </summary>
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _purchaseOrderLineItemAttachmentBaseData; }
		}

		#endregion

		#region Public Methods

		/// <see cref="Welririx.Core.Business.Component.GetDataValue" />
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				
				case "ATTCHMTKEY":
					result = _purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY;
					break;
				
				case "PURCHASEORDERLINEITEM":
					result = _purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		/// <summary>
		/// Gets schema table.  This method MUST be declared static in child classes which will would
		/// override the base SchemaTable and the base implementation would return incorrect
		/// </summary>
		/// <param name="oTable">Schema table of the underlying data store of the component</param>
		/// <returns>Result of on the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PurchaseOrderLineItemAttachmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Helper routine that holds the logic for retrieving the schema table
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PurchaseOrderLineItemAttachmentBase.GetSchemaTable(out oTable);
		}

		/// <see cref="Welririx.Core.Business.Component.SetDataValue" />
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
					
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY) 
						{ 
							_purchaseOrderLineItemAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;

							_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY",_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY);
						}

						if (IsEmptyValue(value))
						{
							_purchaseOrderLineItemAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else 
						{
							_purchaseOrderLineItemAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Abort, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
					
				case "PURCHASEORDERLINEITEM":
					if (value is int)
					{
						if ((int)value != _purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM) 
						{ 
							_purchaseOrderLineItemAttachmentBaseData.SetDirty("PURCHASEORDERLINEITEM");
							IsValid = false;
							IsLoaded = false;

							_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PURCHASEORDERLINEITEM",_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM);
						}

						if (IsEmptyValue(value))
						{
							_purchaseOrderLineItemAttachmentBaseData.SetNull("PURCHASEORDERLINEITEM");
						}
						else 
						{
							_purchaseOrderLineItemAttachmentBaseData.SetNotNull("PURCHASEORDERLINEITEM");
						}
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Abort, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <see cref="Welririx.Core.Business.Component.SetDefaultValues" />
		public override void SetDefaultValues()
		{
			_purchaseOrderLineItemAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_purchaseOrderLineItemAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderLineItemAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_purchaseOrderLineItemAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_purchaseOrderLineItemAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_purchaseOrderLineItemAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderLineItemAttachmentBaseData.PURCHASEORDERLINEITEM = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}

	#endregion
}
