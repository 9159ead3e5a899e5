using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;

using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderDeliveryBase : IComponent
	{
		int DeliveryNumber { get; }
		PurchaseOrderStatus DeliveryStatus { get; set; }
		decimal DeliveryTotal { get; }
		IPurchaseOrder PurchaseOrder { get; }
		int PurchaseOrderDeliveryKey { get; set; }
		IPurchaseOrderLineItem PurchaseOrderLineItem { get; }
		IPurchaseOrderRequestCollection PurchaseOrderRequests { get; }
		double Quantity { get; set; }
	}
	#region Class
	/// <summary>
    /// This a generated class for the corresponding table/view. It is NOT
    /// inteded to be modified. For clarity, it contains only the methods
    /// and properties used to access the columns of the underlying
    /// table/view.  
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PurchaseOrderDeliveryBase : Component, IPurchaseOrderDeliveryBase
    {
        /// <summary>
        /// Gets/sets the underlying data for the Component and stores the loaded values.
        /// </summary>
        private PurchaseOrderDeliveryBaseData _purchaseOrderDeliveryBaseData = new PurchaseOrderDeliveryBaseData();

        #region Schema

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        #endregion

        #region Constructors
        /// <summary>
		/// Default constructor, sets the default values and setups up Optional 
        /// Linkages.
        /// </summary>
        public PurchaseOrderDeliveryBase()
		{
            m_sTableName = "PODELIVERY";
            KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
            ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
			ParentLinkages.Add(new DBParentLinkage("POLINEITEMKEY", "POLINEITEMKEY", "POLINEITEM"));
			SetDefaultValues();
		}

        #region Serialization constructors

        public PurchaseOrderDeliveryBase(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            m_sTableName = "PODELIVERY";
            KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
            ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
            ParentLinkages.Add(new DBParentLinkage("POLINEITEMKEY", "POLINEITEMKEY", "POLINEITEM"));
            SetDefaultValues();

        }
        #endregion

        #endregion

        #region Properties

		#region Comments

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.COMMENTS != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("COMMENTS");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("COMMENTS");
                    _purchaseOrderDeliveryBaseData.COMMENTS = NullDefault.StringDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("COMMENTS");
                    _purchaseOrderDeliveryBaseData.COMMENTS = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("COMMENTS", _purchaseOrderDeliveryBaseData.COMMENTS);
			}
		}

		#endregion	
		#region DeliveryContact

		// [Related to FK_PODELIVERY_CONTACT]
		public virtual IContact DeliveryContact
		{
			get
			{
				if (CanAutoLoad("DELIVERYCNTC"))
					LoadByKey();

                Result result = null;
				IComponent component = null;

				if (_purchaseOrderDeliveryBaseData.DELIVERYCNTC == NullDefault.IntDefault)
				{
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = 1;
					_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYCNTC");
				}

				result = GetChild("Welririx.Resources.Contact", "DeliveryContact", ref component, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IContact)component).ContactKey = _purchaseOrderDeliveryBaseData.DELIVERYCNTC;
				}
				else if (component != null)
				{
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = ((IContact)component).ContactKey;
					InternalOnPropertyChanged("DELIVERYCNTC", _purchaseOrderDeliveryBaseData.DELIVERYCNTC);
				}
				return (IContact)component;
			}
			set
			{
				if (CanAutoLoad("DELIVERYCNTC"))
					LoadByKey();

                bool isDirty = false;

				if ((value == null && _purchaseOrderDeliveryBaseData.DELIVERYCNTC != NullDefault.IntDefault) ||
				    (value != null && _purchaseOrderDeliveryBaseData.DELIVERYCNTC != (value.ContactKey)))
				{
					this._purchaseOrderDeliveryBaseData.SetDirty("DELIVERYCNTC");
					isDirty = true;
				}

				if (value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "DeliveryContact");
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "DeliveryContact", value);
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = value.ContactKey;
				}
				_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYCNTC");
				if(isDirty)
					InternalOnPropertyChanged("DELIVERYCNTC", _purchaseOrderDeliveryBaseData.DELIVERYCNTC);
			}
		}

		#endregion	
		#region DeliveryNumber

		public virtual int DeliveryNumber
		{
			get
			{
				if (CanAutoLoad("PODELIVERYNUMBER"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER;
			}
			set
			{
				if (CanAutoLoad("PODELIVERYNUMBER"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.PODELIVERYNUMBER != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYNUMBER");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("PODELIVERYNUMBER");
                    _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER = NullDefault.IntDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYNUMBER");
                    _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("PODELIVERYNUMBER", _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER);
			}
		}

		#endregion	
		#region DeliveryStatus

		// [Related to PODeliveryStatus]
		public virtual PurchaseOrderStatus DeliveryStatus 
		{
			get
			{
				if (CanAutoLoad("DELIVERYSTATUS"))
					LoadByKey();

				string val = _purchaseOrderDeliveryBaseData.DELIVERYSTATUS;
				if (val.Length == 0)
					return PurchaseOrderStatus.NoConstant;
				return (PurchaseOrderStatus)val[0];
			}
			set 
			{
				bool isDirty = false;
				if (CanAutoLoad("DELIVERYSTATUS"))
					LoadByKey();

				if (this._purchaseOrderDeliveryBaseData.DELIVERYSTATUS != ((char)value).ToString())
                {
					_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYSTATUS");
					isDirty = true;
				}

				if (value == PurchaseOrderStatus.NoConstant)
				{
					_purchaseOrderDeliveryBaseData.SetNull("DELIVERYSTATUS");
					_purchaseOrderDeliveryBaseData.DELIVERYSTATUS = NullDefault.StringDefault;
				}
                else 
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYSTATUS");
					_purchaseOrderDeliveryBaseData.DELIVERYSTATUS = ((char)value).ToString();
				}

				if (isDirty)
					InternalOnPropertyChanged("DELIVERYSTATUS", _purchaseOrderDeliveryBaseData.DELIVERYSTATUS);
			}
		}

		#endregion	
		#region DeliveryTotal

		public virtual decimal DeliveryTotal
		{
			get
			{
				if (CanAutoLoad("DELIVERYTOTAL"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.DELIVERYTOTAL;
			}
			set
			{
				if (CanAutoLoad("DELIVERYTOTAL"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.DELIVERYTOTAL != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("DELIVERYTOTAL");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("DELIVERYTOTAL");
                    _purchaseOrderDeliveryBaseData.DELIVERYTOTAL = NullDefault.DecimalDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYTOTAL");
                    _purchaseOrderDeliveryBaseData.DELIVERYTOTAL = Math.Round(value, 4);
				}

				if (isDirty)
                    InternalOnPropertyChanged("DELIVERYTOTAL", _purchaseOrderDeliveryBaseData.DELIVERYTOTAL);
			}
		}

		#endregion	
		#region EstimatedShippingCost

		public virtual decimal EstimatedShippingCost
		{
			get
			{
				if (CanAutoLoad("ESTSHIPCOST"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.ESTSHIPCOST;
			}
			set
			{
				if (CanAutoLoad("ESTSHIPCOST"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.ESTSHIPCOST != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("ESTSHIPCOST");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("ESTSHIPCOST");
                    _purchaseOrderDeliveryBaseData.ESTSHIPCOST = NullDefault.DecimalDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("ESTSHIPCOST");
                    _purchaseOrderDeliveryBaseData.ESTSHIPCOST = Math.Round(value, 4);
				}

				if (isDirty)
                    InternalOnPropertyChanged("ESTSHIPCOST", _purchaseOrderDeliveryBaseData.ESTSHIPCOST);
			}
		}

		#endregion	
		#region EstimatedTaxRate

		public virtual double EstimatedTaxRate
		{
			get
			{
				if (CanAutoLoad("ESTTAXRATE"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.ESTTAXRATE;
			}
			set
			{
				if (CanAutoLoad("ESTTAXRATE"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.ESTTAXRATE != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("ESTTAXRATE");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("ESTTAXRATE");
                    _purchaseOrderDeliveryBaseData.ESTTAXRATE = NullDefault.DoubleDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("ESTTAXRATE");
                    _purchaseOrderDeliveryBaseData.ESTTAXRATE = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("ESTTAXRATE", _purchaseOrderDeliveryBaseData.ESTTAXRATE);
			}
		}

		#endregion	
		#region IsTaxable

		public virtual bool IsTaxable
		{
			get
			{
				if (CanAutoLoad("TAXABLE"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.TAXABLE == "Y";
			}
			set
			{
				if (CanAutoLoad("TAXABLE"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.TAXABLE != (value ? "Y" : "N")) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("TAXABLE");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("TAXABLE");
                    _purchaseOrderDeliveryBaseData.TAXABLE = "N";
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("TAXABLE");
                    _purchaseOrderDeliveryBaseData.TAXABLE = (value ? "Y" : "N");
				}

				if (isDirty)
                    InternalOnPropertyChanged("TAXABLE", _purchaseOrderDeliveryBaseData.TAXABLE);
			}
		}

		#endregion	
		#region NeedDate

		public virtual DateTime NeedDate 
		{
			get
			{
				if (CanAutoLoad("NEEDDTTM"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.NEEDDTTM;
			}
			set 
			{
				if (CanAutoLoad("NEEDDTTM"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.NEEDDTTM != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("NEEDDTTM");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("NEEDDTTM");
                    _purchaseOrderDeliveryBaseData.NEEDDTTM = NullDefault.DateTimeDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("NEEDDTTM");
                    _purchaseOrderDeliveryBaseData.NEEDDTTM = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("NEEDDTTM", _purchaseOrderDeliveryBaseData.NEEDDTTM);
			}
		}

		#endregion	
		#region PromiseDate

		public virtual DateTime PromiseDate 
		{
			get
			{
				if (CanAutoLoad("PROMISEDTTM"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.PROMISEDTTM;
			}
			set 
			{
				if (CanAutoLoad("PROMISEDTTM"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.PROMISEDTTM != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("PROMISEDTTM");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("PROMISEDTTM");
                    _purchaseOrderDeliveryBaseData.PROMISEDTTM = NullDefault.DateTimeDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("PROMISEDTTM");
                    _purchaseOrderDeliveryBaseData.PROMISEDTTM = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("PROMISEDTTM", _purchaseOrderDeliveryBaseData.PROMISEDTTM);
			}
		}

		#endregion	
		#region PurchaseOrder

		// [Related to FK_PODELIVERY_PURCHASEORDER]
		public virtual IPurchaseOrder PurchaseOrder
		{
			get
			{
				if (CanAutoLoad("PURCHASEORDER"))
					LoadByKey();

		        Result result = null;
				IComponent component = null;

				if (_purchaseOrderDeliveryBaseData.PURCHASEORDER == NullDefault.IntDefault)
				{
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = 1;
					_purchaseOrderDeliveryBaseData.SetNotNull("PURCHASEORDER");
				}

				result = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", ref component, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IPurchaseOrder)component).PurchaseOrderKey = _purchaseOrderDeliveryBaseData.PURCHASEORDER;
				}
				else if (component != null)
				{
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = ((IPurchaseOrder)component).PurchaseOrderKey;
					InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderDeliveryBaseData.PURCHASEORDER);
				}
				return (IPurchaseOrder)component;
			}
			set
			{
				if (CanAutoLoad("PURCHASEORDER"))
					LoadByKey();

                bool isDirty = false;

				if ((value == null && _purchaseOrderDeliveryBaseData.PURCHASEORDER != NullDefault.IntDefault) ||
				    (value != null && _purchaseOrderDeliveryBaseData.PURCHASEORDER != (value.PurchaseOrderKey)))
				{
					this._purchaseOrderDeliveryBaseData.SetDirty("PURCHASEORDER");
					isDirty = true;
				}

				if (value == null || value.PurchaseOrderKey == 0)
				{
					RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder");
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", value);
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = value.PurchaseOrderKey;
				}
				_purchaseOrderDeliveryBaseData.SetNotNull("PURCHASEORDER");
				if(isDirty)
					InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderDeliveryBaseData.PURCHASEORDER);
			}
		}

		#endregion	
		#region PurchaseOrderDeliveryKey

		public virtual int PurchaseOrderDeliveryKey
		{
			get
			{
				return _purchaseOrderDeliveryBaseData.PODELIVERYKEY;
			}
			set
			{
				bool needsNotification = false;
				bool mustNotifyChange = false;

				if (_purchaseOrderDeliveryBaseData.PODELIVERYKEY != value)
				{
					this._purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYKEY");
					mustNotifyChange = true;
					IsValid = false;
					IsLoaded = false;
					needsNotification = true;
				}

				if (IsEmptyValue(value))
				{
					this._purchaseOrderDeliveryBaseData.SetNull("PODELIVERYKEY");
					this._purchaseOrderDeliveryBaseData.PODELIVERYKEY = NullDefault.IntDefault;
				}
				else {
					this._purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYKEY");
					this._purchaseOrderDeliveryBaseData.PODELIVERYKEY = value;
				}

				if (needsNotification)
					NotifyParent();

				if (mustNotifyChange)
					InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderDeliveryBaseData.PODELIVERYKEY);
			}
		}

		#endregion	
		#region PurchaseOrderLineItem

		// [Related to FK_PODELIVERY_POLINEITEM]
		public virtual IPurchaseOrderLineItem PurchaseOrderLineItem
		{
			get
			{
				if (CanAutoLoad("POLINEITEMKEY"))
					LoadByKey();

		        Result result = null;
				IComponent component = null;

				if (_purchaseOrderDeliveryBaseData.POLINEITEMKEY == NullDefault.IntDefault)
				{
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = 1;
					_purchaseOrderDeliveryBaseData.SetNotNull("POLINEITEMKEY");
				}

				result = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderLineItem", ref component, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IPurchaseOrderLineItem)component).PurchaseOrderLineItemKey = _purchaseOrderDeliveryBaseData.POLINEITEMKEY;
				}
				else if (component != null)
				{
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = ((IPurchaseOrderLineItem)component).PurchaseOrderLineItemKey;
					InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderDeliveryBaseData.POLINEITEMKEY);
				}
				return (IPurchaseOrderLineItem)component;
			}
			set
			{
				if (CanAutoLoad("POLINEITEMKEY"))
					LoadByKey();

                bool isDirty = false;

				if ((value == null && _purchaseOrderDeliveryBaseData.POLINEITEMKEY != NullDefault.IntDefault) ||
				    (value != null && _purchaseOrderDeliveryBaseData.POLINEITEMKEY != (value.PurchaseOrderLineItemKey)))
				{
					this._purchaseOrderDeliveryBaseData.SetDirty("POLINEITEMKEY");
					isDirty = true;
				}

				if (value == null || value.PurchaseOrderLineItemKey == 0)
				{
					RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderLineItem");
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "PurchaseOrderLineItem", value);
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = value.PurchaseOrderLineItemKey;
				}
				_purchaseOrderDeliveryBaseData.SetNotNull("POLINEITEMKEY");
				if(isDirty)
					InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderDeliveryBaseData.POLINEITEMKEY);
			}
		}

		#endregion	
		#region PurchaseOrderRequests

		// [Related to FK_PORQ_PODELIVERY]

		public virtual IPurchaseOrderRequestCollection PurchaseOrderRequests 
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderRequestCollection", "PurchaseOrderRequests", ref child);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                {
					((IPurchaseOrderRequestCollection)child).PurchaseOrderDelivery = _purchaseOrderDeliveryBaseData.PODELIVERYKEY;
				}
				return (IPurchaseOrderRequestCollection)child;
			}
		}

		#endregion	
		#region Quantity

		public virtual double Quantity
		{
			get
			{
				if (CanAutoLoad("QTY"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.QTY;
			}
			set
			{
				if (CanAutoLoad("QTY"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.QTY != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("QTY");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("QTY");
                    _purchaseOrderDeliveryBaseData.QTY = NullDefault.DoubleDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("QTY");
                    _purchaseOrderDeliveryBaseData.QTY = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("QTY", _purchaseOrderDeliveryBaseData.QTY);
			}
		}

		#endregion	
		#region QuantityReceived

		public virtual double QuantityReceived
		{
			get
			{
				if (CanAutoLoad("QTYRECEIVED"))
					LoadByKey();

				return _purchaseOrderDeliveryBaseData.QTYRECEIVED;
			}
			set
			{
				if (CanAutoLoad("QTYRECEIVED"))
					LoadByKey();

                bool isDirty = false;
				if(this._purchaseOrderDeliveryBaseData.QTYRECEIVED != value) 
                {
                    _purchaseOrderDeliveryBaseData.SetDirty("QTYRECEIVED");
                    isDirty = true;
                }

                if(IsEmptyValue(value)) 
				{
					_purchaseOrderDeliveryBaseData.SetNull("QTYRECEIVED");
                    _purchaseOrderDeliveryBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
				}
                else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("QTYRECEIVED");
                    _purchaseOrderDeliveryBaseData.QTYRECEIVED = value;
				}

				if (isDirty)
                    InternalOnPropertyChanged("QTYRECEIVED", _purchaseOrderDeliveryBaseData.QTYRECEIVED);
			}
		}

		#endregion	
		#region ShipmentMethod

		// [Related to FK_PODELIVERY_SHIPMETHOD]
		public virtual IShipmentMethod ShipmentMethod
		{
			get
			{
				if (CanAutoLoad("SHIPMETHOD"))
					LoadByKey();

		        Result result = null;
				IComponent component = null;

				if (_purchaseOrderDeliveryBaseData.SHIPMETHOD == NullDefault.StringDefault)
				{
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = " ";
					_purchaseOrderDeliveryBaseData.SetNotNull("SHIPMETHOD");
				}

				result = GetChild("Welririx.Inventory.MaterialsManagement.ShipmentMethod", "ShipmentMethod", ref component, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IShipmentMethod)component).Code = _purchaseOrderDeliveryBaseData.SHIPMETHOD;
				}
				else if (component != null)
				{
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = ((IShipmentMethod)component).Code;
					InternalOnPropertyChanged("SHIPMETHOD", _purchaseOrderDeliveryBaseData.SHIPMETHOD);
				}
				return (IShipmentMethod)component;
			}
			set
			{
				if (CanAutoLoad("SHIPMETHOD"))
					LoadByKey();

                bool isDirty = false;

				if ((value == null && _purchaseOrderDeliveryBaseData.SHIPMETHOD != NullDefault.StringDefault) ||
				    (value != null && _purchaseOrderDeliveryBaseData.SHIPMETHOD != (value.Code)))
				{
					this._purchaseOrderDeliveryBaseData.SetDirty("SHIPMETHOD");
					isDirty = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Inventory.MaterialsManagement.ShipmentMethod", "ShipmentMethod");
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = " ";
				}
				else
				{
					SetChild("Welririx.Inventory.MaterialsManagement.ShipmentMethod", "ShipmentMethod", value);
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = value.Code;
				}
				_purchaseOrderDeliveryBaseData.SetNotNull("SHIPMETHOD");
				if(isDirty)
					InternalOnPropertyChanged("SHIPMETHOD", _purchaseOrderDeliveryBaseData.SHIPMETHOD);
			}
		}

		#endregion	

        /// <summary>
        /// The name of the product family that this component ultimately belongs to.
        /// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "Materials Management";
			}
		}

        [ClientVisibility( ClientVisibility.VisibilityLevel.ClientVisible )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _purchaseOrderDeliveryBaseData;
			}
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
			Result childResult = Result.Success;

            result = base.CheckChildrenInDatabase();

			if (DeliveryContact != null)
			{
				childResult = DeliveryContact.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(9017000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DeliveryContact" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("DELIVERYCNTC") && DeliveryContact.IsEffective == false && DeliveryContact.IsLoaded == true)
				{
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DeliveryContact" )));
				}
				else
					DeliveryContact = DeliveryContact;
			}

			if (PurchaseOrder != null)
			{
				childResult = PurchaseOrder.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(9017002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrder" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("PURCHASEORDER") && PurchaseOrder.IsEffective == false && PurchaseOrder.IsLoaded == true)
				{
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PurchaseOrder" )));
				}
				else
					PurchaseOrder = PurchaseOrder;
			}

			if (PurchaseOrderLineItem != null)
			{
				childResult = PurchaseOrderLineItem.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(9017001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrderLineItem" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("POLINEITEMKEY") && PurchaseOrderLineItem.IsEffective == false && PurchaseOrderLineItem.IsLoaded == true)
				{
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PurchaseOrderLineItem" )));
				}
				else
					PurchaseOrderLineItem = PurchaseOrderLineItem;
			}

			if (ShipmentMethod != null)
			{
				childResult = ShipmentMethod.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(9017003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ShipmentMethod" )));
					result = result.Add(childResult);
				}
				else if (IsDirty("SHIPMETHOD") && ShipmentMethod.IsEffective == false && ShipmentMethod.IsLoaded == true)
				{
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ShipmentMethod" )));
				}
				else
					ShipmentMethod = ShipmentMethod;
			}

            return result;
        }


        #endregion

        #region Methods


        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
				case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.ADDBY;
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.ADDDTTM;
					break;
				case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.COMMENTS;
					break;
				case "DELIVERYCNTC":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.DELIVERYCNTC;
					break;
				case "DELIVERYSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.DELIVERYSTATUS;
					break;
				case "DELIVERYTOTAL":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.DELIVERYTOTAL;
					break;
				case "ESTSHIPCOST":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.ESTSHIPCOST;
					break;
				case "ESTTAXRATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.ESTTAXRATE;
					break;
				case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.MODBY;
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.MODDTTM;
					break;
				case "NEEDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.NEEDDTTM;
					break;
				case "PODELIVERYKEY":
					returnValue = _purchaseOrderDeliveryBaseData.PODELIVERYKEY;
					break;
				case "PODELIVERYNUMBER":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER;
					break;
				case "POLINEITEMKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.POLINEITEMKEY;
					break;
				case "PROMISEDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.PROMISEDTTM;
					break;
				case "PURCHASEORDER":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.PURCHASEORDER;
					break;
				case "QTY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.QTY;
					break;
				case "QTYRECEIVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.QTYRECEIVED;
					break;
				case "SHIPMETHOD":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.SHIPMETHOD;
					break;
				case "TAXABLE":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnValue = _purchaseOrderDeliveryBaseData.TAXABLE;
					break;

                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }

            return returnValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PODELIVERY_CONTACT1"))
            {
                CRelation relationship_FK___PODELIVERY_CONTACT = new CRelation();
                relationship_FK___PODELIVERY_CONTACT.Name = "FK_PODELIVERY_CONTACT";
				relationship_FK___PODELIVERY_CONTACT.FromProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
				relationship_FK___PODELIVERY_CONTACT.FromKey = "DELIVERYCNTC";
				relationship_FK___PODELIVERY_CONTACT.ToProdFamAndTable = "Resources.CONTACT";
				relationship_FK___PODELIVERY_CONTACT.ToKey = "CNTCTKEY";
				relationship_FK___PODELIVERY_CONTACT.CommonID = "FK_PODELIVERY_CONTACT";
				oFKRelationships.Add("FK_PODELIVERY_CONTACT1", relationship_FK___PODELIVERY_CONTACT);
			}
			
			if (!oFKRelationships.ContainsKey("FK_PODELIVERY_PURCHASEORDER1"))
			{
				CRelation relationship_FK___PODELIVERY_PURCHASEORDER = new CRelation();
				relationship_FK___PODELIVERY_PURCHASEORDER.Name = "FK_PODELIVERY_PURCHASEORDER";
				relationship_FK___PODELIVERY_PURCHASEORDER.FromProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
				relationship_FK___PODELIVERY_PURCHASEORDER.FromKey = "PURCHASEORDER";
				relationship_FK___PODELIVERY_PURCHASEORDER.ToProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
				relationship_FK___PODELIVERY_PURCHASEORDER.ToKey = "PURCHASEORDERKEY";
				relationship_FK___PODELIVERY_PURCHASEORDER.CommonID = "PurchaseOrderDeliveries";
				oFKRelationships.Add("FK_PODELIVERY_PURCHASEORDER1", relationship_FK___PODELIVERY_PURCHASEORDER);
			}
			
			if (!oFKRelationships.ContainsKey("FK_PODELIVERY_POLINEITEM1"))
			{
				CRelation relationship_FK___PODELIVERY_POLINEITEM = new CRelation();
				relationship_FK___PODELIVERY_POLINEITEM.Name = "FK_PODELIVERY_POLINEITEM";
				relationship_FK___PODELIVERY_POLINEITEM.FromProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
				relationship_FK___PODELIVERY_POLINEITEM.FromKey = "POLINEITEMKEY";
				relationship_FK___PODELIVERY_POLINEITEM.ToProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
				relationship_FK___PODELIVERY_POLINEITEM.ToKey = "POLINEITEMKEY";
				relationship_FK___PODELIVERY_POLINEITEM.CommonID = "PurchaseOrderDeliveries";
				oFKRelationships.Add("FK_PODELIVERY_POLINEITEM1", relationship_FK___PODELIVERY_POLINEITEM);
			}
			
			if (!oFKRelationships.ContainsKey("FK_PODELIVERY_SHIPMETHOD1"))
			{
				CRelation relationship_FK___PODELIVERY_SHIPMETHOD = new CRelation();
				relationship_FK___PODELIVERY_SHIPMETHOD.Name = "FK_PODELIVERY_SHIPMETHOD";
				relationship_FK___PODELIVERY_SHIPMETHOD.FromProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
				relationship_FK___PODELIVERY_SHIPMETHOD.FromKey = "SHIPMETHOD";
				relationship_FK___PODELIVERY_SHIPMETHOD.ToProdFamAndTable = "Inventory.MaterialsManagement.SHIPMETHOD";
				relationship_FK___PODELIVERY_SHIPMETHOD.ToKey = "CODE";
				relationship_FK___PODELIVERY_SHIPMETHOD.CommonID = "FK_PODELIVERY_SHIPMETHOD";
                oFKRelationships.Add("FK_PODELIVERY_SHIPMETHOD1", relationship_FK___PODELIVERY_SHIPMETHOD);
            }

            return result;
        }

		public static Result GetSchemaTable( out SchemaTable oTable)
        {
            Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
			            oTable = new SchemaTable();
			            oTable.Name = "PODELIVERY";
			            oTable.Owner = "Inventory_MaterialsManagement";
			            oTable.CommonID = "PurchaseOrderDelivery";
			            oTable.ProductFamily = "Inventory.MaterialsManagement";
			            oTable.HasNullRec = true;
			            oTable.Moniker = "Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery";
			            oTable.TableType = TableType.Table;
            
						SchemaColumn column;
						
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
						
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "N";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);
						
						column = new SchemaColumn();
						column.Name = "DELIVERYCNTC";
						column.CommonID = "DeliveryContact";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.CONTACT";
						column.FKeyAsCommonID = "Resources.Contact";
						column.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("DELIVERYCNTC", column);
						
						column = new SchemaColumn();
						column.Name = "PODELIVERYNUMBER";
						column.CommonID = "DeliveryNumber";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("PODELIVERYNUMBER", column);
						
						column = new SchemaColumn();
						column.Name = "DELIVERYSTATUS";
						column.CommonID = "DeliveryStatus";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("DELIVERYSTATUS", column);
						
						column = new SchemaColumn();
						column.Name = "DELIVERYTOTAL";
						column.CommonID = "DeliveryTotal";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DELIVERYTOTAL", column);
						
						column = new SchemaColumn();
						column.Name = "ESTSHIPCOST";
						column.CommonID = "EstimatedShippingCost";
						column.DataType = "C";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ESTSHIPCOST", column);
						
						column = new SchemaColumn();
						column.Name = "ESTTAXRATE";
						column.CommonID = "EstimatedTaxRate";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ESTTAXRATE", column);
						
						column = new SchemaColumn();
						column.Name = "TAXABLE";
						column.CommonID = "IsTaxable";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("TAXABLE", column);
						
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
						
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "NEEDDTTM";
						column.CommonID = "NeedDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("NEEDDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "PROMISEDTTM";
						column.CommonID = "PromiseDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("PROMISEDTTM", column);
						
						column = new SchemaColumn();
						column.Name = "PURCHASEORDER";
						column.CommonID = "PurchaseOrder";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 4;
						column.ShowSearchOrder = 4;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Inventory.MaterialsManagement.PURCHASEORDER";
						column.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrder";
						column.FKeyColName = "PURCHASEORDERKEY";
						oTable.Columns.Add("PURCHASEORDER", column);
						
						column = new SchemaColumn();
						column.Name = "PODELIVERYKEY";
						column.CommonID = "PurchaseOrderDeliveryKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_PODELIVERY";
						oTable.PrimaryKeyColl.Add("PODELIVERYKEY");
						oTable.Columns.Add("PODELIVERYKEY", column);
						
						column = new SchemaColumn();
						column.Name = "POLINEITEMKEY";
						column.CommonID = "PurchaseOrderLineItem";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 3;
						column.ShowSearchOrder = 3;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Inventory.MaterialsManagement.POLINEITEM";
						column.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderLineItem";
						column.FKeyColName = "POLINEITEMKEY";
						oTable.Columns.Add("POLINEITEMKEY", column);
						
						column = new SchemaColumn();
						column.Name = "QTY";
						column.CommonID = "Quantity";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("QTY", column);
						
						column = new SchemaColumn();
						column.Name = "QTYRECEIVED";
						column.CommonID = "QuantityReceived";
						column.DataType = "F";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("QTYRECEIVED", column);
						
						column = new SchemaColumn();
						column.Name = "SHIPMETHOD";
						column.CommonID = "ShipmentMethod";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Inventory.MaterialsManagement.SHIPMETHOD";
						column.FKeyAsCommonID = "Inventory.MaterialsManagement.ShipmentMethod";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("SHIPMETHOD", column);
		                m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

            return result;
        }

		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			switch (sFKCommonID)
			{
				case "PurchaseOrderRequests":
					return "Inventory.MaterialsManagement.PurchaseOrderRequest";
			}
			return null;
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
				case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.ADDBY)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("ADDBY");
							_purchaseOrderDeliveryBaseData.ADDBY = (String)value;
	                        InternalOnPropertyChanged("ADDBY", _purchaseOrderDeliveryBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("ADDBY");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("ADDBY");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _purchaseOrderDeliveryBaseData.ADDDTTM)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("ADDDTTM");
							_purchaseOrderDeliveryBaseData.ADDDTTM = (DateTime)value;
	                        InternalOnPropertyChanged("ADDDTTM", _purchaseOrderDeliveryBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("ADDDTTM");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("ADDDTTM");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.COMMENTS)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("COMMENTS");
							_purchaseOrderDeliveryBaseData.COMMENTS = (String)value;
	                        InternalOnPropertyChanged("COMMENTS", _purchaseOrderDeliveryBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("COMMENTS");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("COMMENTS");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DELIVERYCNTC":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{
						if ((int)value != _purchaseOrderDeliveryBaseData.DELIVERYCNTC)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYCNTC");
							_purchaseOrderDeliveryBaseData.DELIVERYCNTC = (int)value;
	                        InternalOnPropertyChanged("DELIVERYCNTC", _purchaseOrderDeliveryBaseData.DELIVERYCNTC);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("DELIVERYCNTC");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYCNTC");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DELIVERYSTATUS":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is PurchaseOrderStatus)
					{
						SetProperty("DeliveryStatus",value);
					}
					else if(value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.DELIVERYSTATUS)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYSTATUS");
							_purchaseOrderDeliveryBaseData.DELIVERYSTATUS = (String)value;
							InternalOnPropertyChanged("DELIVERYSTATUS", _purchaseOrderDeliveryBaseData.DELIVERYSTATUS);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("DELIVERYSTATUS");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYSTATUS");
					}					
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DELIVERYTOTAL":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _purchaseOrderDeliveryBaseData.DELIVERYTOTAL)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYTOTAL");
							_purchaseOrderDeliveryBaseData.DELIVERYTOTAL = Math.Round((decimal)value, 4);
	                        InternalOnPropertyChanged("DELIVERYTOTAL", _purchaseOrderDeliveryBaseData.DELIVERYTOTAL);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("DELIVERYTOTAL");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYTOTAL");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "ESTSHIPCOST":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is decimal)
					{
						if ((decimal)value != _purchaseOrderDeliveryBaseData.ESTSHIPCOST)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("ESTSHIPCOST");
							_purchaseOrderDeliveryBaseData.ESTSHIPCOST = Math.Round((decimal)value, 4);
	                        InternalOnPropertyChanged("ESTSHIPCOST", _purchaseOrderDeliveryBaseData.ESTSHIPCOST);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("ESTSHIPCOST");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("ESTSHIPCOST");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "ESTTAXRATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is double)
					{
						if ((double)value != _purchaseOrderDeliveryBaseData.ESTTAXRATE)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("ESTTAXRATE");
							_purchaseOrderDeliveryBaseData.ESTTAXRATE = (double)value;
	                        InternalOnPropertyChanged("ESTTAXRATE", _purchaseOrderDeliveryBaseData.ESTTAXRATE);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("ESTTAXRATE");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("ESTTAXRATE");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.MODBY)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("MODBY");
							_purchaseOrderDeliveryBaseData.MODBY = (String)value;
	                        InternalOnPropertyChanged("MODBY", _purchaseOrderDeliveryBaseData.MODBY);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("MODBY");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("MODBY");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _purchaseOrderDeliveryBaseData.MODDTTM)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("MODDTTM");
							_purchaseOrderDeliveryBaseData.MODDTTM = (DateTime)value;
	                        InternalOnPropertyChanged("MODDTTM", _purchaseOrderDeliveryBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("MODDTTM");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("MODDTTM");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "NEEDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _purchaseOrderDeliveryBaseData.NEEDDTTM)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("NEEDDTTM");
							_purchaseOrderDeliveryBaseData.NEEDDTTM = (DateTime)value;
	                        InternalOnPropertyChanged("NEEDDTTM", _purchaseOrderDeliveryBaseData.NEEDDTTM);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("NEEDDTTM");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("NEEDDTTM");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PODELIVERYKEY":

					if (value is int)
					{
						if ((int)value != _purchaseOrderDeliveryBaseData.PODELIVERYKEY)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYKEY");
							IsValid = false;
							IsLoaded = false;
							_purchaseOrderDeliveryBaseData.PODELIVERYKEY = (int)value;
							NotifyParent();
	                        InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderDeliveryBaseData.PODELIVERYKEY);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("PODELIVERYKEY");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYKEY");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PODELIVERYNUMBER":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{
						if ((int)value != _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYNUMBER");
							_purchaseOrderDeliveryBaseData.PODELIVERYNUMBER = (int)value;
	                        InternalOnPropertyChanged("PODELIVERYNUMBER", _purchaseOrderDeliveryBaseData.PODELIVERYNUMBER);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("PODELIVERYNUMBER");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYNUMBER");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "POLINEITEMKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{
						if ((int)value != _purchaseOrderDeliveryBaseData.POLINEITEMKEY)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("POLINEITEMKEY");
							_purchaseOrderDeliveryBaseData.POLINEITEMKEY = (int)value;
	                        InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderDeliveryBaseData.POLINEITEMKEY);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("POLINEITEMKEY");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("POLINEITEMKEY");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PROMISEDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _purchaseOrderDeliveryBaseData.PROMISEDTTM)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("PROMISEDTTM");
							_purchaseOrderDeliveryBaseData.PROMISEDTTM = (DateTime)value;
	                        InternalOnPropertyChanged("PROMISEDTTM", _purchaseOrderDeliveryBaseData.PROMISEDTTM);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("PROMISEDTTM");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("PROMISEDTTM");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PURCHASEORDER":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is int)
					{
						if ((int)value != _purchaseOrderDeliveryBaseData.PURCHASEORDER)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("PURCHASEORDER");
							_purchaseOrderDeliveryBaseData.PURCHASEORDER = (int)value;
	                        InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderDeliveryBaseData.PURCHASEORDER);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("PURCHASEORDER");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("PURCHASEORDER");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "QTY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is double)
					{
						if ((double)value != _purchaseOrderDeliveryBaseData.QTY)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("QTY");
							_purchaseOrderDeliveryBaseData.QTY = (double)value;
	                        InternalOnPropertyChanged("QTY", _purchaseOrderDeliveryBaseData.QTY);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("QTY");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("QTY");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "QTYRECEIVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is double)
					{
						if ((double)value != _purchaseOrderDeliveryBaseData.QTYRECEIVED)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("QTYRECEIVED");
							_purchaseOrderDeliveryBaseData.QTYRECEIVED = (double)value;
	                        InternalOnPropertyChanged("QTYRECEIVED", _purchaseOrderDeliveryBaseData.QTYRECEIVED);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("QTYRECEIVED");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("QTYRECEIVED");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "SHIPMETHOD":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.SHIPMETHOD)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("SHIPMETHOD");
							_purchaseOrderDeliveryBaseData.SHIPMETHOD = (String)value;
	                        InternalOnPropertyChanged("SHIPMETHOD", _purchaseOrderDeliveryBaseData.SHIPMETHOD);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("SHIPMETHOD");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("SHIPMETHOD");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "TAXABLE":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is String)
					{
						if ((String)value != _purchaseOrderDeliveryBaseData.TAXABLE)
						{
							_purchaseOrderDeliveryBaseData.SetDirty("TAXABLE");
							_purchaseOrderDeliveryBaseData.TAXABLE = (String)value;
	                        InternalOnPropertyChanged("TAXABLE", _purchaseOrderDeliveryBaseData.TAXABLE);
						}
						if (IsEmptyValue(value)) 
							_purchaseOrderDeliveryBaseData.SetNull("TAXABLE");				
						else 
							_purchaseOrderDeliveryBaseData.SetNotNull("TAXABLE");				
					}
					else
					{
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
			_purchaseOrderDeliveryBaseData.ADDBY = NullDefault.StringDefault;
			_purchaseOrderDeliveryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderDeliveryBaseData.COMMENTS = NullDefault.StringDefault;
			_purchaseOrderDeliveryBaseData.DELIVERYCNTC = NullDefault.IntDefault;
			_purchaseOrderDeliveryBaseData.DELIVERYSTATUS = NullDefault.StringDefault;
			_purchaseOrderDeliveryBaseData.DELIVERYTOTAL = NullDefault.DecimalDefault;
			_purchaseOrderDeliveryBaseData.ESTSHIPCOST = NullDefault.DecimalDefault;
			_purchaseOrderDeliveryBaseData.ESTTAXRATE = NullDefault.DoubleDefault;
			_purchaseOrderDeliveryBaseData.MODBY = NullDefault.StringDefault;
			_purchaseOrderDeliveryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderDeliveryBaseData.NEEDDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderDeliveryBaseData.PODELIVERYKEY = NullDefault.IntDefault;
			_purchaseOrderDeliveryBaseData.PODELIVERYNUMBER = NullDefault.IntDefault;
			_purchaseOrderDeliveryBaseData.POLINEITEMKEY = NullDefault.IntDefault;
			_purchaseOrderDeliveryBaseData.PROMISEDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderDeliveryBaseData.PURCHASEORDER = NullDefault.IntDefault;
			_purchaseOrderDeliveryBaseData.QTY = NullDefault.DoubleDefault;
			_purchaseOrderDeliveryBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
			_purchaseOrderDeliveryBaseData.SHIPMETHOD = NullDefault.StringDefault;
			_purchaseOrderDeliveryBaseData.TAXABLE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region PurchaseOrderDeliveryBaseData class

        /// <summary>
        /// Holds the column values of the underlying table/view.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PurchaseOrderDeliveryBaseData : ComponentData<PurchaseOrderDeliveryBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string COMMENTS;
            public int DELIVERYCNTC;
            public string DELIVERYSTATUS;
            public decimal DELIVERYTOTAL;
            public decimal ESTSHIPCOST;
            public double ESTTAXRATE;
            public string MODBY;
            public DateTime MODDTTM;
            public DateTime NEEDDTTM;
            public int PODELIVERYKEY;
            public int PODELIVERYNUMBER;
            public int POLINEITEMKEY;
            public DateTime PROMISEDTTM;
            public int PURCHASEORDER;
            public double QTY;
            public double QTYRECEIVED;
            public string SHIPMETHOD;
            public string TAXABLE;

            public PurchaseOrderDeliveryBaseData() : base(20)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "COMMENTS":
                        columnIndex = 2;
                        break;
                    case "DELIVERYCNTC":
                        columnIndex = 3;
                        break;
                    case "DELIVERYSTATUS":
                        columnIndex = 4;
                        break;
                    case "DELIVERYTOTAL":
                        columnIndex = 5;
                        break;
                    case "ESTSHIPCOST":
                        columnIndex = 6;
                        break;
                    case "ESTTAXRATE":
                        columnIndex = 7;
                        break;
                    case "MODBY":
                        columnIndex = 8;
                        break;
                    case "MODDTTM":
                        columnIndex = 9;
                        break;
                    case "NEEDDTTM":
                        columnIndex = 10;
                        break;
                    case "PODELIVERYKEY":
                        columnIndex = 11;
                        break;
                    case "PODELIVERYNUMBER":
                        columnIndex = 12;
                        break;
                    case "POLINEITEMKEY":
                        columnIndex = 13;
                        break;
                    case "PROMISEDTTM":
                        columnIndex = 14;
                        break;
                    case "PURCHASEORDER":
                        columnIndex = 15;
                        break;
                    case "QTY":
                        columnIndex = 16;
                        break;
                    case "QTYRECEIVED":
                        columnIndex = 17;
                        break;
                    case "SHIPMETHOD":
                        columnIndex = 18;
                        break;
                    case "TAXABLE":
                        columnIndex = 19;
                        break;
                }
                return columnIndex;
            }

            protected override void Copy(PurchaseOrderDeliveryBaseData from, PurchaseOrderDeliveryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.DELIVERYCNTC = from.DELIVERYCNTC;
                to.DELIVERYSTATUS = from.DELIVERYSTATUS;
                to.DELIVERYTOTAL = from.DELIVERYTOTAL;
                to.ESTSHIPCOST = from.ESTSHIPCOST;
                to.ESTTAXRATE = from.ESTTAXRATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEEDDTTM = from.NEEDDTTM;
                to.PODELIVERYKEY = from.PODELIVERYKEY;
                to.PODELIVERYNUMBER = from.PODELIVERYNUMBER;
                to.POLINEITEMKEY = from.POLINEITEMKEY;
                to.PROMISEDTTM = from.PROMISEDTTM;
                to.PURCHASEORDER = from.PURCHASEORDER;
                to.QTY = from.QTY;
                to.QTYRECEIVED = from.QTYRECEIVED;
                to.SHIPMETHOD = from.SHIPMETHOD;
                to.TAXABLE = from.TAXABLE;
            }
        }

        #endregion
	}
	#endregion
}
