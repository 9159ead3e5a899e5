/*
 * Maps one PURCHASEORDER row onto a business component. Typed properties read and write the
 * private PurchaseOrderBaseData store, load the row on first touch through CanAutoLoad and
 * LoadByKey, and flag each column dirty, null or not null as it changes. Foreign-key properties
 * keep a stored key and a child component from GetChild in step, and put a placeholder key (" " or
 * 1) in place of the null default. Child collections are given the order key so they hold this
 * order's rows. GetDataValue and SetDataValue reach raw columns by name. Static GetSchemaTable
 * builds and caches the table description, and GetFKRelationships adds its eight foreign keys to a
 * shared pool.
 */
#pragma warning disable 1591

namespace Welririx.Inventory.MaterialsManagement {
	using System;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;


using Welririx.Resources;

	/// <summary>
	/// Exposes only two members of a purchase order: its key and its line-item collection.
	/// PurchaseOrderBase implements both, and supplies the line items through a collection it
	/// creates on demand.
	/// </summary>
	public interface IPurchaseOrderBase : IComponent
	{
		/// <summary>
		/// Integer primary key; in PurchaseOrderBase its setter clears the valid and loaded state
		/// whenever the value actually changes.
		/// </summary>
		int PurchaseOrderKey { get; set; }
		/// <summary>
		/// Read-only here; the implementation hands out a collection bound to this order's key when
		/// the collection is first created.
		/// </summary>
		IPurchaseOrderLineItemCollection PurchaseOrderLineItems { get; }
	}
/// <summary>
/// Base object for the PurchaseOrder business component.
/// </summary>
///
	[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PurchaseOrderBase : Component, IPurchaseOrderBase
	{
        #region Member Variables
        
        /// <summary>
        /// Holds the data for this object.
        /// </summary>
        private PurchaseOrderBaseData _purchaseOrderBaseData = new PurchaseOrderBaseData();
        #endregion

		#region Public Properties

//
// Employee EmployeeID is encoded into the Buyer.
//
    /// <summary>
    ///  Documentation comments for Buyer 
    /// </summary>
		public virtual Welririx.Resources.IEmployee Buyer
		{
        	// Getter for a foreign key held as an employee ID string in BUYER. It loads the row if
        	// allowed, replaces the null default with the placeholder " ", and then asks GetChild
        	// for the Employee child. A child created with a default key receives the stored ID.
        	// An existing child instead writes its ID back into the store. The return value is
        	// whatever GetChild placed in oComp, cast to IEmployee.
        	get
				{
				// Loads first so the placeholder check below sees the stored value rather than the
				// null default that the constructor sets.
				if (CanAutoLoad("BUYER")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				// The placeholder " " matches the BUYER column's schema default. SetNotNull is
				// called here but SetDirty is not, so reading Buyer on a new object changes the
				// stored value without marking the column dirty.
				if (this._purchaseOrderBaseData.BUYER == NullDefault.StringDefault)
				{
					this._purchaseOrderBaseData.BUYER = " ";
					this._purchaseOrderBaseData.SetNotNull("BUYER");
				}
							// GetChild reports in the first entry of its Result whether the child
							// was just created with a default key; the two branches below depend
							// on that code.
							oResult = GetChild("Welririx.Resources.Employee", "Buyer", ref oComp, true);
							// New child: push the stored ID into it so it refers to the same
							// employee as the column. For example, a BUYER of "ABC" makes the
							// fresh child's EmployeeID "ABC".
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((Welririx.Resources.IEmployee)oComp).EmployeeID = this._purchaseOrderBaseData.BUYER;
							}
							else if (oComp != null)
							{
								// Existing child: its ID overwrites the column.
								// InternalOnPropertyChanged is raised on every read that takes
								// this branch, whether or not the ID actually differed.
								this._purchaseOrderBaseData.BUYER = ((Welririx.Resources.IEmployee)oComp).EmployeeID;
								InternalOnPropertyChanged("BUYER", this._purchaseOrderBaseData.BUYER);
							}
				return (Welririx.Resources.IEmployee)oComp;
				}
			// Setter keeps the BUYER column and the attached child in agreement for three kinds of
			// value: null, an employee with an empty ID, and an employee with a real ID.
			set
				{
				if (CanAutoLoad("BUYER")) LoadByKey();

					bool bChanged = false;
					// A change is counted when a null value meets a column that is not the null
					// default, or when a value's ID differs from the stored one. Only then is
					// BUYER marked dirty and the event raised. Assigning an employee with an equal
					// ID still runs SetChild below.
					if ((value == null && this._purchaseOrderBaseData.BUYER != NullDefault.StringDefault)
										|| (value != null && this._purchaseOrderBaseData.BUYER != value.EmployeeID))
					{
						this._purchaseOrderBaseData.SetDirty("BUYER");
						bChanged = true;
					}
					// Null and an empty EmployeeID both detach the child and store the
					// placeholder. Example: BUYER holds "ABC" and the value has ID "". The
					// comparison above finds "ABC" != "", so the column is dirtied, the child
					// removed and BUYER becomes " ".
					if (value == null || value.EmployeeID == string.Empty)
					{
						RemoveChild("Welririx.Resources.Employee", "Buyer");
						this._purchaseOrderBaseData.BUYER = " ";
					}
					else
					{
						SetChild("Welririx.Resources.Employee", "Buyer", value);
						this._purchaseOrderBaseData.BUYER = value.EmployeeID;
					}
					// This setter never leaves the column flagged null, because even the detached
					// case stores the placeholder " ".
					this._purchaseOrderBaseData.SetNotNull("BUYER");
					if (bChanged)
					{
						// The event carries the stored value after normalisation, so listeners see
						// " " rather than the empty ID that was passed.
						InternalOnPropertyChanged("BUYER", this._purchaseOrderBaseData.BUYER);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for Comments 
    /// </summary>
		public virtual string Comments
		{
        	// Plain string column with no child component. The getter only loads on demand and
        	// returns the stored text, which is the null default when the column was emptied.
        	get
				{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return this._purchaseOrderBaseData.COMMENTS;
				}
			set
				{
				if (CanAutoLoad("COMMENTS")) LoadByKey();

					// Dirtiness is decided on the raw value before normalisation, so the
					// comparison uses what the caller passed, not what ends up stored.
					bool bChanged = false;
					if (this._purchaseOrderBaseData.COMMENTS != value)
					{
						this._purchaseOrderBaseData.SetDirty("COMMENTS");
						bChanged = true;
					}
					// Empty input is stored as NullDefault.StringDefault and flagged null;
					// anything else is stored as given and flagged not null. The event below then
					// reports the stored form.
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("COMMENTS");
						this._purchaseOrderBaseData.COMMENTS = NullDefault.StringDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("COMMENTS");
						this._purchaseOrderBaseData.COMMENTS = value;
					}
					if (bChanged)
					{
						InternalOnPropertyChanged("COMMENTS", this._purchaseOrderBaseData.COMMENTS);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for ExternalId 
    /// </summary>
		public virtual string ExternalId
		{
        	// Same pattern as Comments, applied to the EXTID column, whose schema length is 100.
        	get
				{
				if (CanAutoLoad("EXTID")) LoadByKey();
				return this._purchaseOrderBaseData.EXTID;
				}
			set
				{
				if (CanAutoLoad("EXTID")) LoadByKey();

					bool bChanged = false;
					if (this._purchaseOrderBaseData.EXTID != value)
					{
						this._purchaseOrderBaseData.SetDirty("EXTID");
						bChanged = true;
					}
					// As for Comments, IsEmptyValue decides between flagging EXTID null with the
					// null default and storing the value as given.
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("EXTID");
						this._purchaseOrderBaseData.EXTID = NullDefault.StringDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("EXTID");
						this._purchaseOrderBaseData.EXTID = value;
					}
					if (bChanged)
					{
						InternalOnPropertyChanged("EXTID", this._purchaseOrderBaseData.EXTID);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for FOBTerms 
    /// </summary>
		public virtual IFOBTerms FOBTerms
		{
        	// Same encoding as Buyer, but the key is the FOB terms Code string held in FOBTERMS.
        	// The placeholder " " equals that column's schema default.
        	get
				{
				if (CanAutoLoad("FOBTERMS")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.FOBTERMS == NullDefault.StringDefault)
				{
					this._purchaseOrderBaseData.FOBTERMS = " ";
					this._purchaseOrderBaseData.SetNotNull("FOBTERMS");
				}
							// A freshly created FOBTerms child is given the stored code; an
							// existing child writes its Code back and raises the change event.
							oResult = GetChild("Welririx.Inventory.MaterialsManagement.FOBTerms", "FOBTerms", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((IFOBTerms)oComp).Code = this._purchaseOrderBaseData.FOBTERMS;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.FOBTERMS = ((IFOBTerms)oComp).Code;
								InternalOnPropertyChanged("FOBTERMS", this._purchaseOrderBaseData.FOBTERMS);
							}
				return (IFOBTerms)oComp;
				}
			set
				{
				if (CanAutoLoad("FOBTERMS")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.FOBTERMS != NullDefault.StringDefault)
										|| (value != null && this._purchaseOrderBaseData.FOBTERMS != value.Code))
					{
						this._purchaseOrderBaseData.SetDirty("FOBTERMS");
						bChanged = true;
					}
					// A null value, or a value with an empty Code, detaches the FOBTerms child and
					// stores " " in place of a code.
					if (value == null || value.Code == string.Empty)
					{
						RemoveChild("Welririx.Inventory.MaterialsManagement.FOBTerms", "FOBTerms");
						this._purchaseOrderBaseData.FOBTERMS = " ";
					}
					else
					{
						SetChild("Welririx.Inventory.MaterialsManagement.FOBTerms", "FOBTerms", value);
						this._purchaseOrderBaseData.FOBTERMS = value.Code;
					}
					this._purchaseOrderBaseData.SetNotNull("FOBTERMS");
					if (bChanged)
					{
						InternalOnPropertyChanged("FOBTERMS", this._purchaseOrderBaseData.FOBTERMS);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for FreightInvoicedBy 
    /// </summary>
		public virtual IFreightInvoiced FreightInvoicedBy
		{
        	// Foreign key to freight-invoiced codes held in INVOICEDBY. Reading it follows the
        	// Buyer steps, with Code as the key and the child name "FreightInvoicedBy".
        	get
				{
				if (CanAutoLoad("INVOICEDBY")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.INVOICEDBY == NullDefault.StringDefault)
				{
					this._purchaseOrderBaseData.INVOICEDBY = " ";
					this._purchaseOrderBaseData.SetNotNull("INVOICEDBY");
				}
							oResult = GetChild("Welririx.Inventory.MaterialsManagement.FreightInvoiced", "FreightInvoicedBy", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((IFreightInvoiced)oComp).Code = this._purchaseOrderBaseData.INVOICEDBY;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.INVOICEDBY = ((IFreightInvoiced)oComp).Code;
								InternalOnPropertyChanged("INVOICEDBY", this._purchaseOrderBaseData.INVOICEDBY);
							}
				return (IFreightInvoiced)oComp;
				}
			set
				{
				if (CanAutoLoad("INVOICEDBY")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.INVOICEDBY != NullDefault.StringDefault)
										|| (value != null && this._purchaseOrderBaseData.INVOICEDBY != value.Code))
					{
						this._purchaseOrderBaseData.SetDirty("INVOICEDBY");
						bChanged = true;
					}
					// Because an empty Code detaches, a FreightInvoiced with no code is never
					// attached; the column falls back to " ".
					if (value == null || value.Code == string.Empty)
					{
						RemoveChild("Welririx.Inventory.MaterialsManagement.FreightInvoiced", "FreightInvoicedBy");
						this._purchaseOrderBaseData.INVOICEDBY = " ";
					}
					else
					{
						SetChild("Welririx.Inventory.MaterialsManagement.FreightInvoiced", "FreightInvoicedBy", value);
						this._purchaseOrderBaseData.INVOICEDBY = value.Code;
					}
					this._purchaseOrderBaseData.SetNotNull("INVOICEDBY");
					if (bChanged)
					{
						InternalOnPropertyChanged("INVOICEDBY", this._purchaseOrderBaseData.INVOICEDBY);
					}
     	}
		}
//
// Contact CntctKey is encoded into the InvoiceContact.
//
    /// <summary>
    ///  Documentation comments for InvoiceContact 
    /// </summary>
		public virtual Welririx.Resources.IContact InvoiceContact
		{
        	// Integer foreign key to a contact, held in INVOICECNTC. Before GetChild runs, the
        	// null default is swapped for 1, which is that column's schema default, so a new
        	// order's column reads 1.
        	get
				{
				if (CanAutoLoad("INVOICECNTC")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.INVOICECNTC == NullDefault.IntDefault)
				{
					this._purchaseOrderBaseData.INVOICECNTC = 1;
					this._purchaseOrderBaseData.SetNotNull("INVOICECNTC");
				}
							oResult = GetChild("Welririx.Resources.Contact", "InvoiceContact", ref oComp, true);
							// A new Contact child takes INVOICECNTC as its ContactKey; an existing
							// child's ContactKey replaces the column.
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((Welririx.Resources.IContact)oComp).ContactKey = this._purchaseOrderBaseData.INVOICECNTC;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.INVOICECNTC = ((Welririx.Resources.IContact)oComp).ContactKey;
								InternalOnPropertyChanged("INVOICECNTC", this._purchaseOrderBaseData.INVOICECNTC);
							}
				return (Welririx.Resources.IContact)oComp;
				}
			set
				{
				if (CanAutoLoad("INVOICECNTC")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.INVOICECNTC != NullDefault.IntDefault)
										|| (value != null && this._purchaseOrderBaseData.INVOICECNTC != value.ContactKey))
					{
						this._purchaseOrderBaseData.SetDirty("INVOICECNTC");
						bChanged = true;
					}
					// ContactKey 0 counts as no contact. Example: the column holds 42 and the
					// value has ContactKey 0. Since 42 != 0 the column is marked dirty, the child
					// is removed and INVOICECNTC becomes 1, which is the value the event then
					// reports.
					if (value == null || value.ContactKey == 0)
					{
						RemoveChild("Welririx.Resources.Contact", "InvoiceContact");
						this._purchaseOrderBaseData.INVOICECNTC = 1;
					}
					else
					{
						SetChild("Welririx.Resources.Contact", "InvoiceContact", value);
						this._purchaseOrderBaseData.INVOICECNTC = value.ContactKey;
					}
					this._purchaseOrderBaseData.SetNotNull("INVOICECNTC");
					if (bChanged)
					{
						InternalOnPropertyChanged("INVOICECNTC", this._purchaseOrderBaseData.INVOICECNTC);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for PaymentTerms 
    /// </summary>
		public virtual IPaymentTerms PaymentTerms
		{
        	// PaymentTerms follows the FOBTerms pattern over the PAYMENTTERMS code column, with "
        	// " as the placeholder.
        	get
				{
				if (CanAutoLoad("PAYMENTTERMS")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.PAYMENTTERMS == NullDefault.StringDefault)
				{
					this._purchaseOrderBaseData.PAYMENTTERMS = " ";
					this._purchaseOrderBaseData.SetNotNull("PAYMENTTERMS");
				}
							oResult = GetChild("Welririx.Inventory.MaterialsManagement.PaymentTerms", "PaymentTerms", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((IPaymentTerms)oComp).Code = this._purchaseOrderBaseData.PAYMENTTERMS;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.PAYMENTTERMS = ((IPaymentTerms)oComp).Code;
								InternalOnPropertyChanged("PAYMENTTERMS", this._purchaseOrderBaseData.PAYMENTTERMS);
							}
				return (IPaymentTerms)oComp;
				}
			set
				{
				if (CanAutoLoad("PAYMENTTERMS")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.PAYMENTTERMS != NullDefault.StringDefault)
										|| (value != null && this._purchaseOrderBaseData.PAYMENTTERMS != value.Code))
					{
						this._purchaseOrderBaseData.SetDirty("PAYMENTTERMS");
						bChanged = true;
					}
					// An empty Code, like null, detaches the payment terms child and stores " " in
					// PAYMENTTERMS.
					if (value == null || value.Code == string.Empty)
					{
						RemoveChild("Welririx.Inventory.MaterialsManagement.PaymentTerms", "PaymentTerms");
						this._purchaseOrderBaseData.PAYMENTTERMS = " ";
					}
					else
					{
						SetChild("Welririx.Inventory.MaterialsManagement.PaymentTerms", "PaymentTerms", value);
						this._purchaseOrderBaseData.PAYMENTTERMS = value.Code;
					}
					this._purchaseOrderBaseData.SetNotNull("PAYMENTTERMS");
					if (bChanged)
					{
						InternalOnPropertyChanged("PAYMENTTERMS", this._purchaseOrderBaseData.PAYMENTTERMS);
					}
     	}
		}
//
// Contact CntctKey is encoded into the POContact.
//
    /// <summary>
    ///  Documentation comments for POContact 
    /// </summary>
		public virtual Welririx.Resources.IContact POContact
		{
        	// POContact is the second of three contact keys. It uses the POCNTC column and its own
        	// child name "POContact", although all three contact properties ask GetChild for
        	// Welririx.Resources.Contact.
        	get
				{
				if (CanAutoLoad("POCNTC")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.POCNTC == NullDefault.IntDefault)
				{
					this._purchaseOrderBaseData.POCNTC = 1;
					this._purchaseOrderBaseData.SetNotNull("POCNTC");
				}
							oResult = GetChild("Welririx.Resources.Contact", "POContact", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((Welririx.Resources.IContact)oComp).ContactKey = this._purchaseOrderBaseData.POCNTC;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.POCNTC = ((Welririx.Resources.IContact)oComp).ContactKey;
								InternalOnPropertyChanged("POCNTC", this._purchaseOrderBaseData.POCNTC);
							}
				return (Welririx.Resources.IContact)oComp;
				}
			set
				{
				if (CanAutoLoad("POCNTC")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.POCNTC != NullDefault.IntDefault)
										|| (value != null && this._purchaseOrderBaseData.POCNTC != value.ContactKey))
					{
						this._purchaseOrderBaseData.SetDirty("POCNTC");
						bChanged = true;
					}
					// ContactKey 0 or a null value detaches the child named "POContact" and stores
					// 1 in POCNTC.
					if (value == null || value.ContactKey == 0)
					{
						RemoveChild("Welririx.Resources.Contact", "POContact");
						this._purchaseOrderBaseData.POCNTC = 1;
					}
					else
					{
						SetChild("Welririx.Resources.Contact", "POContact", value);
						this._purchaseOrderBaseData.POCNTC = value.ContactKey;
					}
					this._purchaseOrderBaseData.SetNotNull("POCNTC");
					if (bChanged)
					{
						InternalOnPropertyChanged("POCNTC", this._purchaseOrderBaseData.POCNTC);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for PODate 
    /// </summary>
		public virtual System.DateTime PODate
		{
        	// DateTime column with no child component; its null form is
        	// NullDefault.DateTimeDefault.
        	get
				{
				if (CanAutoLoad("PODTTM")) LoadByKey();
				return this._purchaseOrderBaseData.PODTTM;
				}
			set
				{
				if (CanAutoLoad("PODTTM")) LoadByKey();

					bool bChanged = false;
					if (this._purchaseOrderBaseData.PODTTM != value)
					{
						this._purchaseOrderBaseData.SetDirty("PODTTM");
						bChanged = true;
					}
					// An empty date is stored as the DateTime null default and flagged null, so
					// the getter then returns that default rather than the value passed.
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("PODTTM");
						this._purchaseOrderBaseData.PODTTM = NullDefault.DateTimeDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("PODTTM");
						this._purchaseOrderBaseData.PODTTM = value;
					}
					if (bChanged)
					{
						InternalOnPropertyChanged("PODTTM", this._purchaseOrderBaseData.PODTTM);
					}
     	}
		}
    /// <summary>
    ///  Documentation comments for POStatus 
    /// </summary>
		public virtual PurchaseOrderStatus POStatus
		{
        	// Status is stored as a one-character string, which fits the POSTATUS column length of
        	// 1, and is turned back into the enum from that character.
        	get
				{
				if (CanAutoLoad("POSTATUS")) LoadByKey();

				string sValue = this._purchaseOrderBaseData.POSTATUS;
				// An empty string maps to PURCHASEORDERSTATUS_UNDEFINED instead of being cast.
				if (sValue.Length==0)
				return PurchaseOrderStatus.PURCHASEORDERSTATUS_UNDEFINED;
				// Casts the first character's code to the enum. For example, a stored "A" becomes
				// the member whose underlying value is 65.
				return (PurchaseOrderStatus)sValue[0];
     	}
			// Setter writes the enum back as the single character of its underlying value.
			set
				{
					bool bChanged = false;
				if (CanAutoLoad("POSTATUS")) LoadByKey();

					// Compares against the one-character form. For example, a member with value 65
					// is compared as "A".
					if (this._purchaseOrderBaseData.POSTATUS != ((char)value).ToString())
					{
						this._purchaseOrderBaseData.SetDirty("POSTATUS");
						bChanged = true;
					}
					// UNDEFINED is stored as the string null default and flagged null, rather than
					// being stored as a character.
					if ((value == PurchaseOrderStatus.PURCHASEORDERSTATUS_UNDEFINED))
					{
						this._purchaseOrderBaseData.SetNull("POSTATUS");
						this._purchaseOrderBaseData.POSTATUS = NullDefault.StringDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("POSTATUS");
						this._purchaseOrderBaseData.POSTATUS = ((char)value).ToString();
					}
					if (bChanged)
					{
						InternalOnPropertyChanged("POSTATUS", this._purchaseOrderBaseData.POSTATUS);
					}
     	}
		}
        
        #region Child Collections

    /// <summary>
    /// PurchaseOrder is the parent of PurchaseOrderAttachments.
    /// </summary>
    ///
    public virtual IPurchaseOrderAttachmentCollection PurchaseOrderAttachments
    {
    	// Attachments child collection obtained through GetChild. No autoload is done here, and
    	// the purchase order key is read straight from the store.
    	get {
            IComponent oComp = null;
            Result oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderAttachmentCollection", "PurchaseOrderAttachments", ref oComp);
			// A newly created collection is tied to this order by copying PURCHASEORDERKEY into
			// its PurchaseOrder property. For a collection that already existed, this getter does
			// not update PurchaseOrder, even after the key changes.
			if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
			{
            	((IPurchaseOrderAttachmentCollection)oComp).PurchaseOrder = this._purchaseOrderBaseData.PURCHASEORDERKEY;
			}
            return (IPurchaseOrderAttachmentCollection) oComp;
    	}
    }


    /// <summary>
    /// PurchaseOrder is the parent of PurchaseOrderDeliveries.
    /// </summary>
    ///
    public virtual IPurchaseOrderDeliveryCollection PurchaseOrderDeliveries
    {
    	// Deliveries collection, built the same way as the attachments collection but under its
    	// own child name.
    	get {
            IComponent oComp = null;
            Result oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDeliveryCollection", "PurchaseOrderDeliveries", ref oComp);
			if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
			{
            	((IPurchaseOrderDeliveryCollection)oComp).PurchaseOrder = this._purchaseOrderBaseData.PURCHASEORDERKEY;
			}
            return (IPurchaseOrderDeliveryCollection) oComp;
    	}
    }

    #endregion
    /// <summary>
    ///  Documentation comments for PurchaseOrderKey 
    /// </summary>
		public virtual int PurchaseOrderKey
		{
        	// The key is returned without CanAutoLoad or LoadByKey, since LoadByKey uses this key
        	// to find the row.
        	get
				{
				return this._purchaseOrderBaseData.PURCHASEORDERKEY;
				}
			// Setter for the primary key; a change clears the loaded state and tells the parent.
			set
				{
					bool bDirtyFlag = false;
					bool bChanged = false;
					// Equal values skip dirtying, invalidation and notification, but the null flag
					// below is still refreshed.
					if (this._purchaseOrderBaseData.PURCHASEORDERKEY != value)
					{

						this._purchaseOrderBaseData.SetDirty("PURCHASEORDERKEY");
						bChanged = true;

						// We are going to change the primary keys so
						// therefore new object would be created is we
						// call LoadByKey(), so set flags that say
						// that we are not valid and therefore not loaded.
						IsValid = false;
						IsLoaded = false;

						// bDirtyFlag records the change so that NotifyParent runs only after the
						// new key is stored below. For example, changing the key from 10 to 25
						// leaves COMMENTS and the other columns holding record 10's values until a
						// reload occurs.
						bDirtyFlag = true;
					}
					// An empty key is stored as the int null default and flagged null.
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("PURCHASEORDERKEY");
						this._purchaseOrderBaseData.PURCHASEORDERKEY = NullDefault.IntDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("PURCHASEORDERKEY");
						this._purchaseOrderBaseData.PURCHASEORDERKEY = value;
					}
					// Runs after the store holds the new key, so the parent sees the updated
					// value.
					if (bDirtyFlag) NotifyParent();
					if (bChanged)
					{
						// This call must happen after since things depend on it.
						InternalOnPropertyChanged("PURCHASEORDERKEY", this._purchaseOrderBaseData.PURCHASEORDERKEY);
					}
     	}
		}
        
        #region Child Collections

    /// <summary>
    /// PurchaseOrder is the parent of PurchaseOrderLineItems.
    /// </summary>
    ///
    public virtual IPurchaseOrderLineItemCollection PurchaseOrderLineItems
    {
    	// Satisfies IPurchaseOrderBase.PurchaseOrderLineItems. The collection is created on demand
    	// and bound to this order's key only when it is new.
    	get {
            IComponent oComp = null;
            Result oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItemCollection", "PurchaseOrderLineItems", ref oComp);
			if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
			{
            	((IPurchaseOrderLineItemCollection)oComp).PurchaseOrder = this._purchaseOrderBaseData.PURCHASEORDERKEY;
			}
            return (IPurchaseOrderLineItemCollection) oComp;
    	}
    }

    #endregion
    /// <summary>
    ///  Documentation comments for ReferenceNumber 
    /// </summary>
		public virtual string ReferenceNumber
		{
        	// ReferenceNumber follows the Comments pattern over REFERENCENUMBER, a column given
        	// position 2 in both search orders of the schema.
        	get
				{
				if (CanAutoLoad("REFERENCENUMBER")) LoadByKey();
				return this._purchaseOrderBaseData.REFERENCENUMBER;
				}
			set
				{
				if (CanAutoLoad("REFERENCENUMBER")) LoadByKey();

					bool bChanged = false;
					if (this._purchaseOrderBaseData.REFERENCENUMBER != value)
					{
						this._purchaseOrderBaseData.SetDirty("REFERENCENUMBER");
						bChanged = true;
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("REFERENCENUMBER");
						this._purchaseOrderBaseData.REFERENCENUMBER = NullDefault.StringDefault;
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("REFERENCENUMBER");
						this._purchaseOrderBaseData.REFERENCENUMBER = value;
					}
					if (bChanged)
					{
						InternalOnPropertyChanged("REFERENCENUMBER", this._purchaseOrderBaseData.REFERENCENUMBER);
					}
     	}
		}
//
// Vend Vendkey is encoded into the Vendor.
//
    /// <summary>
    ///  Documentation comments for Vendor 
    /// </summary>
		public virtual Welririx.Resources.IVendor Vendor
		{
        	// Vendor key stored as an int in VENDOR. It uses the same steps as InvoiceContact,
        	// with VendorKey in place of ContactKey and 1 as the placeholder.
        	get
				{
				if (CanAutoLoad("VENDOR")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.VENDOR == NullDefault.IntDefault)
				{
					this._purchaseOrderBaseData.VENDOR = 1;
					this._purchaseOrderBaseData.SetNotNull("VENDOR");
				}
							oResult = GetChild("Welririx.Resources.Vendor", "Vendor", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((Welririx.Resources.IVendor)oComp).VendorKey = this._purchaseOrderBaseData.VENDOR;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.VENDOR = ((Welririx.Resources.IVendor)oComp).VendorKey;
								InternalOnPropertyChanged("VENDOR", this._purchaseOrderBaseData.VENDOR);
							}
				return (Welririx.Resources.IVendor)oComp;
				}
			set
				{
				if (CanAutoLoad("VENDOR")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.VENDOR != NullDefault.IntDefault)
										|| (value != null && this._purchaseOrderBaseData.VENDOR != value.VendorKey))
					{
						this._purchaseOrderBaseData.SetDirty("VENDOR");
						bChanged = true;
					}
					// VendorKey 0 detaches the vendor and stores 1, the VENDOR column default.
					if (value == null || value.VendorKey == 0)
					{
						RemoveChild("Welririx.Resources.Vendor", "Vendor");
						this._purchaseOrderBaseData.VENDOR = 1;
					}
					else
					{
						SetChild("Welririx.Resources.Vendor", "Vendor", value);
						this._purchaseOrderBaseData.VENDOR = value.VendorKey;
					}
					this._purchaseOrderBaseData.SetNotNull("VENDOR");
					if (bChanged)
					{
						InternalOnPropertyChanged("VENDOR", this._purchaseOrderBaseData.VENDOR);
					}
     	}
		}
//
// Contact CntctKey is encoded into the VendorContact.
//
    /// <summary>
    ///  Documentation comments for VendorContact 
    /// </summary>
		public virtual Welririx.Resources.IContact VendorContact
		{
        	// Third contact key, held in VENDORCNTC and read and written exactly like
        	// InvoiceContact under the child name "VendorContact".
        	get
				{
				if (CanAutoLoad("VENDORCNTC")) LoadByKey();

				Result oResult = null;
				IComponent oComp = null;
				if (this._purchaseOrderBaseData.VENDORCNTC == NullDefault.IntDefault)
				{
					this._purchaseOrderBaseData.VENDORCNTC = 1;
					this._purchaseOrderBaseData.SetNotNull("VENDORCNTC");
				}
							oResult = GetChild("Welririx.Resources.Contact", "VendorContact", ref oComp, true);
							if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
							{
								((Welririx.Resources.IContact)oComp).ContactKey = this._purchaseOrderBaseData.VENDORCNTC;
							}
							else if (oComp != null)
							{
								this._purchaseOrderBaseData.VENDORCNTC = ((Welririx.Resources.IContact)oComp).ContactKey;
								InternalOnPropertyChanged("VENDORCNTC", this._purchaseOrderBaseData.VENDORCNTC);
							}
				return (Welririx.Resources.IContact)oComp;
				}
			set
				{
				if (CanAutoLoad("VENDORCNTC")) LoadByKey();

					bool bChanged = false;
					if ((value == null && this._purchaseOrderBaseData.VENDORCNTC != NullDefault.IntDefault)
										|| (value != null && this._purchaseOrderBaseData.VENDORCNTC != value.ContactKey))
					{
						this._purchaseOrderBaseData.SetDirty("VENDORCNTC");
						bChanged = true;
					}
					if (value == null || value.ContactKey == 0)
					{
						RemoveChild("Welririx.Resources.Contact", "VendorContact");
						this._purchaseOrderBaseData.VENDORCNTC = 1;
					}
					else
					{
						SetChild("Welririx.Resources.Contact", "VendorContact", value);
						this._purchaseOrderBaseData.VENDORCNTC = value.ContactKey;
					}
					this._purchaseOrderBaseData.SetNotNull("VENDORCNTC");
					if (bChanged)
					{
						InternalOnPropertyChanged("VENDORCNTC", this._purchaseOrderBaseData.VENDORCNTC);
					}
     	}
		}
		/// <summary>
		/// Specifies which system license this component belongs to.
		/// </summary>
		public override string SystemLicense {
			// Constant license name; no lookup is involved.
			get { return "Materials Management"; }
		}


		/// <summary>
		/// Provides access to the underlying data store of this component.  This is an advanced feature.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return this._purchaseOrderBaseData; } }





    	#endregion
      #region Validation

		/// <summary>
		/// Reports all required fields that have not been assigned.
		/// </summary>
		/// <returns>Failure results defining the reason for the failure</returns>
		///
		protected override Result CheckAllRequired()
		{
			// Only forwards to the base check. The initial Success value is replaced by the base
			// result, and no required columns of its own are added.
			Result oResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}

    	/// <summary>
    	/// Checks that the children of this component are in the database.
    	/// </summary>
    	/// <returns>Failure results defining the reason for the failure</returns>
    	/// <remarks>Normally called in the CheckAll method</remarks>
		protected override Result CheckChildrenInDatabase()
		{
			// Starts from the base result and then checks each of the eight foreign-key children
			// in turn, adding up failures instead of stopping at the first.
			Result oResult = Result.Success;
			Result lResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

						// Each mention of Buyer in this block calls the getter again. GetChild and
						// the possible autoload therefore run several times, and any of those
						// getter calls may raise a change event.
						if (Buyer != null)
						{
							// A child missing from the database yields a critical result with this
							// relation's own code, followed by the child's own failure details.
							lResult = Buyer.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Buyer")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("BUYER") && Buyer.IsEffective == false && Buyer.IsLoaded)
							{
								// A child that exists but is not effective is rejected only when
								// BUYER is dirty and the child is loaded, so an unchanged
								// reference to a non-effective record passes.
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Buyer")));
							}
							else
							{
								// Assigning the child to itself runs the setter, which calls
								// SetChild and stores the child's key. With equal keys, no dirty
								// flag or event results.
								this.Buyer = this.Buyer;// force code to get encoded  
							}
						}

						// FOBTerms goes through the same three outcomes. Its code 9013001 comes
						// before FreightInvoicedBy's 9013003 and InvoiceContact's 9013002, so each
						// code belongs to a relation, not to a position in the order of checks.
						if (this.FOBTerms != null)
						{
							lResult = FOBTerms.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "FOBTerms")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("FOBTERMS") && FOBTerms.IsEffective == false && FOBTerms.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "FOBTerms")));
							}
							else
							{
								this.FOBTerms = this.FOBTerms;// force code to get encoded  
							}
						}

						if (FreightInvoicedBy != null)
						{
							lResult = FreightInvoicedBy.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "FreightInvoicedBy")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("INVOICEDBY") && FreightInvoicedBy.IsEffective == false && FreightInvoicedBy.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "FreightInvoicedBy")));
							}
							else
							{
								this.FreightInvoicedBy = this.FreightInvoicedBy;// force code to get encoded  
							}
						}

						if (InvoiceContact != null)
						{
							lResult = InvoiceContact.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "InvoiceContact")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("INVOICECNTC") && InvoiceContact.IsEffective == false && InvoiceContact.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "InvoiceContact")));
							}
							else
							{
								this.InvoiceContact = this.InvoiceContact;// force code to get encoded  
							}
						}

						if (this.PaymentTerms != null)
						{
							lResult = PaymentTerms.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "PaymentTerms")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("PAYMENTTERMS") && PaymentTerms.IsEffective == false && PaymentTerms.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "PaymentTerms")));
							}
							else
							{
								this.PaymentTerms = this.PaymentTerms;// force code to get encoded  
							}
						}

						if (POContact != null)
						{
							lResult = POContact.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "POContact")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("POCNTC") && POContact.IsEffective == false && POContact.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "POContact")));
							}
							else
							{
								this.POContact = this.POContact;// force code to get encoded  
							}
						}

						// The vendor check uses the VENDOR column's dirty flag and code 9013006.
						if (Vendor != null)
						{
							lResult = Vendor.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Vendor")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("VENDOR") && Vendor.IsEffective == false && Vendor.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Vendor")));
							}
							else
							{
								this.Vendor = this.Vendor;// force code to get encoded  
							}
						}

						if (VendorContact != null)
						{
							lResult = VendorContact.CheckInDatabase();
							if (!lResult.IsSuccess)
							{
								oResult = oResult.Add(new Result(9013007, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "VendorContact")));
								oResult = oResult.Add(lResult);
							}
							else if (IsDirty("VENDORCNTC") && VendorContact.IsEffective == false && VendorContact.IsLoaded)
							{
								oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "VendorContact")));
							}
							else
							{
								this.VendorContact = this.VendorContact;// force code to get encoded  
							}
						}

			// When no child fails, nothing is added and the base result is returned as it came
			// back.
			return oResult;
		}

	#endregion

    #region IComponent methods
    /// <summary>
    /// Gets a data value from an underlying data store of the respsective attribute.
    /// </summary>
    public override object GetDataValue(string name)
    {
    	// Returns raw column values by name, without the placeholder or child logic of the typed
    	// properties.
    	object oValue = null;
    	// Name matching ignores case, so "buyer" and "BUYER" reach the same column.
    	switch (name.ToUpper())
		{
      	// The audit columns ADDBY, ADDDTTM, MODBY and MODDTTM have no typed property here and are
      	// reachable only by name.
      	case "ADDBY":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.ADDBY;
    		break;
      	case "ADDDTTM":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.ADDDTTM;
    		break;
      	case "BUYER":
		if (CanAutoLoad(name)) LoadByKey();
	        // BUYER comes back as the stored employee ID string, not as the Employee component.
	        oValue = this._purchaseOrderBaseData.BUYER;
    		break;
      	case "COMMENTS":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.COMMENTS;
    		break;
      	case "EXTID":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.EXTID;
    		break;
      	case "FOBTERMS":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.FOBTERMS;
    		break;
      	case "INVOICECNTC":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.INVOICECNTC;
    		break;
      	case "INVOICEDBY":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.INVOICEDBY;
    		break;
      	case "MODBY":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.MODBY;
    		break;
      	case "MODDTTM":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.MODDTTM;
    		break;
      	case "PAYMENTTERMS":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.PAYMENTTERMS;
    		break;
      	case "POCNTC":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.POCNTC;
    		break;
      	case "PODTTM":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.PODTTM;
    		break;
      	case "POSTATUS":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.POSTATUS;
    		break;
      	// As in the typed property, the key is read without autoloading.
      	case "PURCHASEORDERKEY":
	        oValue = this._purchaseOrderBaseData.PURCHASEORDERKEY;
    		break;
      	case "REFERENCENUMBER":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.REFERENCENUMBER;
    		break;
      	case "VENDOR":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.VENDOR;
    		break;
      	case "VENDORCNTC":
		if (CanAutoLoad(name)) LoadByKey();
	        oValue = this._purchaseOrderBaseData.VENDORCNTC;
    		break;
			default:
				// Any other name is handed to the base class, so inherited columns are resolved
				// there.
				oValue = base.GetDataValue(name);
				break;
		}
		return oValue;
	}

    #endregion
	#region Foreign Key Metadata Functions


        /// <summary>
        /// Adds the eight foreign keys of PURCHASEORDER to a shared relation pool and skips any
        /// entry already present, so repeated calls leave the pool unchanged.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
        	// Pool entries are keyed by the relation name plus "1", while Name and CommonID keep
        	// the plain name. Lookups in the pool must use the suffixed key.
        	if (!oFKRelationships.ContainsKey("FK_PURCHASEORDER_BUYER1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PURCHASEORDER_BUYER";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "BUYER";
                // Each relation maps one PURCHASEORDER column to a key column of another table;
                // here BUYER maps to EMPID of the employee table.
                oCRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oCRelation.ToKey = "EMPID";
        		oCRelation.CommonID = "FK_PURCHASEORDER_BUYER";
                oFKRelationships.Add("FK_PURCHASEORDER_BUYER1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_FOBTERMS1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_FOBTERMS";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "FOBTERMS";
                oCRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.FOBTERMS";
                oCRelation.ToKey = "CODE";
        		oCRelation.CommonID = "FK_PO_FOBTERMS";
                oFKRelationships.Add("FK_PO_FOBTERMS1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_FREIGHTINVOICE1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_FREIGHTINVOICE";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "INVOICEDBY";
                oCRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.FREIGHTINVOICED";
                oCRelation.ToKey = "CODE";
        		oCRelation.CommonID = "FK_PO_FREIGHTINVOICE";
                oFKRelationships.Add("FK_PO_FREIGHTINVOICE1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_INVOICECONTACT1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_INVOICECONTACT";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "INVOICECNTC";
                // Three relations point at CNTCTKEY of the contact table, one for each contact
                // column.
                oCRelation.ToProdFamAndTable = "Resources.CONTACT";
                oCRelation.ToKey = "CNTCTKEY";
        		oCRelation.CommonID = "FK_PO_INVOICECONTACT";
                oFKRelationships.Add("FK_PO_INVOICECONTACT1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_PAYMENTTERMS1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_PAYMENTTERMS";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "PAYMENTTERMS";
                oCRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.PAYMENTTERMS";
                oCRelation.ToKey = "CODE";
        		oCRelation.CommonID = "FK_PO_PAYMENTTERMS";
                oFKRelationships.Add("FK_PO_PAYMENTTERMS1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_POCONTACT1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_POCONTACT";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "POCNTC";
                oCRelation.ToProdFamAndTable = "Resources.CONTACT";
                oCRelation.ToKey = "CNTCTKEY";
        		oCRelation.CommonID = "FK_PO_POCONTACT";
                oFKRelationships.Add("FK_PO_POCONTACT1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PURCHASEORDER_VENDOR1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PURCHASEORDER_VENDOR";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "VENDOR";
                oCRelation.ToProdFamAndTable = "Resources.VEND";
                oCRelation.ToKey = "VENDKEY";
        		oCRelation.CommonID = "FK_PURCHASEORDER_VENDOR";
                oFKRelationships.Add("FK_PURCHASEORDER_VENDOR1", oCRelation);
        	}
        	if (!oFKRelationships.ContainsKey("FK_PO_VENDORCONTACT1"))
        	{
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PO_VENDORCONTACT";
                oCRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                oCRelation.FromKey = "VENDORCNTC";
                oCRelation.ToProdFamAndTable = "Resources.CONTACT";
                oCRelation.ToKey = "CNTCTKEY";
        		oCRelation.CommonID = "FK_PO_VENDORCONTACT";
                oFKRelationships.Add("FK_PO_VENDORCONTACT1", oCRelation);
        	}
            // No step above changes oResult, so the method always returns Success.
            return oResult;
    	}


	#endregion
	#region SchemaTable

    /// <summary>
    /// Holds the schema table for the respective database table.
    /// </summary>
	protected static new SchemaTable m_SchemaTable = null;
	/// <summary>
	/// Lock object guarding the one-time construction of m_SchemaTable.
	/// </summary>
	private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Builds the table description once, stores it in the static field and returns that same
        /// instance on every later call.
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

    		// The unlocked check lets later calls skip the lock. The second check inside the lock
    		// stops two threads that both saw null from each building the table.
    		if (m_SchemaTable==null)
    		{
    			lock (m_SchemaTableSync)
    			{
    				if (m_SchemaTable==null)
    				{

					// oTable is assigned here only on the building path; every path ends by
					// reading the static field.
					oTable = new SchemaTable();

					oTable.Name = "PURCHASEORDER";
					oTable.Owner = "Inventory_MaterialsManagement";
					oTable.CommonID = "PurchaseOrder";
					oTable.ProductFamily = "Inventory.MaterialsManagement";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.MaterialsManagement.PurchaseOrder";
					oTable.TableType = TableType.NormalTable;

					SchemaColumn oColumn;

					// ADDBY column.
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDBY";
					oColumn.CommonID = "AddedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColumn);

					// ADDDTTM column.
					oColumn = new SchemaColumn();
					oColumn.Name = "ADDDTTM";
					oColumn.CommonID = "AddedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					// The added-date default is the SQL Server expression GETDATE() rather than a
					// literal value.
					oColumn.DefaultValue = "GETDATE()";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColumn);

					// BUYER column.
					oColumn = new SchemaColumn();
					oColumn.Name = "BUYER";
					oColumn.CommonID = "Buyer";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 12;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					// " " is the same placeholder the Buyer property stores when no employee is
					// set.
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					// These three settings record the referenced table, its common ID and its key
					// column. They match the BUYER relation that GetFKRelationships adds to the
					// pool.
					oColumn.FKey = "Resources.EMPLOYEE";
					oColumn.FKeyAsCommonID = "Resources.Employee";
					oColumn.FKeyColName = "EMPID";
					oTable.Columns.Add("BUYER", oColumn);

					// COMMENTS column.
					oColumn = new SchemaColumn();
					oColumn.Name = "COMMENTS";
					oColumn.CommonID = "Comments";
					oColumn.DataType = "N";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					// COMMENTS takes position 4 in both search orders. The positions in use run
					// from 1 to 5, with 0 on the other columns.
					oColumn.UseSearchOrder = 4; 
					oColumn.ShowSearchOrder = 4;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", oColumn);

					// EXTID column.
					oColumn = new SchemaColumn();
					oColumn.Name = "EXTID";
					oColumn.CommonID = "ExternalId";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 100;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EXTID", oColumn);

					// FOBTERMS column.
					oColumn = new SchemaColumn();
					oColumn.Name = "FOBTERMS";
					oColumn.CommonID = "FOBTerms";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.MaterialsManagement.FOBTERMS";
					oColumn.FKeyAsCommonID = "Inventory.MaterialsManagement.FOBTerms";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("FOBTERMS", oColumn);

					// INVOICEDBY column.
					oColumn = new SchemaColumn();
					oColumn.Name = "INVOICEDBY";
					oColumn.CommonID = "FreightInvoicedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.MaterialsManagement.FREIGHTINVOICED";
					oColumn.FKeyAsCommonID = "Inventory.MaterialsManagement.FreightInvoiced";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("INVOICEDBY", oColumn);

					// INVOICECNTC column.
					oColumn = new SchemaColumn();
					oColumn.Name = "INVOICECNTC";
					oColumn.CommonID = "InvoiceContact";
					oColumn.DataType = "I";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					// "1" is the default here, matching the placeholder the contact properties
					// store for a missing contact.
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.CONTACT";
					oColumn.FKeyAsCommonID = "Resources.Contact";
					oColumn.FKeyColName = "CNTCTKEY";
					oTable.Columns.Add("INVOICECNTC", oColumn);

					// MODBY column.
					oColumn = new SchemaColumn();
					oColumn.Name = "MODBY";
					oColumn.CommonID = "LastModifiedBy";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColumn);

					// MODDTTM column.
					oColumn = new SchemaColumn();
					oColumn.Name = "MODDTTM";
					oColumn.CommonID = "LastModifiedDateTime";
					oColumn.DataType = "T";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColumn);

					// PAYMENTTERMS column.
					oColumn = new SchemaColumn();
					oColumn.Name = "PAYMENTTERMS";
					oColumn.CommonID = "PaymentTerms";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 10;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = " ";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Inventory.MaterialsManagement.PAYMENTTERMS";
					oColumn.FKeyAsCommonID = "Inventory.MaterialsManagement.PaymentTerms";
					oColumn.FKeyColName = "CODE";
					oTable.Columns.Add("PAYMENTTERMS", oColumn);

					// POCNTC column.
					oColumn = new SchemaColumn();
					oColumn.Name = "POCNTC";
					oColumn.CommonID = "POContact";
					oColumn.DataType = "I";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.CONTACT";
					oColumn.FKeyAsCommonID = "Resources.Contact";
					oColumn.FKeyColName = "CNTCTKEY";
					oTable.Columns.Add("POCNTC", oColumn);

					// PODTTM column.
					oColumn = new SchemaColumn();
					oColumn.Name = "PODTTM";
					oColumn.CommonID = "PODate";
					oColumn.DataType = "T";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 5; 
					// PODTTM has a use order of 5 but a show order of 0, unlike the other columns
					// that have search positions, where the two orders agree.
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("PODTTM", oColumn);

					// POSTATUS column.
					oColumn = new SchemaColumn();
					oColumn.Name = "POSTATUS";
					oColumn.CommonID = "POStatus";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					// Length 1 fits the single character written by the POStatus setter.
					oColumn.Length = 1;
					oColumn.UseSearchOrder = 3; 
					oColumn.ShowSearchOrder = 3;
					oColumn.DefaultValue = "";
					// POSTATUS is the only column flagged with a check constraint.
					oColumn.HasCheckConstraint = true;
					oTable.Columns.Add("POSTATUS", oColumn);

					// PURCHASEORDERKEY column.
					oColumn = new SchemaColumn();
					oColumn.Name = "PURCHASEORDERKEY";
					oColumn.CommonID = "PurchaseOrderKey";
					oColumn.DataType = "I";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 1; 
					oColumn.ShowSearchOrder = 1;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					// Marks the primary key, names its RefTable and registers it in
					// PrimaryKeyColl; it is the only column added there.
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_PURCHASEORDER"; 
					oTable.PrimaryKeyColl.Add("PURCHASEORDERKEY");
					oTable.Columns.Add("PURCHASEORDERKEY", oColumn);

					// REFERENCENUMBER column.
					oColumn = new SchemaColumn();
					oColumn.Name = "REFERENCENUMBER";
					oColumn.CommonID = "ReferenceNumber";
					oColumn.DataType = "V";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 30;
					oColumn.UseSearchOrder = 2; 
					oColumn.ShowSearchOrder = 2;
					oColumn.DefaultValue = "";
					oColumn.HasCheckConstraint = false;
					oTable.Columns.Add("REFERENCENUMBER", oColumn);

					// VENDOR column.
					oColumn = new SchemaColumn();
					oColumn.Name = "VENDOR";
					oColumn.CommonID = "Vendor";
					oColumn.DataType = "I";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.VEND";
					oColumn.FKeyAsCommonID = "Resources.Vendor";
					oColumn.FKeyColName = "VENDKEY";
					oTable.Columns.Add("VENDOR", oColumn);

					// VENDORCNTC column.
					oColumn = new SchemaColumn();
					oColumn.Name = "VENDORCNTC";
					oColumn.CommonID = "VendorContact";
					oColumn.DataType = "I";
					oColumn.ParentObject	= oTable;
					oColumn.Length = 0;
					oColumn.UseSearchOrder = 0; 
					oColumn.ShowSearchOrder = 0;
					oColumn.DefaultValue = "1";
					oColumn.HasCheckConstraint = false;
					oColumn.FKey = "Resources.CONTACT";
					oColumn.FKeyAsCommonID = "Resources.Contact";
					oColumn.FKeyColName = "CNTCTKEY";
					oTable.Columns.Add("VENDORCNTC", oColumn);

					// The static field is set only after all eighteen columns have been added.
					PurchaseOrderBase.m_SchemaTable = oTable;
			}
    		}
    		}

            // Every caller, including the one that built the table, receives the shared cached
            // instance.
            oTable = PurchaseOrderBase.m_SchemaTable;

    		return oResult;
    	}

    	/// <summary>
    	/// Returns the table name (Moniker) based upon the commonid of the child collection
    	/// </summary>
    	/// <param name="sFKCommonID">CommonId to use in determining the Moniker</param>
    	public static string GetTableNameOfChildCollection(string sFKCommonID)
    	{
    		// Maps a child collection's common ID to its table name. CompareTo here is
    		// case-sensitive, so differently cased names do not match, and a null argument throws
    		// on this first call.
    		if (sFKCommonID.CompareTo("PurchaseOrderAttachments")==0)
    		{
    			return "Inventory.MaterialsManagement.PurchaseOrderAttachment";
    		}
    		if (sFKCommonID.CompareTo("PurchaseOrderDeliveries")==0)
    		{
    			return "Inventory.MaterialsManagement.PurchaseOrderDelivery";
    		}
    		if (sFKCommonID.CompareTo("PurchaseOrderLineItems")==0)
    		{
    			return "Inventory.MaterialsManagement.PurchaseOrderLineItem";
    		}

    		// Unknown IDs return null, so callers must handle a missing mapping.
    		return null;
    	}

        /// <summary>
        /// Instance hook that fetches the shared static table and then lets
        /// AppendParentClassColumnsToSchema add the inherited columns.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;

    		oResult = GetSchemaTable(out oTable);

    		if (oResult.IsSuccess)
    		{
    			// Runs only if fetching succeeded; otherwise the failing result is returned with
    			// oTable as GetSchemaTable left it.
    			oResult = AppendParentClassColumnsToSchema(ref oTable);
    		}
            return oResult;
    	}

	#endregion
	#region Setting Values
	/// <summary>
	/// Sets a data value from an underlying data store of the respective name.
	/// </summary>
	public override Result SetDataValue(string name, object value)
	{
		// Sets a raw column by name after checking the boxed type, without the placeholder, child
		// or normalisation logic of the typed properties.
		Result oResult = Result.Success;
		// Names are matched case-insensitively, as in GetDataValue.
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				// The value must be exactly a string. Null fails this test and gets the
				// invalid-value result, whose message then shows the empty string that
				// Convert.ToString returns for null.
				if (value is string) // Verify the string variable is actually the correct type.
				{
					// On a change, the dirty flag, the new value and the event all come before the
					// null flag is updated, so listeners run while the null flag still has its old
					// state.
					if ((string) value != this._purchaseOrderBaseData.ADDBY)
					{
						this._purchaseOrderBaseData.SetDirty("ADDBY");
						this._purchaseOrderBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", this._purchaseOrderBaseData.ADDBY);
					}
					// The value stays stored as given even when empty; IsEmptyValue only decides
					// the null flag. The typed properties, by contrast, also replace empty input
					// with the null default.
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("ADDBY");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					// The column is left untouched, and the error names the expected type and the
					// rejected value.
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				// Only a boxed DateTime is accepted; a date written as a string is rejected.
				if (value is DateTime) // Verify the string variable is actually the correct type.
				{
					if ((DateTime) value != this._purchaseOrderBaseData.ADDDTTM)
					{
						this._purchaseOrderBaseData.SetDirty("ADDDTTM");
						this._purchaseOrderBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", this._purchaseOrderBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("ADDDTTM");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "BUYER":
				if (CanAutoLoad(name)) LoadByKey();
				// Writes the employee ID straight into BUYER without SetChild or RemoveChild,
				// unlike the Buyer property setter.
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.BUYER)
					{
						this._purchaseOrderBaseData.SetDirty("BUYER");
						this._purchaseOrderBaseData.BUYER = (string) value;
						InternalOnPropertyChanged("BUYER", this._purchaseOrderBaseData.BUYER);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("BUYER");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("BUYER");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.COMMENTS)
					{
						this._purchaseOrderBaseData.SetDirty("COMMENTS");
						this._purchaseOrderBaseData.COMMENTS = (string) value;
						InternalOnPropertyChanged("COMMENTS", this._purchaseOrderBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("COMMENTS");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "EXTID":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.EXTID)
					{
						this._purchaseOrderBaseData.SetDirty("EXTID");
						this._purchaseOrderBaseData.EXTID = (string) value;
						InternalOnPropertyChanged("EXTID", this._purchaseOrderBaseData.EXTID);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("EXTID");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("EXTID");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "FOBTERMS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.FOBTERMS)
					{
						this._purchaseOrderBaseData.SetDirty("FOBTERMS");
						this._purchaseOrderBaseData.FOBTERMS = (string) value;
						InternalOnPropertyChanged("FOBTERMS", this._purchaseOrderBaseData.FOBTERMS);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("FOBTERMS");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("FOBTERMS");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "INVOICECNTC":
				if (CanAutoLoad(name)) LoadByKey();
				// The type test is exact, so a boxed long or short holding a contact key fails.
				// For example, 5L returns the invalid-value result.
				if (value is int) // Verify the string variable is actually the correct type.
				{
					if ((int) value != this._purchaseOrderBaseData.INVOICECNTC)
					{
						this._purchaseOrderBaseData.SetDirty("INVOICECNTC");
						this._purchaseOrderBaseData.INVOICECNTC = (int) value;
						InternalOnPropertyChanged("INVOICECNTC", this._purchaseOrderBaseData.INVOICECNTC);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("INVOICECNTC");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("INVOICECNTC");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "INVOICEDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.INVOICEDBY)
					{
						this._purchaseOrderBaseData.SetDirty("INVOICEDBY");
						this._purchaseOrderBaseData.INVOICEDBY = (string) value;
						InternalOnPropertyChanged("INVOICEDBY", this._purchaseOrderBaseData.INVOICEDBY);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("INVOICEDBY");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("INVOICEDBY");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.MODBY)
					{
						this._purchaseOrderBaseData.SetDirty("MODBY");
						this._purchaseOrderBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", this._purchaseOrderBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("MODBY");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime) // Verify the string variable is actually the correct type.
				{
					if ((DateTime) value != this._purchaseOrderBaseData.MODDTTM)
					{
						this._purchaseOrderBaseData.SetDirty("MODDTTM");
						this._purchaseOrderBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", this._purchaseOrderBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("MODDTTM");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "PAYMENTTERMS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.PAYMENTTERMS)
					{
						this._purchaseOrderBaseData.SetDirty("PAYMENTTERMS");
						this._purchaseOrderBaseData.PAYMENTTERMS = (string) value;
						InternalOnPropertyChanged("PAYMENTTERMS", this._purchaseOrderBaseData.PAYMENTTERMS);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("PAYMENTTERMS");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("PAYMENTTERMS");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "POCNTC":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int) // Verify the string variable is actually the correct type.
				{
					if ((int) value != this._purchaseOrderBaseData.POCNTC)
					{
						this._purchaseOrderBaseData.SetDirty("POCNTC");
						this._purchaseOrderBaseData.POCNTC = (int) value;
						InternalOnPropertyChanged("POCNTC", this._purchaseOrderBaseData.POCNTC);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("POCNTC");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("POCNTC");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "PODTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime) // Verify the string variable is actually the correct type.
				{
					if ((DateTime) value != this._purchaseOrderBaseData.PODTTM)
					{
						this._purchaseOrderBaseData.SetDirty("PODTTM");
						this._purchaseOrderBaseData.PODTTM = (DateTime) value;
						InternalOnPropertyChanged("PODTTM", this._purchaseOrderBaseData.PODTTM);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("PODTTM");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("PODTTM");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "POSTATUS":
				if (CanAutoLoad(name)) LoadByKey();
				// An enum value is routed through SetProperty("POStatus", ...) so that the typed
				// setter does the conversion, and the method returns at once.
				if (value is PurchaseOrderStatus) // Verify the string variable is actually the correct type.
				{
					// Required to enable displaychanged events.
					SetProperty("POStatus", value);
					return oResult;
				}
				else if (value is string) // Verify the string variable is actually the correct type.
				{
					// A string is stored as given; the POStatus getter later reads only its first
					// character.
					if ((string) value != this._purchaseOrderBaseData.POSTATUS)
					{
						this._purchaseOrderBaseData.SetDirty("POSTATUS");
						this._purchaseOrderBaseData.POSTATUS = (string) value;
						InternalOnPropertyChanged("POSTATUS", this._purchaseOrderBaseData.POSTATUS);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("POSTATUS");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("POSTATUS");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			// The key case skips autoloading, as the typed key property does.
			case "PURCHASEORDERKEY":
				if (value is int) // Verify the string variable is actually the correct type.
				{
					if ((int) value != this._purchaseOrderBaseData.PURCHASEORDERKEY)
					{
						this._purchaseOrderBaseData.SetDirty("PURCHASEORDERKEY");
						// We are going to change the primary keys so
						// therefore new object would be created is we
						// call LoadByKey(), so set flags that say
						// that we are not valid and therefore not loaded.
						IsValid = false;
						IsLoaded = false;
						this._purchaseOrderBaseData.PURCHASEORDERKEY = (int) value;
						// The new key is stored before NotifyParent and the change event, matching
						// the order in the PurchaseOrderKey setter.
						NotifyParent();
						InternalOnPropertyChanged("PURCHASEORDERKEY", this._purchaseOrderBaseData.PURCHASEORDERKEY);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("PURCHASEORDERKEY");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("PURCHASEORDERKEY");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "REFERENCENUMBER":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is string) // Verify the string variable is actually the correct type.
				{
					if ((string) value != this._purchaseOrderBaseData.REFERENCENUMBER)
					{
						this._purchaseOrderBaseData.SetDirty("REFERENCENUMBER");
						this._purchaseOrderBaseData.REFERENCENUMBER = (string) value;
						InternalOnPropertyChanged("REFERENCENUMBER", this._purchaseOrderBaseData.REFERENCENUMBER);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("REFERENCENUMBER");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("REFERENCENUMBER");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "VENDOR":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int) // Verify the string variable is actually the correct type.
				{
					if ((int) value != this._purchaseOrderBaseData.VENDOR)
					{
						this._purchaseOrderBaseData.SetDirty("VENDOR");
						this._purchaseOrderBaseData.VENDOR = (int) value;
						InternalOnPropertyChanged("VENDOR", this._purchaseOrderBaseData.VENDOR);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("VENDOR");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("VENDOR");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "VENDORCNTC":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is int) // Verify the string variable is actually the correct type.
				{
					if ((int) value != this._purchaseOrderBaseData.VENDORCNTC)
					{
						this._purchaseOrderBaseData.SetDirty("VENDORCNTC");
						this._purchaseOrderBaseData.VENDORCNTC = (int) value;
						InternalOnPropertyChanged("VENDORCNTC", this._purchaseOrderBaseData.VENDORCNTC);
					}
					if (IsEmptyValue(value))
					{
						this._purchaseOrderBaseData.SetNull("VENDORCNTC");
					}
					else
					{
						this._purchaseOrderBaseData.SetNotNull("VENDORCNTC");
					}
				}
				else
				{
					oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
    	 default:
    			// Names not listed above go to the base implementation, which returns its own
    			// result.
    			oResult = base.SetDataValue(name, value);
    		break;
    	}
   		return oResult;

	}
	#endregion
	#region Default Values

	/// <summary>
	/// Sets the column's data values to their respective defaults.
	/// </summary>
	public override void SetDefaultValues()
	{
		// Resets all eighteen columns to the null default of their type and then calls the base
		// implementation. Null and dirty flags are not touched here.
		this._purchaseOrderBaseData.ADDBY = NullDefault.StringDefault;
		this._purchaseOrderBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		this._purchaseOrderBaseData.BUYER = NullDefault.StringDefault;
		this._purchaseOrderBaseData.COMMENTS = NullDefault.StringDefault;
		this._purchaseOrderBaseData.EXTID = NullDefault.StringDefault;
		this._purchaseOrderBaseData.FOBTERMS = NullDefault.StringDefault;
		this._purchaseOrderBaseData.INVOICECNTC = NullDefault.IntDefault;
		this._purchaseOrderBaseData.INVOICEDBY = NullDefault.StringDefault;
		this._purchaseOrderBaseData.MODBY = NullDefault.StringDefault;
		this._purchaseOrderBaseData.MODDTTM = NullDefault.DateTimeDefault;
		this._purchaseOrderBaseData.PAYMENTTERMS = NullDefault.StringDefault;
		this._purchaseOrderBaseData.POCNTC = NullDefault.IntDefault;
		this._purchaseOrderBaseData.PODTTM = NullDefault.DateTimeDefault;
		this._purchaseOrderBaseData.POSTATUS = NullDefault.StringDefault;
		this._purchaseOrderBaseData.PURCHASEORDERKEY = NullDefault.IntDefault;
		this._purchaseOrderBaseData.REFERENCENUMBER = NullDefault.StringDefault;
		this._purchaseOrderBaseData.VENDOR = NullDefault.IntDefault;
		this._purchaseOrderBaseData.VENDORCNTC = NullDefault.IntDefault;
		base.SetDefaultValues();
	}
	#endregion
	#region Constructors - Initializing SchemaTable, etc.

    /// <summary>
    /// Sets the table name and key column, then resets the store to defaults.
    /// </summary>
    public PurchaseOrderBase() :
		base()
	{
		// m_sTableName is set first because the DBRef built on the next line reads it.
		m_sTableName = "PURCHASEORDER";

		// This index is required for primary key joins and foreign key joins when used.
		KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERKEY"));

        	// The data store already exists at this point, because field initialisers run before
        	// any constructor body.
        	SetDefaultValues();
	}
    /// <summary>
    /// Deserialisation constructor with the same setup. It too ends with SetDefaultValues, which
    /// runs after the base constructor has handled info and context.
    /// </summary>
    public PurchaseOrderBase(SerializationInfo info, StreamingContext context) :
		base(info, context)
	{
		m_sTableName = "PURCHASEORDER";

		// This index is required for primary key joins and foreign key joins when used.
		KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERKEY"));

       	SetDefaultValues();
	}
	#endregion

	#region Data Store

	/// <summary>
	/// Holds the column values of a purchase order record.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PurchaseOrderBaseData : ComponentData<PurchaseOrderBaseData>
	{
		/// <summary>
		/// One public field per column. Strings hold text and code keys, ints hold the contact,
		/// vendor and order keys, and DateTimes hold the dates.
		/// </summary>
		public string ADDBY;
		public System.DateTime ADDDTTM;
		public string BUYER;
		public string COMMENTS;
		public string EXTID;
		public string FOBTERMS;
		public int INVOICECNTC;
		public string INVOICEDBY;
		public string MODBY;
		public System.DateTime MODDTTM;
		public string PAYMENTTERMS;
		public int POCNTC;
		public System.DateTime PODTTM;
		public string POSTATUS;
		public int PURCHASEORDERKEY;
		public string REFERENCENUMBER;
		public int VENDOR;
		public int VENDORCNTC;

		/// <summary>
		/// The 18 passed to the base equals the field count and the number of indices
		/// GetColumnIndex can return.
		/// </summary>
		public PurchaseOrderBaseData() : base(18)
		{
		}

		/// <summary>
		/// Returns the index of the named column, or -1 if it is unknown.
		/// </summary>
		public override int GetColumnIndex(string name)
		{
			// Returns -1 for unknown names and, like the component methods, ignores case.
			int iIndex = -1;
			switch (name.ToUpper())
			{
				case "ADDBY":
					// Indices follow alphabetical column order, from ADDBY at 0 to VENDORCNTC at
					// 17. Adding a column shifts the later indices and changes the count passed to
					// the base.
					iIndex = 0;
					break;
				case "ADDDTTM":
					iIndex = 1;
					break;
				case "BUYER":
					iIndex = 2;
					break;
				case "COMMENTS":
					iIndex = 3;
					break;
				case "EXTID":
					iIndex = 4;
					break;
				case "FOBTERMS":
					iIndex = 5;
					break;
				case "INVOICECNTC":
					iIndex = 6;
					break;
				case "INVOICEDBY":
					iIndex = 7;
					break;
				case "MODBY":
					iIndex = 8;
					break;
				case "MODDTTM":
					iIndex = 9;
					break;
				case "PAYMENTTERMS":
					iIndex = 10;
					break;
				case "POCNTC":
					iIndex = 11;
					break;
				case "PODTTM":
					iIndex = 12;
					break;
				case "POSTATUS":
					iIndex = 13;
					break;
				case "PURCHASEORDERKEY":
					iIndex = 14;
					break;
				case "REFERENCENUMBER":
					iIndex = 15;
					break;
				case "VENDOR":
					iIndex = 16;
					break;
				case "VENDORCNTC":
					iIndex = 17;
					break;
			}
			return iIndex;
		}

		/// <summary>
		/// Copies every column value from one data store to another.
		/// </summary>
		protected override void Copy(PurchaseOrderBaseData from, PurchaseOrderBaseData to)
		{
			// Field-by-field copy. Strings are immutable and the other fields are value types, so
			// the target shares nothing that can change underneath it.
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.BUYER = from.BUYER;
			to.COMMENTS = from.COMMENTS;
			to.EXTID = from.EXTID;
			to.FOBTERMS = from.FOBTERMS;
			to.INVOICECNTC = from.INVOICECNTC;
			to.INVOICEDBY = from.INVOICEDBY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.PAYMENTTERMS = from.PAYMENTTERMS;
			to.POCNTC = from.POCNTC;
			to.PODTTM = from.PODTTM;
			to.POSTATUS = from.POSTATUS;
			to.PURCHASEORDERKEY = from.PURCHASEORDERKEY;
			to.REFERENCENUMBER = from.REFERENCENUMBER;
			to.VENDOR = from.VENDOR;
			to.VENDORCNTC = from.VENDORCNTC;
		}
	}
	#endregion

}
}

#pragma warning restore 1591
