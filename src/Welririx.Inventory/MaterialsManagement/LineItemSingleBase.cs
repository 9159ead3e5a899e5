using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Inventory;
using Welririx.Resources;
using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface ILineItemSingleBase : IComponent
	{
		string Description { get; }
		double EstimatedUnitPrice { get; }
		Welririx.Inventory.MaterialsManagement.RequisitionItemType ItemType { get; }
		int LineItem { get; }
		int LineItemSingleKey { get; set; }
		System.DateTime NeedDate { get; }
		Welririx.Inventory.IPartCatalog Part { get; }
		Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem POLineItem { get; set; }
		double Quantity { get; }
		double QuantityOrdered { get; set; }
		double QuantityReceived { get; set; }
		Welririx.Inventory.MaterialsManagement.RequisitionRequestType RequestType { get; }
		Welririx.Inventory.MaterialsManagement.IRequisition Requisition { get; }
		Welririx.Inventory.MaterialsManagement.RequisitionStatus Status { get; }
	}
	/// <summary>
	/// An abstract singleton base class. This definition may have been overridden by expanded
	/// code. If so, this base class has been inherited by a stub class which may have been
	/// modified by expanded code.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LineItemSingleBase : Component, ILineItemSingleBase
	{
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable = null;
		/// <summary>
		/// The underlying database.
		/// </summary>
		private LineItemSingleBaseData _lineItemSingleBaseData = new LineItemSingleBaseData();

		public LineItemSingleBase() {
			m_sTableName = "LINEITEMSINGLE";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSINGLEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LINEITEM"));
			IDColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("REQUISITIONKEY", "REQUISITIONKEY", "REQUISITION"));
			SetDefaultValues();
		}

		public LineItemSingleBase(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			m_sTableName = "LINEITEMSINGLE";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSINGLEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LINEITEM"));
			IDColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			ParentLinkages.Add(new DBParentLinkage("REQUISITIONKEY", "REQUISITIONKEY", "REQUISITION"));
			SetDefaultValues();
		}

		public virtual string Comments {
			get {
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _lineItemSingleBaseData.COMMENTS;
			}
			set {
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.COMMENTS != value) {
					_lineItemSingleBaseData.SetDirty("COMMENTS");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("COMMENTS");
					_lineItemSingleBaseData.COMMENTS = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("COMMENTS");
					_lineItemSingleBaseData.COMMENTS = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("COMMENTS", _lineItemSingleBaseData.COMMENTS);
			}
		}

		public virtual Welririx.Resources.IContact DeliveryContact {
			get {
				if (CanAutoLoad("DELIVERYCNTCT")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.DELIVERYCNTCT == NullDefault.IntDefault) {
					_lineItemSingleBaseData.DELIVERYCNTCT = 1;
					_lineItemSingleBaseData.SetNotNull("DELIVERYCNTCT");
				}
				result = GetChild("Welririx.Resources.Contact", "DeliveryContact", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Resources.IContactBase)child).ContactKey = _lineItemSingleBaseData.DELIVERYCNTCT;
				} else if (child != null) {
					_lineItemSingleBaseData.DELIVERYCNTCT = ((Welririx.Resources.IContactBase)child).ContactKey;
					InternalOnPropertyChanged("DELIVERYCNTCT", _lineItemSingleBaseData.DELIVERYCNTCT);
				}
				return (Welririx.Resources.IContact)child;
			}
			set {
				if (CanAutoLoad("DELIVERYCNTCT")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.DELIVERYCNTCT != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.DELIVERYCNTCT != value.ContactKey)
				) {
					_lineItemSingleBaseData.SetDirty("DELIVERYCNTCT");
					lPropertyChanged = true;
				}
				if (value == null || value.ContactKey == 0) {
					RemoveChild("Welririx.Resources.Contact", "DeliveryContact");
					_lineItemSingleBaseData.DELIVERYCNTCT = 1;
				} else {
					SetChild("Welririx.Resources.Contact", "DeliveryContact", value);
					_lineItemSingleBaseData.DELIVERYCNTCT = value.ContactKey;
				}
				_lineItemSingleBaseData.SetNotNull("DELIVERYCNTCT");
				if (lPropertyChanged)
					InternalOnPropertyChanged("DELIVERYCNTCT", _lineItemSingleBaseData.DELIVERYCNTCT);
			}
		}

		public virtual string Description {
			get {
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				return _lineItemSingleBaseData.DESCRIPTION;
			}
			set {
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.DESCRIPTION != value) {
					_lineItemSingleBaseData.SetDirty("DESCRIPTION");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("DESCRIPTION");
					_lineItemSingleBaseData.DESCRIPTION = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("DESCRIPTION");
					_lineItemSingleBaseData.DESCRIPTION = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("DESCRIPTION", _lineItemSingleBaseData.DESCRIPTION);
			}
		}

		public virtual double EstimatedUnitPrice {
			get {
				if (CanAutoLoad("ESTUNITPRICE")) LoadByKey();
				return _lineItemSingleBaseData.ESTUNITPRICE;
			}
			set {
				if (CanAutoLoad("ESTUNITPRICE")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.ESTUNITPRICE != value) {
					_lineItemSingleBaseData.SetDirty("ESTUNITPRICE");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("ESTUNITPRICE");
					_lineItemSingleBaseData.ESTUNITPRICE = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("ESTUNITPRICE");
					_lineItemSingleBaseData.ESTUNITPRICE = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("ESTUNITPRICE", _lineItemSingleBaseData.ESTUNITPRICE);
			}
		}

		public virtual string ExternalLineNumber {
			get {
				if (CanAutoLoad("EXTLINENUMBER")) LoadByKey();
				return _lineItemSingleBaseData.EXTLINENUMBER;
			}
			set {
				if (CanAutoLoad("EXTLINENUMBER")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.EXTLINENUMBER != value) {
					_lineItemSingleBaseData.SetDirty("EXTLINENUMBER");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("EXTLINENUMBER");
					_lineItemSingleBaseData.EXTLINENUMBER = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("EXTLINENUMBER");
					_lineItemSingleBaseData.EXTLINENUMBER = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("EXTLINENUMBER", _lineItemSingleBaseData.EXTLINENUMBER);
			}
		}

		public virtual string ExternalRequisitionId {
			get {
				if (CanAutoLoad("EXTREQID")) LoadByKey();
				return _lineItemSingleBaseData.EXTREQID;
			}
			set {
				if (CanAutoLoad("EXTREQID")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.EXTREQID != value) {
					_lineItemSingleBaseData.SetDirty("EXTREQID");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("EXTREQID");
					_lineItemSingleBaseData.EXTREQID = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("EXTREQID");
					_lineItemSingleBaseData.EXTREQID = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("EXTREQID", _lineItemSingleBaseData.EXTREQID);
			}
		}

		public virtual Welririx.Inventory.MaterialsManagement.RequisitionItemType ItemType {
			get {
				if (CanAutoLoad("ITEMTYPE")) LoadByKey();
				string value = _lineItemSingleBaseData.ITEMTYPE;
				if (value.Length == 0) {
					return RequisitionItemType.T_NULL;
				} else {
					return (RequisitionItemType)value[0];
				}
			}
			set {
				bool lPropertyChanged = false;
				if (CanAutoLoad("ITEMTYPE")) LoadByKey();
				if (_lineItemSingleBaseData.ITEMTYPE != ((char)value).ToString()) {
					_lineItemSingleBaseData.SetDirty("ITEMTYPE");
					lPropertyChanged = true;
				}
				if (value == RequisitionItemType.T_NULL) {
					_lineItemSingleBaseData.SetNull("ITEMTYPE");
					_lineItemSingleBaseData.ITEMTYPE = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("ITEMTYPE");
					_lineItemSingleBaseData.ITEMTYPE = ((char)value).ToString();
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("ITEMTYPE", _lineItemSingleBaseData.ITEMTYPE);
			}
		}

		public virtual int LineItem {
			get {
				if (CanAutoLoad("LINEITEM")) LoadByKey();
				return _lineItemSingleBaseData.LINEITEM;
			}
			set {
				if (CanAutoLoad("LINEITEM")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.LINEITEM != value) {
					_lineItemSingleBaseData.SetDirty("LINEITEM");
					lPropertyChanged = true;
					IsValid = false; // inform the overall object that saving is necessary.

					if (IsEmptyValue(value)) {
						this.LineItemSingleKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("LINEITEM");
					_lineItemSingleBaseData.LINEITEM = NullDefault.IntDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("LINEITEM");
					_lineItemSingleBaseData.LINEITEM = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("LINEITEM", _lineItemSingleBaseData.LINEITEM);
			}
		}

		// Accessor for the table's key.
		public virtual int LineItemSingleKey {
			get { return _lineItemSingleBaseData.LINEITEMSINGLEKEY; }
			set {
				bool doNotify = false;
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.LINEITEMSINGLEKEY != value) {
					_lineItemSingleBaseData.SetDirty("LINEITEMSINGLEKEY");
					lPropertyChanged = true;
					IsValid = false; // inform the overall object that saving is necessary.
					IsLoaded = false;
					doNotify = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("LINEITEMSINGLEKEY");
					_lineItemSingleBaseData.LINEITEMSINGLEKEY = NullDefault.IntDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("LINEITEMSINGLEKEY");
					_lineItemSingleBaseData.LINEITEMSINGLEKEY = value;
				}
				if (doNotify)
					NotifyParent();
				if (lPropertyChanged)
					InternalOnPropertyChanged("LINEITEMSINGLEKEY", _lineItemSingleBaseData.LINEITEMSINGLEKEY);
			}
		}
		public virtual System.DateTime NeedDate {
			get {
				if (CanAutoLoad("NEEDDT")) LoadByKey();
				return _lineItemSingleBaseData.NEEDDT;
			}
			set {
				if (CanAutoLoad("NEEDDT")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.NEEDDT != value) {
					_lineItemSingleBaseData.SetDirty("NEEDDT");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("NEEDDT");
					_lineItemSingleBaseData.NEEDDT = NullDefault.DateTimeDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("NEEDDT");
					_lineItemSingleBaseData.NEEDDT = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("NEEDDT", _lineItemSingleBaseData.NEEDDT);
			}
		}

		public virtual Welririx.Inventory.IPartCatalog Part {
			get {
				if (CanAutoLoad("PRTKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.PRTKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.PRTKEY = 1;
					_lineItemSingleBaseData.SetNotNull("PRTKEY");
				}
				result = GetChild("Welririx.Inventory.PartCatalog", "Part", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.IPartCatalogBase)child).PartKey = _lineItemSingleBaseData.PRTKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.PRTKEY = ((Welririx.Inventory.IPartCatalogBase)child).PartKey;
					InternalOnPropertyChanged("PRTKEY", _lineItemSingleBaseData.PRTKEY);
				}
				return (Welririx.Inventory.IPartCatalog)child;
			}
			set {
				if (CanAutoLoad("PRTKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.PRTKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.PRTKEY != value.PartKey)
				) {
					_lineItemSingleBaseData.SetDirty("PRTKEY");
					lPropertyChanged = true;
				}
				if (value == null || value.PartKey == 0) {
					RemoveChild("Welririx.Inventory.PartCatalog", "Part");
					_lineItemSingleBaseData.PRTKEY = 1;
				} else {
					SetChild("Welririx.Inventory.PartCatalog", "Part", value);
					_lineItemSingleBaseData.PRTKEY = value.PartKey;
				}
				_lineItemSingleBaseData.SetNotNull("PRTKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("PRTKEY", _lineItemSingleBaseData.PRTKEY);
			}
		}

		public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem POLineItem {
			get {
				if (CanAutoLoad("POLINEITEMKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.POLINEITEMKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.POLINEITEMKEY = 1;
					_lineItemSingleBaseData.SetNotNull("POLINEITEMKEY");
				}
				result = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "POLineItem", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemBase)child).PurchaseOrderLineItemKey = _lineItemSingleBaseData.POLINEITEMKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.POLINEITEMKEY = ((Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemBase)child).PurchaseOrderLineItemKey;
					InternalOnPropertyChanged("POLINEITEMKEY", _lineItemSingleBaseData.POLINEITEMKEY);
				}
				return (Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItem)child;
			}
			set {
				if (CanAutoLoad("POLINEITEMKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.POLINEITEMKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.POLINEITEMKEY != value.PurchaseOrderLineItemKey)
				) {
					_lineItemSingleBaseData.SetDirty("POLINEITEMKEY");
					lPropertyChanged = true;
				}
				if (value == null || value.PurchaseOrderLineItemKey == 0) {
					RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "POLineItem");
					_lineItemSingleBaseData.POLINEITEMKEY = 1;
				} else {
					SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", "POLineItem", value);
					_lineItemSingleBaseData.POLINEITEMKEY = value.PurchaseOrderLineItemKey;
				}
				_lineItemSingleBaseData.SetNotNull("POLINEITEMKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("POLINEITEMKEY", _lineItemSingleBaseData.POLINEITEMKEY);
			}
		}

		public virtual double Quantity {
			get {
				if (CanAutoLoad("QTY")) LoadByKey();
				return _lineItemSingleBaseData.QTY;
			}
			set {
				if (CanAutoLoad("QTY")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTY != value) {
					_lineItemSingleBaseData.SetDirty("QTY");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTY");
					_lineItemSingleBaseData.QTY = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTY");
					_lineItemSingleBaseData.QTY = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTY", _lineItemSingleBaseData.QTY);
			}
		}

		public virtual double QuantityAccepted {
			get {
				if (CanAutoLoad("QTYACCEPTED")) LoadByKey();
				return _lineItemSingleBaseData.QTYACCEPTED;
			}
			set {
				if (CanAutoLoad("QTYACCEPTED")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYACCEPTED != value) {
					_lineItemSingleBaseData.SetDirty("QTYACCEPTED");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYACCEPTED");
					_lineItemSingleBaseData.QTYACCEPTED = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYACCEPTED");
					_lineItemSingleBaseData.QTYACCEPTED = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYACCEPTED", _lineItemSingleBaseData.QTYACCEPTED);
			}
		}

		public virtual double QuantityInTransit {
			get {
				if (CanAutoLoad("QTYINTRANSIT")) LoadByKey();
				return _lineItemSingleBaseData.QTYINTRANSIT;
			}
			set {
				if (CanAutoLoad("QTYINTRANSIT")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYINTRANSIT != value) {
					_lineItemSingleBaseData.SetDirty("QTYINTRANSIT");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYINTRANSIT");
					_lineItemSingleBaseData.QTYINTRANSIT = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYINTRANSIT");
					_lineItemSingleBaseData.QTYINTRANSIT = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYINTRANSIT", _lineItemSingleBaseData.QTYINTRANSIT);
			}
		}

		public virtual double QuantityIssued {
			get {
				if (CanAutoLoad("QTYISSUED")) LoadByKey();
				return _lineItemSingleBaseData.QTYISSUED;
			}
			set {
				if (CanAutoLoad("QTYISSUED")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYISSUED != value) {
					_lineItemSingleBaseData.SetDirty("QTYISSUED");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYISSUED");
					_lineItemSingleBaseData.QTYISSUED = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYISSUED");
					_lineItemSingleBaseData.QTYISSUED = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYISSUED", _lineItemSingleBaseData.QTYISSUED);
			}
		}

		public virtual double QuantityOrdered {
			get {
				if (CanAutoLoad("QTYORDERED")) LoadByKey();
				return _lineItemSingleBaseData.QTYORDERED;
			}
			set {
				if (CanAutoLoad("QTYORDERED")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYORDERED != value) {
					_lineItemSingleBaseData.SetDirty("QTYORDERED");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYORDERED");
					_lineItemSingleBaseData.QTYORDERED = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYORDERED");
					_lineItemSingleBaseData.QTYORDERED = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYORDERED", _lineItemSingleBaseData.QTYORDERED);
			}
		}

		public virtual double QuantityReceived {
			get {
				if (CanAutoLoad("QTYRECEIVED")) LoadByKey();
				return _lineItemSingleBaseData.QTYRECEIVED;
			}
			set {
				if (CanAutoLoad("QTYRECEIVED")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYRECEIVED != value) {
					_lineItemSingleBaseData.SetDirty("QTYRECEIVED");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYRECEIVED");
					_lineItemSingleBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYRECEIVED");
					_lineItemSingleBaseData.QTYRECEIVED = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYRECEIVED", _lineItemSingleBaseData.QTYRECEIVED);
			}
		}

		public virtual double QuantityReserved {
			get {
				if (CanAutoLoad("QTYRESERVED")) LoadByKey();
				return _lineItemSingleBaseData.QTYRESERVED;
			}
			set {
				if (CanAutoLoad("QTYRESERVED")) LoadByKey();
				bool lPropertyChanged = false;
				if (_lineItemSingleBaseData.QTYRESERVED != value) {
					_lineItemSingleBaseData.SetDirty("QTYRESERVED");
					lPropertyChanged = true;
				}
				if (IsEmptyValue(value)) {
					_lineItemSingleBaseData.SetNull("QTYRESERVED");
					_lineItemSingleBaseData.QTYRESERVED = NullDefault.DoubleDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("QTYRESERVED");
					_lineItemSingleBaseData.QTYRESERVED = value;
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("QTYRESERVED", _lineItemSingleBaseData.QTYRESERVED);
			}
		}

		public virtual Welririx.Inventory.MaterialsManagement.RequisitionRequestType RequestType {
			get {
				if (CanAutoLoad("REQUESTTYPE")) LoadByKey();
				string value = _lineItemSingleBaseData.REQUESTTYPE;
				if (value.Length == 0) {
					return RequisitionRequestType.T_NULL;
				} else {
					return (RequisitionRequestType)value[0];
				}
			}
			set {
				bool lPropertyChanged = false;
				if (CanAutoLoad("REQUESTTYPE")) LoadByKey();
				if (_lineItemSingleBaseData.REQUESTTYPE != ((char)value).ToString()) {
					_lineItemSingleBaseData.SetDirty("REQUESTTYPE");
					lPropertyChanged = true;
				}
				if (value == RequisitionRequestType.T_NULL) {
					_lineItemSingleBaseData.SetNull("REQUESTTYPE");
					_lineItemSingleBaseData.REQUESTTYPE = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("REQUESTTYPE");
					_lineItemSingleBaseData.REQUESTTYPE = ((char)value).ToString();
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("REQUESTTYPE", _lineItemSingleBaseData.REQUESTTYPE);
			}
		}

		public virtual Welririx.Inventory.MaterialsManagement.IRequisition Requisition {
			get {
				if (CanAutoLoad("REQUISITIONKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.REQUISITIONKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.REQUISITIONKEY = 1;
					_lineItemSingleBaseData.SetNotNull("REQUISITIONKEY");
				}
				result = GetChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.MaterialsManagement.IRequisitionBase)child).RequisitionKey = _lineItemSingleBaseData.REQUISITIONKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.REQUISITIONKEY = ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)child).RequisitionKey;
					InternalOnPropertyChanged("REQUISITIONKEY", _lineItemSingleBaseData.REQUISITIONKEY);
				}
				return (Welririx.Inventory.MaterialsManagement.IRequisition)child;
			}
			set {
				if (CanAutoLoad("REQUISITIONKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.REQUISITIONKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.REQUISITIONKEY != value.RequisitionKey)
				) {
					_lineItemSingleBaseData.SetDirty("REQUISITIONKEY");
					lPropertyChanged = true;
					IsValid = false; // inform the overall object that saving is necessary.

					if (IsEmptyValue(value)) {
						this.LineItemSingleKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.RequisitionKey == 0) {
					RemoveChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition");
					_lineItemSingleBaseData.REQUISITIONKEY = 1;
				} else {
					SetChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition", value);
					_lineItemSingleBaseData.REQUISITIONKEY = value.RequisitionKey;
				}
				_lineItemSingleBaseData.SetNotNull("REQUISITIONKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("REQUISITIONKEY", _lineItemSingleBaseData.REQUISITIONKEY);
			}
		}

		public virtual Welririx.Inventory.MaterialsManagement.RequisitionStatus Status {
			get {
				if (CanAutoLoad("STATUS")) LoadByKey();
				string value = _lineItemSingleBaseData.STATUS;
				if (value.Length == 0) {
					return RequisitionStatus.T_NULL;
				} else {
					return (RequisitionStatus)value[0];
				}
			}
			set {
				bool lPropertyChanged = false;
				if (CanAutoLoad("STATUS")) LoadByKey();
				if (_lineItemSingleBaseData.STATUS != ((char)value).ToString()) {
					_lineItemSingleBaseData.SetDirty("STATUS");
					lPropertyChanged = true;
				}
				if (value == RequisitionStatus.T_NULL) {
					_lineItemSingleBaseData.SetNull("STATUS");
					_lineItemSingleBaseData.STATUS = NullDefault.StringDefault;
				} else {
					_lineItemSingleBaseData.SetNotNull("STATUS");
					_lineItemSingleBaseData.STATUS = ((char)value).ToString();
				}
				if (lPropertyChanged)
					InternalOnPropertyChanged("STATUS", _lineItemSingleBaseData.STATUS);
			}
		}

		public virtual Welririx.Resources.IEmployee SuggestedBuyer {
			get {
				if (CanAutoLoad("SUGGESTEDBUYER")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDBUYER == NullDefault.StringDefault) {
					_lineItemSingleBaseData.SUGGESTEDBUYER = " ";
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDBUYER");
				}
				result = GetChild("Welririx.Resources.Employee", "SuggestedBuyer", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Resources.IEmployeeBase)child).EmployeeID = _lineItemSingleBaseData.SUGGESTEDBUYER;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDBUYER = ((Welririx.Resources.IEmployeeBase)child).EmployeeID;
					InternalOnPropertyChanged("SUGGESTEDBUYER", _lineItemSingleBaseData.SUGGESTEDBUYER);
				}
				return (Welririx.Resources.IEmployee)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDBUYER")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDBUYER != NullDefault.StringDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDBUYER != value.EmployeeID)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDBUYER");
					lPropertyChanged = true;
				}
				if (value == null || value.EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "SuggestedBuyer");
					_lineItemSingleBaseData.SUGGESTEDBUYER = " ";
				} else {
					SetChild("Welririx.Resources.Employee", "SuggestedBuyer", value);
					_lineItemSingleBaseData.SUGGESTEDBUYER = value.EmployeeID;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDBUYER");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDBUYER", _lineItemSingleBaseData.SUGGESTEDBUYER);
			}
		}

		public virtual Welririx.Resources.IManufacturer SuggestedManufacturer {
			get {
				if (CanAutoLoad("SUGGESTEDMFGRKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDMFGRKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = 1;
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRKEY");
				}
				result = GetChild("Welririx.Resources.Manufacturer", "SuggestedManufacturer", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Resources.IManufacturerBase)child).ManufacturerKey = _lineItemSingleBaseData.SUGGESTEDMFGRKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = ((Welririx.Resources.IManufacturerBase)child).ManufacturerKey;
					InternalOnPropertyChanged("SUGGESTEDMFGRKEY", _lineItemSingleBaseData.SUGGESTEDMFGRKEY);
				}
				return (Welririx.Resources.IManufacturer)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDMFGRKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDMFGRKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDMFGRKEY != value.ManufacturerKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRKEY");
					lPropertyChanged = true;
				}
				if (value == null || value.ManufacturerKey == 0) {
					RemoveChild("Welririx.Resources.Manufacturer", "SuggestedManufacturer");
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = 1;
				} else {
					SetChild("Welririx.Resources.Manufacturer", "SuggestedManufacturer", value);
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = value.ManufacturerKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDMFGRKEY", _lineItemSingleBaseData.SUGGESTEDMFGRKEY);
			}
		}

		public virtual Welririx.Inventory.IManufacturerCatalog SuggestedManufacturerPart {
			get {
				if (CanAutoLoad("SUGGESTEDMFGRPRT")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDMFGRPRT == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = 1;
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRPRT");
				}
				result = GetChild("Welririx.Inventory.ManufacturerCatalog", "SuggestedManufacturerPart", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.IManufacturerCatalogBase)child).ManufacturerCatalogKey = _lineItemSingleBaseData.SUGGESTEDMFGRPRT;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = ((Welririx.Inventory.IManufacturerCatalogBase)child).ManufacturerCatalogKey;
					InternalOnPropertyChanged("SUGGESTEDMFGRPRT", _lineItemSingleBaseData.SUGGESTEDMFGRPRT);
				}
				return (Welririx.Inventory.IManufacturerCatalog)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDMFGRPRT")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDMFGRPRT != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDMFGRPRT != value.ManufacturerCatalogKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRPRT");
					lPropertyChanged = true;
				}
				if (value == null || value.ManufacturerCatalogKey == 0) {
					RemoveChild("Welririx.Inventory.ManufacturerCatalog", "SuggestedManufacturerPart");
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = 1;
				} else {
					SetChild("Welririx.Inventory.ManufacturerCatalog", "SuggestedManufacturerPart", value);
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = value.ManufacturerCatalogKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRPRT");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDMFGRPRT", _lineItemSingleBaseData.SUGGESTEDMFGRPRT);
			}
		}

		public virtual Welririx.Resources.IVendor SuggestedVendor {
			get {
				if (CanAutoLoad("SUGGESTEDVENDORKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDVENDORKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = 1;
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORKEY");
				}
				result = GetChild("Welririx.Resources.Vendor", "SuggestedVendor", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Resources.IVendorBase)child).VendorKey = _lineItemSingleBaseData.SUGGESTEDVENDORKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = ((Welririx.Resources.IVendorBase)child).VendorKey;
					InternalOnPropertyChanged("SUGGESTEDVENDORKEY", _lineItemSingleBaseData.SUGGESTEDVENDORKEY);
				}
				return (Welririx.Resources.IVendor)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDVENDORKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDVENDORKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDVENDORKEY != value.VendorKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORKEY");
					lPropertyChanged = true;
				}
				if (value == null || value.VendorKey == 0) {
					RemoveChild("Welririx.Resources.Vendor", "SuggestedVendor");
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = 1;
				} else {
					SetChild("Welririx.Resources.Vendor", "SuggestedVendor", value);
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = value.VendorKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORKEY", _lineItemSingleBaseData.SUGGESTEDVENDORKEY);
			}
		}

		public virtual Welririx.Inventory.IVendorCatalog SuggestedVendorPart {
			get {
				if (CanAutoLoad("SUGGESTEDVENDORPRT")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDVENDORPRT == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = 1;
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORPRT");
				}
				result = GetChild("Welririx.Inventory.VendorCatalog", "SuggestedVendorPart", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.IVendorCatalogBase)child).VendorCatalogKey = _lineItemSingleBaseData.SUGGESTEDVENDORPRT;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = ((Welririx.Inventory.IVendorCatalogBase)child).VendorCatalogKey;
					InternalOnPropertyChanged("SUGGESTEDVENDORPRT", _lineItemSingleBaseData.SUGGESTEDVENDORPRT);
				}
				return (Welririx.Inventory.IVendorCatalog)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDVENDORPRT")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDVENDORPRT != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDVENDORPRT != value.VendorCatalogKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORPRT");
					lPropertyChanged = true;
				}
				if (value == null || value.VendorCatalogKey == 0) {
					RemoveChild("Welririx.Inventory.VendorCatalog", "SuggestedVendorPart");
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = 1;
				} else {
					SetChild("Welririx.Inventory.VendorCatalog", "SuggestedVendorPart", value);
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = value.VendorCatalogKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORPRT");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORPRT", _lineItemSingleBaseData.SUGGESTEDVENDORPRT);
			}
		}

		public virtual Welririx.Resources.IContact SuggestedVendorSite {
			get {
				if (CanAutoLoad("SUGGESTEDVENDORSITE")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUGGESTEDVENDORSITE == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = 1;
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORSITE");
				}
				result = GetChild("Welririx.Resources.Contact", "SuggestedVendorSite", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Resources.IContactBase)child).ContactKey = _lineItemSingleBaseData.SUGGESTEDVENDORSITE;
				} else if (child != null) {
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = ((Welririx.Resources.IContactBase)child).ContactKey;
					InternalOnPropertyChanged("SUGGESTEDVENDORSITE", _lineItemSingleBaseData.SUGGESTEDVENDORSITE);
				}
				return (Welririx.Resources.IContact)child;
			}
			set {
				if (CanAutoLoad("SUGGESTEDVENDORSITE")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUGGESTEDVENDORSITE != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUGGESTEDVENDORSITE != value.ContactKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORSITE");
					lPropertyChanged = true;
				}
				if (value == null || value.ContactKey == 0) {
					RemoveChild("Welririx.Resources.Contact", "SuggestedVendorSite");
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = 1;
				} else {
					SetChild("Welririx.Resources.Contact", "SuggestedVendorSite", value);
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = value.ContactKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORSITE");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORSITE", _lineItemSingleBaseData.SUGGESTEDVENDORSITE);
			}
		}

		public virtual Welririx.Inventory.IStockArea SupplierStockArea {
			get {
				if (CanAutoLoad("SUPPLIERSTKAREAKEY")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.SUPPLIERSTKAREAKEY == NullDefault.IntDefault) {
					_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = 1;
					_lineItemSingleBaseData.SetNotNull("SUPPLIERSTKAREAKEY");
				}
				result = GetChild("Welririx.Inventory.StockArea", "SupplierStockArea", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Inventory.IStockAreaBase)child).StockAreaKey = _lineItemSingleBaseData.SUPPLIERSTKAREAKEY;
				} else if (child != null) {
					_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = ((Welririx.Inventory.IStockAreaBase)child).StockAreaKey;
					InternalOnPropertyChanged("SUPPLIERSTKAREAKEY", _lineItemSingleBaseData.SUPPLIERSTKAREAKEY);
				}
				return (Welririx.Inventory.IStockArea)child;
			}
			set {
				if (CanAutoLoad("SUPPLIERSTKAREAKEY")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.SUPPLIERSTKAREAKEY != NullDefault.IntDefault)
					||
					(value != null && _lineItemSingleBaseData.SUPPLIERSTKAREAKEY != value.StockAreaKey)
				) {
					_lineItemSingleBaseData.SetDirty("SUPPLIERSTKAREAKEY");
					lPropertyChanged = true;
				}
				if (value == null || value.StockAreaKey == 0) {
					RemoveChild("Welririx.Inventory.StockArea", "SupplierStockArea");
					_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = 1;
				} else {
					SetChild("Welririx.Inventory.StockArea", "SupplierStockArea", value);
					_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = value.StockAreaKey;
				}
				_lineItemSingleBaseData.SetNotNull("SUPPLIERSTKAREAKEY");
				if (lPropertyChanged)
					InternalOnPropertyChanged("SUPPLIERSTKAREAKEY", _lineItemSingleBaseData.SUPPLIERSTKAREAKEY);
			}
		}

		public virtual Welririx.Inventory.IUnitOfMeasure UnitOfStock {
			get {
				if (CanAutoLoad("PRTUOM")) LoadByKey();
				Result result = null;
				IComponent child = null;
				if (_lineItemSingleBaseData.PRTUOM == NullDefault.StringDefault) {
					_lineItemSingleBaseData.PRTUOM = " ";
					_lineItemSingleBaseData.SetNotNull("PRTUOM");
				}
				result = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfStock", ref child, true);
				if (result[0].Code == ResultCode.ComponentLoadedWithDefaultKey) {
					((Welririx.Core.Business.IComponentCode)child).Code = _lineItemSingleBaseData.PRTUOM;
				} else if (child != null) {
					_lineItemSingleBaseData.PRTUOM = ((Welririx.Core.Business.IComponentCode)child).Code;
					InternalOnPropertyChanged("PRTUOM", _lineItemSingleBaseData.PRTUOM);
				}
				return (Welririx.Inventory.IUnitOfMeasure)child;
			}
			set {
				if (CanAutoLoad("PRTUOM")) LoadByKey();
				bool lPropertyChanged = false;
				if (
					(value == null && _lineItemSingleBaseData.PRTUOM != NullDefault.StringDefault)
					||
					(value != null && _lineItemSingleBaseData.PRTUOM != value.Code)
				) {
					_lineItemSingleBaseData.SetDirty("PRTUOM");
					lPropertyChanged = true;
				}
				if (value == null || value.Code == "") {
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfStock");
					_lineItemSingleBaseData.PRTUOM = " ";
				} else {
					SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfStock", value);
					_lineItemSingleBaseData.PRTUOM = value.Code;
				}
				_lineItemSingleBaseData.SetNotNull("PRTUOM");
				if (lPropertyChanged)
					InternalOnPropertyChanged("PRTUOM", _lineItemSingleBaseData.PRTUOM);
			}
		}

		public override string SystemLicense {
			get { return "Materials Management"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get { return _lineItemSingleBaseData; }
		}

		protected override Result CheckAllRequired() {
			Result result = Result.Success;
			result = base.CheckAllRequired();

			if (IsNull("ITEMTYPE"))
				result = result.Add(new Result(8979001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "ItemType", "LineItemSingle" })));
			if (IsNull("LINEITEM"))
				result = result.Add(new Result(8979002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "LineItem", "LineItemSingle" })));
			if (IsNull("STATUS"))
				result = result.Add(new Result(8979006L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Status", "LineItemSingle" })));

			return result;
		}

		protected override Result CheckChildrenInDatabase() {
			Result result = Result.Success;
			Result innerResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (DeliveryContact != null) {
				innerResult = DeliveryContact.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DeliveryContact" })));
					result = result.Add(innerResult);
				} else if (IsDirty("DELIVERYCNTCT") && !DeliveryContact.IsEffective && DeliveryContact.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "DeliveryContact" })));
				else
					this.DeliveryContact = DeliveryContact; // This will yield the correct parental ID.
			}
			if (Part != null) {
				innerResult = Part.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Part" })));
					result = result.Add(innerResult);
				} else if (IsDirty("PRTKEY") && !Part.IsEffective && Part.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Part" })));
				else
					this.Part = Part; // This will yield the correct parental ID.
			}
			if (POLineItem != null) {
				innerResult = POLineItem.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979014L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "POLineItem" })));
					result = result.Add(innerResult);
				} else if (IsDirty("POLINEITEMKEY") && !POLineItem.IsEffective && POLineItem.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "POLineItem" })));
				else
					this.POLineItem = POLineItem; // This will yield the correct parental ID.
			}
			if (this.Requisition != null) {
				innerResult = this.Requisition.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979005L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Requisition" })));
					result = result.Add(innerResult);
				} else if (IsDirty("REQUISITIONKEY") && !this.Requisition.IsEffective && Requisition.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Requisition" })));
				else
					this.Requisition = this.Requisition; // This will yield the correct parental ID.
			}
			if (SuggestedBuyer != null) {
				innerResult = SuggestedBuyer.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979007L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedBuyer" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDBUYER") && !SuggestedBuyer.IsEffective && SuggestedBuyer.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedBuyer" })));
				else
					this.SuggestedBuyer = SuggestedBuyer; // This will yield the correct parental ID.
			}
			if (SuggestedManufacturer != null) {
				innerResult = SuggestedManufacturer.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979008L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedManufacturer" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDMFGRKEY") && !SuggestedManufacturer.IsEffective && SuggestedManufacturer.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedManufacturer" })));
				else
					this.SuggestedManufacturer = SuggestedManufacturer; // This will yield the correct parental ID.
			}
			if (SuggestedManufacturerPart != null) {
				innerResult = SuggestedManufacturerPart.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979009L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedManufacturerPart" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDMFGRPRT") && !SuggestedManufacturerPart.IsEffective && SuggestedManufacturerPart.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedManufacturerPart" })));
				else
					this.SuggestedManufacturerPart = SuggestedManufacturerPart; // This will yield the correct parental ID.
			}
			if (SuggestedVendor != null) {
				innerResult = SuggestedVendor.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979010L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedVendor" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDVENDORKEY") && !SuggestedVendor.IsEffective && SuggestedVendor.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedVendor" })));
				else
					this.SuggestedVendor = SuggestedVendor; // This will yield the correct parental ID.
			}
			if (SuggestedVendorPart != null) {
				innerResult = SuggestedVendorPart.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedVendorPart" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDVENDORPRT") && !SuggestedVendorPart.IsEffective && SuggestedVendorPart.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedVendorPart" })));
				else
					this.SuggestedVendorPart = SuggestedVendorPart; // This will yield the correct parental ID.
			}
			if (SuggestedVendorSite != null) {
				innerResult = SuggestedVendorSite.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979012L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SuggestedVendorSite" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUGGESTEDVENDORSITE") && !SuggestedVendorSite.IsEffective && SuggestedVendorSite.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SuggestedVendorSite" })));
				else
					this.SuggestedVendorSite = SuggestedVendorSite; // This will yield the correct parental ID.
			}
			if (SupplierStockArea != null) {
				innerResult = SupplierStockArea.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979013L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SupplierStockArea" })));
					result = result.Add(innerResult);
				} else if (IsDirty("SUPPLIERSTKAREAKEY") && !SupplierStockArea.IsEffective && SupplierStockArea.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "SupplierStockArea" })));
				else
					this.SupplierStockArea = SupplierStockArea; // This will yield the correct parental ID.
			}
			if (UnitOfStock != null) {
				innerResult = UnitOfStock.CheckInDatabase();
				if (!innerResult.IsSuccess) {
					result = result.Add(new Result(8979004L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UnitOfStock" })));
					result = result.Add(innerResult);
				} else if (IsDirty("PRTUOM") && !UnitOfStock.IsEffective && UnitOfStock.IsLoaded)
					result = result.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "UnitOfStock" })));
				else
					this.UnitOfStock = UnitOfStock; // This will yield the correct parental ID.
			}
			return result;
		}

		/// <summary>
		/// Gets the data value using the dot notation name
		/// </summary>
		public override object GetDataValue(string name) {
			object val = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.ADDDTTM;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.COMMENTS;
					break;
				case "DELIVERYCNTCT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.DELIVERYCNTCT;
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.DESCRIPTION;
					break;
				case "DESCRIPTION_SEARCH":
					val = _lineItemSingleBaseData.DESCRIPTION_SEARCH;
					break;
				case "ESTUNITPRICE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.ESTUNITPRICE;
					break;
				case "EXTLINENUMBER":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.EXTLINENUMBER;
					break;
				case "EXTREQID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.EXTREQID;
					break;
				case "ITEMTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.ITEMTYPE;
					break;
				case "LINEITEM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.LINEITEM;
					break;
				case "LINEITEMSINGLEKEY":
					val = _lineItemSingleBaseData.LINEITEMSINGLEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.MODDTTM;
					break;
				case "NEEDDT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.NEEDDT;
					break;
				case "POLINEITEMKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.POLINEITEMKEY;
					break;
				case "PRTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.PRTKEY;
					break;
				case "PRTUOM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.PRTUOM;
					break;
				case "QTY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTY;
					break;
				case "QTYACCEPTED":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYACCEPTED;
					break;
				case "QTYINTRANSIT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYINTRANSIT;
					break;
				case "QTYISSUED":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYISSUED;
					break;
				case "QTYORDERED":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYORDERED;
					break;
				case "QTYRECEIVED":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYRECEIVED;
					break;
				case "QTYRESERVED":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.QTYRESERVED;
					break;
				case "REQUESTTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.REQUESTTYPE;
					break;
				case "REQUISITIONKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.REQUISITIONKEY;
					break;
				case "STATUS":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.STATUS;
					break;
				case "SUGGESTEDBUYER":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDBUYER;
					break;
				case "SUGGESTEDMFGRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDMFGRKEY;
					break;
				case "SUGGESTEDMFGRPRT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDMFGRPRT;
					break;
				case "SUGGESTEDVENDORKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDVENDORKEY;
					break;
				case "SUGGESTEDVENDORPRT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDVENDORPRT;
					break;
				case "SUGGESTEDVENDORSITE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUGGESTEDVENDORSITE;
					break;
				case "SUPPLIERSTKAREAKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSingleBaseData.SUPPLIERSTKAREAKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LINEITEM_DELCNTCT1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEM_DELCNTCT";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "DELIVERYCNTCT";
				relation.ToProdFamAndTable = "Resources.CONTACT";
				relation.ToKey = "CNTCTKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEM_DELCNTCT1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_PRTKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_PRTKEY";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "PRTKEY";
				relation.ToProdFamAndTable = "Inventory.PRTCAT";
				relation.ToKey = "PRTKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_PRTKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("POLINEITEM1")) {
				CRelation relation = new CRelation();
				relation.Name = "POLINEITEM";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "POLINEITEMKEY";
				relation.ToProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
				relation.ToKey = "POLINEITEMKEY";
				relation.CommonID = "POLineItem";
				oFKRelationships.Add("POLINEITEM1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_REQUISITION1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_REQUISITION";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "REQUISITIONKEY";
				relation.ToProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				relation.ToKey = "REQUISITIONKEY";
				relation.CommonID = "LineItems";
				oFKRelationships.Add("FK_LINEITEMSINGLE_REQUISITION1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_EMP1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_EMP";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDBUYER";
				relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation.ToKey = "EMPID";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_EMP1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_MFGRKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_MFGRKEY";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDMFGRKEY";
				relation.ToProdFamAndTable = "Resources.MFG";
				relation.ToKey = "MFGKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_MFGRKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_PRTKEYM1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_PRTKEYM";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDMFGRPRT";
				relation.ToProdFamAndTable = "Inventory.PRTMFGCT";
				relation.ToKey = "MFGCATKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_PRTKEYM1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_VENDORKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_VENDORKEY";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDVENDORKEY";
				relation.ToProdFamAndTable = "Resources.VEND";
				relation.ToKey = "VENDKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_VENDORKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_PRTKEYV1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_PRTKEYV";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDVENDORPRT";
				relation.ToProdFamAndTable = "Inventory.PRTVENCT";
				relation.ToKey = "VENDCATKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_PRTKEYV1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_CTNCT1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_CTNCT";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUGGESTEDVENDORSITE";
				relation.ToProdFamAndTable = "Resources.CONTACT";
				relation.ToKey = "CNTCTKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_CTNCT1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_SAKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_SAKEY";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "SUPPLIERSTKAREAKEY";
				relation.ToProdFamAndTable = "Inventory.PRTAREA";
				relation.ToKey = "STKAREAKEY";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_SAKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_LINEITEMSINGLE_UOM1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_LINEITEMSINGLE_UOM";
				relation.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
				relation.FromKey = "PRTUOM";
				relation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
				relation.ToKey = "CODE";
				relation.CommonID = "LineItemSingle";
				oFKRelationships.Add("FK_LINEITEMSINGLE_UOM1", relation);
			}
			return result;
		}
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "LINEITEMSINGLE";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "LineItemSingle";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.LineItemSingle";
						oTable.TableType = (TableType)('T');

						SchemaColumn addby = new SchemaColumn();
						addby.Name = "ADDBY";
						addby.CommonID = "AddedBy";
						addby.DataType = "V";
						addby.ParentObject = oTable;
						addby.Length = 30;
						addby.UseSearchOrder = 0;
						addby.ShowSearchOrder = 0;
						addby.DefaultValue = "";
						addby.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addby);

						SchemaColumn adddttm = new SchemaColumn();
						adddttm.Name = "ADDDTTM";
						adddttm.CommonID = "AddedDateTime";
						adddttm.DataType = "T";
						adddttm.ParentObject = oTable;
						adddttm.Length = 0;
						adddttm.UseSearchOrder = 0;
						adddttm.ShowSearchOrder = 0;
						adddttm.DefaultValue = "GETDATE()";
						adddttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", adddttm);

						SchemaColumn comments = new SchemaColumn();
						comments.Name = "COMMENTS";
						comments.CommonID = "Comments";
						comments.DataType = "N";
						comments.ParentObject = oTable;
						comments.Length = 0;
						comments.UseSearchOrder = 0;
						comments.ShowSearchOrder = 0;
						comments.DefaultValue = "";
						comments.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", comments);

						SchemaColumn deliverycntct = new SchemaColumn();
						deliverycntct.Name = "DELIVERYCNTCT";
						deliverycntct.CommonID = "DeliveryContact";
						deliverycntct.DataType = "I";
						deliverycntct.ParentObject = oTable;
						deliverycntct.Length = 0;
						deliverycntct.UseSearchOrder = 0;
						deliverycntct.ShowSearchOrder = 0;
						deliverycntct.DefaultValue = "1";
						deliverycntct.HasCheckConstraint = false;
						deliverycntct.FKey = "Resources.CONTACT";
						deliverycntct.FKeyAsCommonID = "Resources.Contact";
						deliverycntct.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("DELIVERYCNTCT", deliverycntct);

						SchemaColumn description = new SchemaColumn();
						description.Name = "DESCRIPTION";
						description.CommonID = "Description";
						description.DataType = "L";
						description.ParentObject = oTable;
						description.Length = 0;
						description.UseSearchOrder = 2;
						description.ShowSearchOrder = 2;
						description.DefaultValue = "";
						description.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", description);

						SchemaColumn description_search = new SchemaColumn();
						description_search.Name = "DESCRIPTION_SEARCH";
						description_search.CommonID = "";
						description_search.DataType = "V";
						description_search.ParentObject = oTable;
						description_search.Length = 2000;
						description_search.UseSearchOrder = 0;
						description_search.ShowSearchOrder = 0;
						description_search.DefaultValue = "";
						description_search.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION_SEARCH", description_search);

						SchemaColumn estunitprice = new SchemaColumn();
						estunitprice.Name = "ESTUNITPRICE";
						estunitprice.CommonID = "EstimatedUnitPrice";
						estunitprice.DataType = "F";
						estunitprice.ParentObject = oTable;
						estunitprice.Length = 0;
						estunitprice.UseSearchOrder = 0;
						estunitprice.ShowSearchOrder = 0;
						estunitprice.DefaultValue = "";
						estunitprice.HasCheckConstraint = false;
						oTable.Columns.Add("ESTUNITPRICE", estunitprice);

						SchemaColumn extlinenumber = new SchemaColumn();
						extlinenumber.Name = "EXTLINENUMBER";
						extlinenumber.CommonID = "ExternalLineNumber";
						extlinenumber.DataType = "V";
						extlinenumber.ParentObject = oTable;
						extlinenumber.Length = 22;
						extlinenumber.UseSearchOrder = 0;
						extlinenumber.ShowSearchOrder = 0;
						extlinenumber.DefaultValue = "";
						extlinenumber.HasCheckConstraint = false;
						oTable.Columns.Add("EXTLINENUMBER", extlinenumber);

						SchemaColumn extreqid = new SchemaColumn();
						extreqid.Name = "EXTREQID";
						extreqid.CommonID = "ExternalRequisitionId";
						extreqid.DataType = "V";
						extreqid.ParentObject = oTable;
						extreqid.Length = 100;
						extreqid.UseSearchOrder = 0;
						extreqid.ShowSearchOrder = 0;
						extreqid.DefaultValue = "";
						extreqid.HasCheckConstraint = false;
						oTable.Columns.Add("EXTREQID", extreqid);

						SchemaColumn itemtype = new SchemaColumn();
						itemtype.Name = "ITEMTYPE";
						itemtype.CommonID = "ItemType";
						itemtype.DataType = "V";
						itemtype.ParentObject = oTable;
						itemtype.Length = 1;
						itemtype.UseSearchOrder = 0;
						itemtype.ShowSearchOrder = 3;
						itemtype.DefaultValue = "P";
						itemtype.HasCheckConstraint = true;
						oTable.Columns.Add("ITEMTYPE", itemtype);

						SchemaColumn modby = new SchemaColumn();
						modby.Name = "MODBY";
						modby.CommonID = "LastModifiedBy";
						modby.DataType = "V";
						modby.ParentObject = oTable;
						modby.Length = 30;
						modby.UseSearchOrder = 0;
						modby.ShowSearchOrder = 0;
						modby.DefaultValue = "";
						modby.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modby);

						SchemaColumn moddttm = new SchemaColumn();
						moddttm.Name = "MODDTTM";
						moddttm.CommonID = "LastModifiedDateTime";
						moddttm.DataType = "T";
						moddttm.ParentObject = oTable;
						moddttm.Length = 0;
						moddttm.UseSearchOrder = 0;
						moddttm.ShowSearchOrder = 0;
						moddttm.DefaultValue = "";
						moddttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", moddttm);

						SchemaColumn lineitem = new SchemaColumn();
						lineitem.Name = "LINEITEM";
						lineitem.CommonID = "LineItem";
						lineitem.DataType = "I";
						lineitem.ParentObject = oTable;
						lineitem.Length = 0;
						lineitem.UseSearchOrder = 1;
						lineitem.ShowSearchOrder = 1;
						lineitem.DefaultValue = "";
						lineitem.HasCheckConstraint = false;
						lineitem.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("LineItem");
						oTable.Columns.Add("LINEITEM", lineitem);

						SchemaColumn lineitemsinglekey = new SchemaColumn();
						lineitemsinglekey.Name = "LINEITEMSINGLEKEY";
						lineitemsinglekey.CommonID = "LineItemSingleKey";
						lineitemsinglekey.DataType = "I";
						lineitemsinglekey.ParentObject = oTable;
						lineitemsinglekey.Length = 0;
						lineitemsinglekey.UseSearchOrder = 0;
						lineitemsinglekey.ShowSearchOrder = 0;
						lineitemsinglekey.DefaultValue = "";
						lineitemsinglekey.HasCheckConstraint = false;
						lineitemsinglekey.Key = "PRIMARY";
						lineitemsinglekey.RefTable = "ZEQ_LINEITEMSINGLE";
						oTable.PrimaryKeyColl.Add("LINEITEMSINGLEKEY");
						oTable.Columns.Add("LINEITEMSINGLEKEY", lineitemsinglekey);

						SchemaColumn needdt = new SchemaColumn();
						needdt.Name = "NEEDDT";
						needdt.CommonID = "NeedDate";
						needdt.DataType = "T";
						needdt.ParentObject = oTable;
						needdt.Length = 0;
						needdt.UseSearchOrder = 0;
						needdt.ShowSearchOrder = 0;
						needdt.DefaultValue = "";
						needdt.HasCheckConstraint = false;
						oTable.Columns.Add("NEEDDT", needdt);

						SchemaColumn prtkey = new SchemaColumn();
						prtkey.Name = "PRTKEY";
						prtkey.CommonID = "Part";
						prtkey.DataType = "I";
						prtkey.ParentObject = oTable;
						prtkey.Length = 0;
						prtkey.UseSearchOrder = 0;
						prtkey.ShowSearchOrder = 0;
						prtkey.DefaultValue = "1";
						prtkey.HasCheckConstraint = false;
						prtkey.FKey = "Inventory.PRTCAT";
						prtkey.FKeyAsCommonID = "Inventory.PartCatalog";
						prtkey.FKeyColName = "PRTKEY";
						oTable.Columns.Add("PRTKEY", prtkey);

						SchemaColumn polineitemkey = new SchemaColumn();
						polineitemkey.Name = "POLINEITEMKEY";
						polineitemkey.CommonID = "POLineItem";
						polineitemkey.DataType = "I";
						polineitemkey.ParentObject = oTable;
						polineitemkey.Length = 0;
						polineitemkey.UseSearchOrder = 0;
						polineitemkey.ShowSearchOrder = 0;
						polineitemkey.DefaultValue = "1";
						polineitemkey.HasCheckConstraint = false;
						polineitemkey.FKey = "Inventory.MaterialsManagement.POLINEITEM";
						polineitemkey.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderLineItem";
						polineitemkey.FKeyColName = "POLINEITEMKEY";
						oTable.Columns.Add("POLINEITEMKEY", polineitemkey);

						SchemaColumn qty = new SchemaColumn();
						qty.Name = "QTY";
						qty.CommonID = "Quantity";
						qty.DataType = "F";
						qty.ParentObject = oTable;
						qty.Length = 0;
						qty.UseSearchOrder = 0;
						qty.ShowSearchOrder = 0;
						qty.DefaultValue = "";
						qty.HasCheckConstraint = false;
						oTable.Columns.Add("QTY", qty);

						SchemaColumn qtyaccepted = new SchemaColumn();
						qtyaccepted.Name = "QTYACCEPTED";
						qtyaccepted.CommonID = "QuantityAccepted";
						qtyaccepted.DataType = "F";
						qtyaccepted.ParentObject = oTable;
						qtyaccepted.Length = 0;
						qtyaccepted.UseSearchOrder = 0;
						qtyaccepted.ShowSearchOrder = 0;
						qtyaccepted.DefaultValue = "";
						qtyaccepted.HasCheckConstraint = false;
						oTable.Columns.Add("QTYACCEPTED", qtyaccepted);

						SchemaColumn qtyintransit = new SchemaColumn();
						qtyintransit.Name = "QTYINTRANSIT";
						qtyintransit.CommonID = "QuantityInTransit";
						qtyintransit.DataType = "F";
						qtyintransit.ParentObject = oTable;
						qtyintransit.Length = 0;
						qtyintransit.UseSearchOrder = 0;
						qtyintransit.ShowSearchOrder = 0;
						qtyintransit.DefaultValue = "";
						qtyintransit.HasCheckConstraint = false;
						oTable.Columns.Add("QTYINTRANSIT", qtyintransit);

						SchemaColumn qtyissued = new SchemaColumn();
						qtyissued.Name = "QTYISSUED";
						qtyissued.CommonID = "QuantityIssued";
						qtyissued.DataType = "F";
						qtyissued.ParentObject = oTable;
						qtyissued.Length = 0;
						qtyissued.UseSearchOrder = 0;
						qtyissued.ShowSearchOrder = 0;
						qtyissued.DefaultValue = "";
						qtyissued.HasCheckConstraint = false;
						oTable.Columns.Add("QTYISSUED", qtyissued);

						SchemaColumn qtyordered = new SchemaColumn();
						qtyordered.Name = "QTYORDERED";
						qtyordered.CommonID = "QuantityOrdered";
						qtyordered.DataType = "F";
						qtyordered.ParentObject = oTable;
						qtyordered.Length = 0;
						qtyordered.UseSearchOrder = 0;
						qtyordered.ShowSearchOrder = 0;
						qtyordered.DefaultValue = "";
						qtyordered.HasCheckConstraint = false;
						oTable.Columns.Add("QTYORDERED", qtyordered);

						SchemaColumn qtyreceived = new SchemaColumn();
						qtyreceived.Name = "QTYRECEIVED";
						qtyreceived.CommonID = "QuantityReceived";
						qtyreceived.DataType = "F";
						qtyreceived.ParentObject = oTable;
						qtyreceived.Length = 0;
						qtyreceived.UseSearchOrder = 0;
						qtyreceived.ShowSearchOrder = 0;
						qtyreceived.DefaultValue = "";
						qtyreceived.HasCheckConstraint = false;
						oTable.Columns.Add("QTYRECEIVED", qtyreceived);

						SchemaColumn qtyreserved = new SchemaColumn();
						qtyreserved.Name = "QTYRESERVED";
						qtyreserved.CommonID = "QuantityReserved";
						qtyreserved.DataType = "F";
						qtyreserved.ParentObject = oTable;
						qtyreserved.Length = 0;
						qtyreserved.UseSearchOrder = 0;
						qtyreserved.ShowSearchOrder = 0;
						qtyreserved.DefaultValue = "";
						qtyreserved.HasCheckConstraint = false;
						oTable.Columns.Add("QTYRESERVED", qtyreserved);

						SchemaColumn requesttype = new SchemaColumn();
						requesttype.Name = "REQUESTTYPE";
						requesttype.CommonID = "RequestType";
						requesttype.DataType = "V";
						requesttype.ParentObject = oTable;
						requesttype.Length = 1;
						requesttype.UseSearchOrder = 0;
						requesttype.ShowSearchOrder = 0;
						requesttype.DefaultValue = "";
						requesttype.HasCheckConstraint = true;
						oTable.Columns.Add("REQUESTTYPE", requesttype);

						SchemaColumn requisitionkey = new SchemaColumn();
						requisitionkey.Name = "REQUISITIONKEY";
						requisitionkey.CommonID = "Requisition";
						requisitionkey.DataType = "I";
						requisitionkey.ParentObject = oTable;
						requisitionkey.Length = 0;
						requisitionkey.UseSearchOrder = 0;
						requisitionkey.ShowSearchOrder = 0;
						requisitionkey.DefaultValue = "1";
						requisitionkey.HasCheckConstraint = false;
						requisitionkey.FKey = "Inventory.MaterialsManagement.REQUISITION";
						requisitionkey.FKeyAsCommonID = "Inventory.MaterialsManagement.Requisition";
						requisitionkey.FKeyColName = "REQUISITIONKEY";
						requisitionkey.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Requisition");
						oTable.Columns.Add("REQUISITIONKEY", requisitionkey);

						SchemaColumn status = new SchemaColumn();
						status.Name = "STATUS";
						status.CommonID = "Status";
						status.DataType = "V";
						status.ParentObject = oTable;
						status.Length = 1;
						status.UseSearchOrder = 0;
						status.ShowSearchOrder = 4;
						status.DefaultValue = "I";
						status.HasCheckConstraint = true;
						oTable.Columns.Add("STATUS", status);

						SchemaColumn suggestedbuyer = new SchemaColumn();
						suggestedbuyer.Name = "SUGGESTEDBUYER";
						suggestedbuyer.CommonID = "SuggestedBuyer";
						suggestedbuyer.DataType = "V";
						suggestedbuyer.ParentObject = oTable;
						suggestedbuyer.Length = 12;
						suggestedbuyer.UseSearchOrder = 0;
						suggestedbuyer.ShowSearchOrder = 0;
						suggestedbuyer.DefaultValue = " ";
						suggestedbuyer.HasCheckConstraint = false;
						suggestedbuyer.FKey = "Resources.EMPLOYEE";
						suggestedbuyer.FKeyAsCommonID = "Resources.Employee";
						suggestedbuyer.FKeyColName = "EMPID";
						oTable.Columns.Add("SUGGESTEDBUYER", suggestedbuyer);

						SchemaColumn suggestedmfgr = new SchemaColumn();
						suggestedmfgr.Name = "SUGGESTEDMFGRKEY";
						suggestedmfgr.CommonID = "SuggestedManufacturer";
						suggestedmfgr.DataType = "I";
						suggestedmfgr.ParentObject = oTable;
						suggestedmfgr.Length = 0;
						suggestedmfgr.UseSearchOrder = 0;
						suggestedmfgr.ShowSearchOrder = 0;
						suggestedmfgr.DefaultValue = "1";
						suggestedmfgr.HasCheckConstraint = false;
						suggestedmfgr.FKey = "Resources.MFG";
						suggestedmfgr.FKeyAsCommonID = "Resources.Manufacturer";
						suggestedmfgr.FKeyColName = "MFGKEY";
						oTable.Columns.Add("SUGGESTEDMFGRKEY", suggestedmfgr);

						SchemaColumn suggestedmfgrprt = new SchemaColumn();
						suggestedmfgrprt.Name = "SUGGESTEDMFGRPRT";
						suggestedmfgrprt.CommonID = "SuggestedManufacturerPart";
						suggestedmfgrprt.DataType = "I";
						suggestedmfgrprt.ParentObject = oTable;
						suggestedmfgrprt.Length = 0;
						suggestedmfgrprt.UseSearchOrder = 0;
						suggestedmfgrprt.ShowSearchOrder = 0;
						suggestedmfgrprt.DefaultValue = "1";
						suggestedmfgrprt.HasCheckConstraint = false;
						suggestedmfgrprt.FKey = "Inventory.PRTMFGCT";
						suggestedmfgrprt.FKeyAsCommonID = "Inventory.ManufacturerCatalog";
						suggestedmfgrprt.FKeyColName = "MFGCATKEY";
						oTable.Columns.Add("SUGGESTEDMFGRPRT", suggestedmfgrprt);

						SchemaColumn suggestedvendor = new SchemaColumn();
						suggestedvendor.Name = "SUGGESTEDVENDORKEY";
						suggestedvendor.CommonID = "SuggestedVendor";
						suggestedvendor.DataType = "I";
						suggestedvendor.ParentObject = oTable;
						suggestedvendor.Length = 0;
						suggestedvendor.UseSearchOrder = 0;
						suggestedvendor.ShowSearchOrder = 0;
						suggestedvendor.DefaultValue = "1";
						suggestedvendor.HasCheckConstraint = false;
						suggestedvendor.FKey = "Resources.VEND";
						suggestedvendor.FKeyAsCommonID = "Resources.Vendor";
						suggestedvendor.FKeyColName = "VENDKEY";
						oTable.Columns.Add("SUGGESTEDVENDORKEY", suggestedvendor);

						SchemaColumn suggestedvendorprt = new SchemaColumn();
						suggestedvendorprt.Name = "SUGGESTEDVENDORPRT";
						suggestedvendorprt.CommonID = "SuggestedVendorPart";
						suggestedvendorprt.DataType = "I";
						suggestedvendorprt.ParentObject = oTable;
						suggestedvendorprt.Length = 0;
						suggestedvendorprt.UseSearchOrder = 0;
						suggestedvendorprt.ShowSearchOrder = 0;
						suggestedvendorprt.DefaultValue = "1";
						suggestedvendorprt.HasCheckConstraint = false;
						suggestedvendorprt.FKey = "Inventory.PRTVENCT";
						suggestedvendorprt.FKeyAsCommonID = "Inventory.VendorCatalog";
						suggestedvendorprt.FKeyColName = "VENDCATKEY";
						oTable.Columns.Add("SUGGESTEDVENDORPRT", suggestedvendorprt);

						SchemaColumn suggestedvendorsite = new SchemaColumn();
						suggestedvendorsite.Name = "SUGGESTEDVENDORSITE";
						suggestedvendorsite.CommonID = "SuggestedVendorSite";
						suggestedvendorsite.DataType = "I";
						suggestedvendorsite.ParentObject = oTable;
						suggestedvendorsite.Length = 0;
						suggestedvendorsite.UseSearchOrder = 0;
						suggestedvendorsite.ShowSearchOrder = 0;
						suggestedvendorsite.DefaultValue = "1";
						suggestedvendorsite.HasCheckConstraint = false;
						suggestedvendorsite.FKey = "Resources.CONTACT";
						suggestedvendorsite.FKeyAsCommonID = "Resources.Contact";
						suggestedvendorsite.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("SUGGESTEDVENDORSITE", suggestedvendorsite);

						SchemaColumn supplierstkareakey = new SchemaColumn();
						supplierstkareakey.Name = "SUPPLIERSTKAREAKEY";
						supplierstkareakey.CommonID = "SupplierStockArea";
						supplierstkareakey.DataType = "I";
						supplierstkareakey.ParentObject = oTable;
						supplierstkareakey.Length = 0;
						supplierstkareakey.UseSearchOrder = 0;
						supplierstkareakey.ShowSearchOrder = 0;
						supplierstkareakey.DefaultValue = "1";
						supplierstkareakey.HasCheckConstraint = false;
						supplierstkareakey.FKey = "Inventory.PRTAREA";
						supplierstkareakey.FKeyAsCommonID = "Inventory.StockArea";
						supplierstkareakey.FKeyColName = "STKAREAKEY";
						oTable.Columns.Add("SUPPLIERSTKAREAKEY", supplierstkareakey);

						SchemaColumn prtuom = new SchemaColumn();
						prtuom.Name = "PRTUOM";
						prtuom.CommonID = "UnitOfStock";
						prtuom.DataType = "V";
						prtuom.ParentObject = oTable;
						prtuom.Length = 10;
						prtuom.UseSearchOrder = 0;
						prtuom.ShowSearchOrder = 0;
						prtuom.DefaultValue = " ";
						prtuom.HasCheckConstraint = false;
						prtuom.FKey = "Inventory.INVENTORYUOM";
						prtuom.FKeyAsCommonID = "Inventory.UnitOfMeasure";
						prtuom.FKeyColName = "CODE";
						oTable.Columns.Add("PRTUOM", prtuom);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}
		/// <summary>
		/// Gets the schema table
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = LineItemSingleBase.GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>
		/// Sets the data value using the dot notation name
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case ("ADDBY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.ADDBY) {
							_lineItemSingleBaseData.SetDirty("ADDBY");
							_lineItemSingleBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _lineItemSingleBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("ADDBY");
						} else {
							_lineItemSingleBaseData.SetNotNull("ADDBY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("ADDDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime)value != _lineItemSingleBaseData.ADDDTTM) {
							_lineItemSingleBaseData.SetDirty("ADDDTTM");
							_lineItemSingleBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _lineItemSingleBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("ADDDTTM");
						} else {
							_lineItemSingleBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case ("COMMENTS"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.COMMENTS) {
							_lineItemSingleBaseData.SetDirty("COMMENTS");
							_lineItemSingleBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _lineItemSingleBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("COMMENTS");
						} else {
							_lineItemSingleBaseData.SetNotNull("COMMENTS");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("DELIVERYCNTCT"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.DELIVERYCNTCT) {
							_lineItemSingleBaseData.SetDirty("DELIVERYCNTCT");
							_lineItemSingleBaseData.DELIVERYCNTCT = (int)value;
							InternalOnPropertyChanged("DELIVERYCNTCT", _lineItemSingleBaseData.DELIVERYCNTCT);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("DELIVERYCNTCT");
						} else {
							_lineItemSingleBaseData.SetNotNull("DELIVERYCNTCT");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("DESCRIPTION"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.DESCRIPTION) {
							_lineItemSingleBaseData.SetDirty("DESCRIPTION");
							_lineItemSingleBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _lineItemSingleBaseData.DESCRIPTION);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("DESCRIPTION");
						} else {
							_lineItemSingleBaseData.SetNotNull("DESCRIPTION");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("DESCRIPTION_SEARCH"):
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.DESCRIPTION_SEARCH) {
							_lineItemSingleBaseData.SetDirty("DESCRIPTION_SEARCH");
							_lineItemSingleBaseData.DESCRIPTION_SEARCH = (string)value;
							InternalOnPropertyChanged("DESCRIPTION_SEARCH", _lineItemSingleBaseData.DESCRIPTION_SEARCH);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("DESCRIPTION_SEARCH");
						} else {
							_lineItemSingleBaseData.SetNotNull("DESCRIPTION_SEARCH");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("ESTUNITPRICE"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.ESTUNITPRICE) {
							_lineItemSingleBaseData.SetDirty("ESTUNITPRICE");
							_lineItemSingleBaseData.ESTUNITPRICE = (double)value;
							InternalOnPropertyChanged("ESTUNITPRICE", _lineItemSingleBaseData.ESTUNITPRICE);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("ESTUNITPRICE");
						} else {
							_lineItemSingleBaseData.SetNotNull("ESTUNITPRICE");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("EXTLINENUMBER"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.EXTLINENUMBER) {
							_lineItemSingleBaseData.SetDirty("EXTLINENUMBER");
							_lineItemSingleBaseData.EXTLINENUMBER = (string)value;
							InternalOnPropertyChanged("EXTLINENUMBER", _lineItemSingleBaseData.EXTLINENUMBER);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("EXTLINENUMBER");
						} else {
							_lineItemSingleBaseData.SetNotNull("EXTLINENUMBER");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("EXTREQID"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.EXTREQID) {
							_lineItemSingleBaseData.SetDirty("EXTREQID");
							_lineItemSingleBaseData.EXTREQID = (string)value;
							InternalOnPropertyChanged("EXTREQID", _lineItemSingleBaseData.EXTREQID);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("EXTREQID");
						} else {
							_lineItemSingleBaseData.SetNotNull("EXTREQID");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("ITEMTYPE"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is RequisitionItemType) {
						SetProperty("ItemType", value);
					} else if (value is string) {
						if ((string)value != _lineItemSingleBaseData.ITEMTYPE) {
							_lineItemSingleBaseData.SetDirty("ITEMTYPE");
							_lineItemSingleBaseData.ITEMTYPE = (string)value;
							InternalOnPropertyChanged("ITEMTYPE", _lineItemSingleBaseData.ITEMTYPE);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("ITEMTYPE");
						} else {
							_lineItemSingleBaseData.SetNotNull("ITEMTYPE");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("LINEITEM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.LINEITEM) {
							_lineItemSingleBaseData.SetDirty("LINEITEM");
							IsValid = false; // inform the overall object that saving is necessary.					
							_lineItemSingleBaseData.LINEITEM = (int)value;
							InternalOnPropertyChanged("LINEITEM", _lineItemSingleBaseData.LINEITEM);
							if (IsEmptyValue(value)) {
								this.SetDataValue("LINEITEMSINGLEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("LINEITEM");
						} else {
							_lineItemSingleBaseData.SetNotNull("LINEITEM");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("LINEITEMSINGLEKEY"):

					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.LINEITEMSINGLEKEY) {
							_lineItemSingleBaseData.SetDirty("LINEITEMSINGLEKEY");
							IsValid = false; // inform the overall object that saving is necessary.					
							IsLoaded = false;
							_lineItemSingleBaseData.LINEITEMSINGLEKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("LINEITEMSINGLEKEY", _lineItemSingleBaseData.LINEITEMSINGLEKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("LINEITEMSINGLEKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("LINEITEMSINGLEKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("MODBY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.MODBY) {
							_lineItemSingleBaseData.SetDirty("MODBY");
							_lineItemSingleBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _lineItemSingleBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("MODBY");
						} else {
							_lineItemSingleBaseData.SetNotNull("MODBY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("MODDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime)value != _lineItemSingleBaseData.MODDTTM) {
							_lineItemSingleBaseData.SetDirty("MODDTTM");
							_lineItemSingleBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _lineItemSingleBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("MODDTTM");
						} else {
							_lineItemSingleBaseData.SetNotNull("MODDTTM");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case ("NEEDDT"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime)value != _lineItemSingleBaseData.NEEDDT) {
							_lineItemSingleBaseData.SetDirty("NEEDDT");
							_lineItemSingleBaseData.NEEDDT = (System.DateTime)value;
							InternalOnPropertyChanged("NEEDDT", _lineItemSingleBaseData.NEEDDT);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("NEEDDT");
						} else {
							_lineItemSingleBaseData.SetNotNull("NEEDDT");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case ("POLINEITEMKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.POLINEITEMKEY) {
							_lineItemSingleBaseData.SetDirty("POLINEITEMKEY");
							_lineItemSingleBaseData.POLINEITEMKEY = (int)value;
							InternalOnPropertyChanged("POLINEITEMKEY", _lineItemSingleBaseData.POLINEITEMKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("POLINEITEMKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("POLINEITEMKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("PRTKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.PRTKEY) {
							_lineItemSingleBaseData.SetDirty("PRTKEY");
							_lineItemSingleBaseData.PRTKEY = (int)value;
							InternalOnPropertyChanged("PRTKEY", _lineItemSingleBaseData.PRTKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("PRTKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("PRTKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("PRTUOM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.PRTUOM) {
							_lineItemSingleBaseData.SetDirty("PRTUOM");
							_lineItemSingleBaseData.PRTUOM = (string)value;
							InternalOnPropertyChanged("PRTUOM", _lineItemSingleBaseData.PRTUOM);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("PRTUOM");
						} else {
							_lineItemSingleBaseData.SetNotNull("PRTUOM");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("QTY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTY) {
							_lineItemSingleBaseData.SetDirty("QTY");
							_lineItemSingleBaseData.QTY = (double)value;
							InternalOnPropertyChanged("QTY", _lineItemSingleBaseData.QTY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTY");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYACCEPTED"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYACCEPTED) {
							_lineItemSingleBaseData.SetDirty("QTYACCEPTED");
							_lineItemSingleBaseData.QTYACCEPTED = (double)value;
							InternalOnPropertyChanged("QTYACCEPTED", _lineItemSingleBaseData.QTYACCEPTED);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYACCEPTED");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYACCEPTED");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYINTRANSIT"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYINTRANSIT) {
							_lineItemSingleBaseData.SetDirty("QTYINTRANSIT");
							_lineItemSingleBaseData.QTYINTRANSIT = (double)value;
							InternalOnPropertyChanged("QTYINTRANSIT", _lineItemSingleBaseData.QTYINTRANSIT);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYINTRANSIT");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYINTRANSIT");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYISSUED"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYISSUED) {
							_lineItemSingleBaseData.SetDirty("QTYISSUED");
							_lineItemSingleBaseData.QTYISSUED = (double)value;
							InternalOnPropertyChanged("QTYISSUED", _lineItemSingleBaseData.QTYISSUED);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYISSUED");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYISSUED");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYORDERED"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYORDERED) {
							_lineItemSingleBaseData.SetDirty("QTYORDERED");
							_lineItemSingleBaseData.QTYORDERED = (double)value;
							InternalOnPropertyChanged("QTYORDERED", _lineItemSingleBaseData.QTYORDERED);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYORDERED");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYORDERED");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYRECEIVED"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYRECEIVED) {
							_lineItemSingleBaseData.SetDirty("QTYRECEIVED");
							_lineItemSingleBaseData.QTYRECEIVED = (double)value;
							InternalOnPropertyChanged("QTYRECEIVED", _lineItemSingleBaseData.QTYRECEIVED);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYRECEIVED");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYRECEIVED");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("QTYRESERVED"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double)value != _lineItemSingleBaseData.QTYRESERVED) {
							_lineItemSingleBaseData.SetDirty("QTYRESERVED");
							_lineItemSingleBaseData.QTYRESERVED = (double)value;
							InternalOnPropertyChanged("QTYRESERVED", _lineItemSingleBaseData.QTYRESERVED);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("QTYRESERVED");
						} else {
							_lineItemSingleBaseData.SetNotNull("QTYRESERVED");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
					}
					break;
				case ("REQUESTTYPE"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is RequisitionRequestType) {
						SetProperty("RequestType", value);
					} else if (value is string) {
						if ((string)value != _lineItemSingleBaseData.REQUESTTYPE) {
							_lineItemSingleBaseData.SetDirty("REQUESTTYPE");
							_lineItemSingleBaseData.REQUESTTYPE = (string)value;
							InternalOnPropertyChanged("REQUESTTYPE", _lineItemSingleBaseData.REQUESTTYPE);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("REQUESTTYPE");
						} else {
							_lineItemSingleBaseData.SetNotNull("REQUESTTYPE");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("REQUISITIONKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.REQUISITIONKEY) {
							_lineItemSingleBaseData.SetDirty("REQUISITIONKEY");
							IsValid = false; // inform the overall object that saving is necessary.					
							_lineItemSingleBaseData.REQUISITIONKEY = (int)value;
							InternalOnPropertyChanged("REQUISITIONKEY", _lineItemSingleBaseData.REQUISITIONKEY);
							if (IsEmptyValue(value)) {
								this.SetDataValue("LINEITEMSINGLEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("REQUISITIONKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("REQUISITIONKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("STATUS"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is RequisitionStatus) {
						SetProperty("Status", value);
					} else if (value is string) {
						if ((string)value != _lineItemSingleBaseData.STATUS) {
							_lineItemSingleBaseData.SetDirty("STATUS");
							_lineItemSingleBaseData.STATUS = (string)value;
							InternalOnPropertyChanged("STATUS", _lineItemSingleBaseData.STATUS);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("STATUS");
						} else {
							_lineItemSingleBaseData.SetNotNull("STATUS");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDBUYER"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _lineItemSingleBaseData.SUGGESTEDBUYER) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDBUYER");
							_lineItemSingleBaseData.SUGGESTEDBUYER = (string)value;
							InternalOnPropertyChanged("SUGGESTEDBUYER", _lineItemSingleBaseData.SUGGESTEDBUYER);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDBUYER");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDBUYER");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDMFGRKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUGGESTEDMFGRKEY) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRKEY");
							_lineItemSingleBaseData.SUGGESTEDMFGRKEY = (int)value;
							InternalOnPropertyChanged("SUGGESTEDMFGRKEY", _lineItemSingleBaseData.SUGGESTEDMFGRKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDMFGRPRT"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUGGESTEDMFGRPRT) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRPRT");
							_lineItemSingleBaseData.SUGGESTEDMFGRPRT = (int)value;
							InternalOnPropertyChanged("SUGGESTEDMFGRPRT", _lineItemSingleBaseData.SUGGESTEDMFGRPRT);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRPRT");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRPRT");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDVENDORKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUGGESTEDVENDORKEY) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORKEY");
							_lineItemSingleBaseData.SUGGESTEDVENDORKEY = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORKEY", _lineItemSingleBaseData.SUGGESTEDVENDORKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDVENDORPRT"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUGGESTEDVENDORPRT) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORPRT");
							_lineItemSingleBaseData.SUGGESTEDVENDORPRT = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORPRT", _lineItemSingleBaseData.SUGGESTEDVENDORPRT);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORPRT");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORPRT");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("SUGGESTEDVENDORSITE"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUGGESTEDVENDORSITE) {
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORSITE");
							_lineItemSingleBaseData.SUGGESTEDVENDORSITE = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORSITE", _lineItemSingleBaseData.SUGGESTEDVENDORSITE);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORSITE");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORSITE");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case ("SUPPLIERSTKAREAKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _lineItemSingleBaseData.SUPPLIERSTKAREAKEY) {
							_lineItemSingleBaseData.SetDirty("SUPPLIERSTKAREAKEY");
							_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = (int)value;
							InternalOnPropertyChanged("SUPPLIERSTKAREAKEY", _lineItemSingleBaseData.SUPPLIERSTKAREAKEY);
						}
						if (IsEmptyValue(value)) {
							_lineItemSingleBaseData.SetNull("SUPPLIERSTKAREAKEY");
						} else {
							_lineItemSingleBaseData.SetNotNull("SUPPLIERSTKAREAKEY");
						}
					} else {
						result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues() {
			_lineItemSingleBaseData.ADDBY = NullDefault.StringDefault;
			_lineItemSingleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_lineItemSingleBaseData.COMMENTS = NullDefault.StringDefault;
			_lineItemSingleBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
			_lineItemSingleBaseData.DESCRIPTION = NullDefault.StringDefault;
			_lineItemSingleBaseData.ESTUNITPRICE = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.EXTLINENUMBER = NullDefault.StringDefault;
			_lineItemSingleBaseData.EXTREQID = NullDefault.StringDefault;
			_lineItemSingleBaseData.ITEMTYPE = "P";
			_lineItemSingleBaseData.LINEITEM = NullDefault.IntDefault;
			_lineItemSingleBaseData.LINEITEMSINGLEKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.MODBY = NullDefault.StringDefault;
			_lineItemSingleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_lineItemSingleBaseData.NEEDDT = NullDefault.DateTimeDefault;
			_lineItemSingleBaseData.POLINEITEMKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.PRTKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.PRTUOM = NullDefault.StringDefault;
			_lineItemSingleBaseData.QTY = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYACCEPTED = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYINTRANSIT = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYISSUED = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYORDERED = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.QTYRESERVED = NullDefault.DoubleDefault;
			_lineItemSingleBaseData.REQUESTTYPE = NullDefault.StringDefault;
			_lineItemSingleBaseData.REQUISITIONKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.STATUS = "I";
			_lineItemSingleBaseData.SUGGESTEDBUYER = NullDefault.StringDefault;
			_lineItemSingleBaseData.SUGGESTEDMFGRKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.SUGGESTEDMFGRPRT = NullDefault.IntDefault;
			_lineItemSingleBaseData.SUGGESTEDVENDORKEY = NullDefault.IntDefault;
			_lineItemSingleBaseData.SUGGESTEDVENDORPRT = NullDefault.IntDefault;
			_lineItemSingleBaseData.SUGGESTEDVENDORSITE = NullDefault.IntDefault;
			_lineItemSingleBaseData.SUPPLIERSTKAREAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// A container of the columns comprising this table.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LineItemSingleBaseData : ComponentData<LineItemSingleBaseData> {
			public string ADDBY;
			public DateTime ADDDTTM;
			public string COMMENTS;
			public int DELIVERYCNTCT;
			public string DESCRIPTION;
			public string DESCRIPTION_SEARCH;
			public double ESTUNITPRICE;
			public string EXTLINENUMBER;
			public string EXTREQID;
			public string ITEMTYPE;
			public int LINEITEM;
			public int LINEITEMSINGLEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime NEEDDT;
			public int POLINEITEMKEY;
			public int PRTKEY;
			public string PRTUOM;
			public double QTY;
			public double QTYACCEPTED;
			public double QTYINTRANSIT;
			public double QTYISSUED;
			public double QTYORDERED;
			public double QTYRECEIVED;
			public double QTYRESERVED;
			public string REQUESTTYPE;
			public int REQUISITIONKEY;
			public string STATUS;
			public string SUGGESTEDBUYER;
			public int SUGGESTEDMFGRKEY;
			public int SUGGESTEDMFGRPRT;
			public int SUGGESTEDVENDORKEY;
			public int SUGGESTEDVENDORPRT;
			public int SUGGESTEDVENDORSITE;
			public int SUPPLIERSTKAREAKEY;
			public LineItemSingleBaseData() : base(35) { } // 35 == number of columns
			public override int GetColumnIndex(string name) {
				int retVal = -1;
				switch (name.ToUpper()) {
					case ("ADDBY"):
						retVal = 0;
						break;
					case ("ADDDTTM"):
						retVal = 1;
						break;
					case ("COMMENTS"):
						retVal = 2;
						break;
					case ("DELIVERYCNTCT"):
						retVal = 3;
						break;
					case ("DESCRIPTION"):
						retVal = 4;
						break;
					case ("DESCRIPTION_SEARCH"):
						retVal = 5;
						break;
					case ("ESTUNITPRICE"):
						retVal = 6;
						break;
					case ("EXTLINENUMBER"):
						retVal = 7;
						break;
					case ("EXTREQID"):
						retVal = 8;
						break;
					case ("ITEMTYPE"):
						retVal = 9;
						break;
					case ("LINEITEM"):
						retVal = 10;
						break;
					case ("LINEITEMSINGLEKEY"):
						retVal = 11;
						break;
					case ("MODBY"):
						retVal = 12;
						break;
					case ("MODDTTM"):
						retVal = 13;
						break;
					case ("NEEDDT"):
						retVal = 14;
						break;
					case ("POLINEITEMKEY"):
						retVal = 15;
						break;
					case ("PRTKEY"):
						retVal = 16;
						break;
					case ("PRTUOM"):
						retVal = 17;
						break;
					case ("QTY"):
						retVal = 18;
						break;
					case ("QTYACCEPTED"):
						retVal = 19;
						break;
					case ("QTYINTRANSIT"):
						retVal = 20;
						break;
					case ("QTYISSUED"):
						retVal = 21;
						break;
					case ("QTYORDERED"):
						retVal = 22;
						break;
					case ("QTYRECEIVED"):
						retVal = 23;
						break;
					case ("QTYRESERVED"):
						retVal = 24;
						break;
					case ("REQUESTTYPE"):
						retVal = 25;
						break;
					case ("REQUISITIONKEY"):
						retVal = 26;
						break;
					case ("STATUS"):
						retVal = 27;
						break;
					case ("SUGGESTEDBUYER"):
						retVal = 28;
						break;
					case ("SUGGESTEDMFGRKEY"):
						retVal = 29;
						break;
					case ("SUGGESTEDMFGRPRT"):
						retVal = 30;
						break;
					case ("SUGGESTEDVENDORKEY"):
						retVal = 31;
						break;
					case ("SUGGESTEDVENDORPRT"):
						retVal = 32;
						break;
					case ("SUGGESTEDVENDORSITE"):
						retVal = 33;
						break;
					case ("SUPPLIERSTKAREAKEY"):
						retVal = 34;
						break;
				}
				return retVal;
			}
			protected override void Copy(LineItemSingleBaseData from, LineItemSingleBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.DELIVERYCNTCT = from.DELIVERYCNTCT;
				to.DESCRIPTION = from.DESCRIPTION;
				to.DESCRIPTION_SEARCH = from.DESCRIPTION_SEARCH;
				to.ESTUNITPRICE = from.ESTUNITPRICE;
				to.EXTLINENUMBER = from.EXTLINENUMBER;
				to.EXTREQID = from.EXTREQID;
				to.ITEMTYPE = from.ITEMTYPE;
				to.LINEITEM = from.LINEITEM;
				to.LINEITEMSINGLEKEY = from.LINEITEMSINGLEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDDT = from.NEEDDT;
				to.POLINEITEMKEY = from.POLINEITEMKEY;
				to.PRTKEY = from.PRTKEY;
				to.PRTUOM = from.PRTUOM;
				to.QTY = from.QTY;
				to.QTYACCEPTED = from.QTYACCEPTED;
				to.QTYINTRANSIT = from.QTYINTRANSIT;
				to.QTYISSUED = from.QTYISSUED;
				to.QTYORDERED = from.QTYORDERED;
				to.QTYRECEIVED = from.QTYRECEIVED;
				to.QTYRESERVED = from.QTYRESERVED;
				to.REQUESTTYPE = from.REQUESTTYPE;
				to.REQUISITIONKEY = from.REQUISITIONKEY;
				to.STATUS = from.STATUS;
				to.SUGGESTEDBUYER = from.SUGGESTEDBUYER;
				to.SUGGESTEDMFGRKEY = from.SUGGESTEDMFGRKEY;
				to.SUGGESTEDMFGRPRT = from.SUGGESTEDMFGRPRT;
				to.SUGGESTEDVENDORKEY = from.SUGGESTEDVENDORKEY;
				to.SUGGESTEDVENDORPRT = from.SUGGESTEDVENDORPRT;
				to.SUGGESTEDVENDORSITE = from.SUGGESTEDVENDORSITE;
				to.SUPPLIERSTKAREAKEY = from.SUPPLIERSTKAREAKEY;
			}
		}
	}
}
