using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.Inventory;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Core.Attributes;

/* Hints: Do not edit or regenerate this file if you wish to make changes.Instead, 
create sub-class and re-declare overriding methods to achieve desired functionality.
 */

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderLineItemBase : Welririx.Core.Business.IComponent
	{
		string Description { get; set; }
		PurchaseOrderItemType LineItemType { get; set; }
		Welririx.Inventory.IPartCatalog PartCatalog { get; }
		int POLineNumber { get; }
		Welririx.Inventory.MaterialsManagement.IPurchaseOrder PurchaseOrder { get; }
		Welririx.Inventory.MaterialsManagement.IPurchaseOrderDeliveryCollection PurchaseOrderDeliveries { get; }
		int PurchaseOrderLineItemKey { get; set; }
		double QuantityOrdered { get; set; }
		double QuantityPerUOP { get; set; }
		double QuantityReceived { get; set; }
		decimal UnitCost { get; }
		Welririx.Inventory.IUnitOfMeasure UnitOfPurchase { get; }
	}
    /// <summary>
    /// Represents a single line item within a purchase order.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]

    public abstract class PurchaseOrderLineItemBase : Welririx.Core.Business.Component, Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemBase
    {
        protected static SchemaTable m_SchemaTable;

        // Underlying data store
        private PurchaseOrderLineItemBaseData _purchaseOrderLineItemBaseData = new PurchaseOrderLineItemBaseData();
        public PurchaseOrderLineItemBase() : base()
        {
              m_sTableName = "POLINEITEM";
              KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POLINEITEMKEY"));
              IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POLINENUMBER"));
              IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PURCHASEORDER"));
              ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
              SetDefaultValues();
        }

        public PurchaseOrderLineItemBase(System.Runtime.Serialization.SerializationInfo info,
                                           System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
              m_sTableName = "POLINEITEM";
              KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POLINEITEMKEY"));
              IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POLINENUMBER"));
              IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PURCHASEORDER"));
              ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
              SetDefaultValues();
        }

        #region ORMS Properties
        public virtual string Comments
        {
               get
               {
                   if (CanAutoLoad("COMMENTS"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.COMMENTS;
               }
               set
               {
                   if (CanAutoLoad("COMMENTS"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.COMMENTS != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("COMMENTS");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("COMMENTS");
                       _purchaseOrderLineItemBaseData.COMMENTS = NullDefault.StringDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("COMMENTS");
                       _purchaseOrderLineItemBaseData.COMMENTS = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("COMMENTS", _purchaseOrderLineItemBaseData.COMMENTS);
                   }
               }
        }
        /// <summary>
        /// Description of the part or service on the line item, auto-populated
        ///from the Parts Catalog.
        /// 
        /// </summary>
        public virtual string Description
        {
               get
               {
                   if (CanAutoLoad("DESCRIPT"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.DESCRIPT;
               }
               set
               {
                   if (CanAutoLoad("DESCRIPT"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.DESCRIPT != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("DESCRIPT");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("DESCRIPT");
                       _purchaseOrderLineItemBaseData.DESCRIPT = NullDefault.StringDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("DESCRIPT");
                       _purchaseOrderLineItemBaseData.DESCRIPT = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("DESCRIPT", _purchaseOrderLineItemBaseData.DESCRIPT);
                   }
               }
        }
        /// <summary>
        /// Sequential number of the line item, for informational purposes.
        /// 
        /// </summary>
        public virtual string ExternalLineNumber
        {
               get
               {
                   if (CanAutoLoad("EXTLINENUMBER"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.EXTLINENUMBER;
               }
               set
               {
                   if (CanAutoLoad("EXTLINENUMBER"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.EXTLINENUMBER != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("EXTLINENUMBER");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("EXTLINENUMBER");
                       _purchaseOrderLineItemBaseData.EXTLINENUMBER = NullDefault.StringDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("EXTLINENUMBER");
                       _purchaseOrderLineItemBaseData.EXTLINENUMBER = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("EXTLINENUMBER", _purchaseOrderLineItemBaseData.EXTLINENUMBER);
                   }
               }
        }
        /// <summary>
        /// Indicates whether the line item is a service or part item
        /// </summary>
        public virtual PurchaseOrderItemType LineItemType
        {
               get
               {
                   if (CanAutoLoad("LINEITEMTYPE"))
                   {
                       LoadByKey();
                   }
                   string value = _purchaseOrderLineItemBaseData.LINEITEMTYPE;
                    if (value.Length == 0)
                   {
                       return PurchaseOrderItemType.NullLineItemType;
                   }
                   return (PurchaseOrderItemType)value[0];
               }
               set
               {
                   bool bNotify = false;
                   if (CanAutoLoad("LINEITEMTYPE"))
                   {
                       LoadByKey();
                   }
                   if (_purchaseOrderLineItemBaseData.LINEITEMTYPE != ((char)value).ToString())
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("LINEITEMTYPE");
                       bNotify = true;
                   }
                    if (value == PurchaseOrderItemType.NullLineItemType)
                   {
                       _purchaseOrderLineItemBaseData.SetNull("LINEITEMTYPE");
                       _purchaseOrderLineItemBaseData.LINEITEMTYPE = NullDefault.StringDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("LINEITEMTYPE");
                       _purchaseOrderLineItemBaseData.LINEITEMTYPE = ((char)value).ToString();
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("LINEITEMTYPE", _purchaseOrderLineItemBaseData.LINEITEMTYPE);
                   }
               }
        }

        /// <summary>
        /// Defines the manufacturer for the part for identification purposes.  
        ///Used with Material Management release.
        /// </summary>
        public virtual Welririx.Resources.IManufacturer Manufacturer
        {
               get 
               {
                   if (CanAutoLoad("MFG"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.MFG == NullDefault.IntDefault)
                   {
                      _purchaseOrderLineItemBaseData.MFG = 1;
                      _purchaseOrderLineItemBaseData.SetNotNull("MFG");
                   }
                   oResult = GetChild("Welririx.Resources.Manufacturer", "Manufacturer", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IManufacturer) component).ManufacturerKey = _purchaseOrderLineItemBaseData.MFG;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.MFG = ((IManufacturer) component).ManufacturerKey;
                     InternalOnPropertyChanged("MFG", _purchaseOrderLineItemBaseData.MFG);
                   }
                   return (IManufacturer) component;
               }
               set 
               {
                   if (CanAutoLoad("MFG"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.MFG != NullDefault.IntDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.MFG != value.ManufacturerKey))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("MFG");
                       bNotify = true;
                   }
                   if (value == null || value.ManufacturerKey == 0)
                   {
                       RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
                       _purchaseOrderLineItemBaseData.MFG = 1;
                   }
                   else
                   {
                      SetChild("Welririx.Resources.Manufacturer", "Manufacturer", value);
                      _purchaseOrderLineItemBaseData.MFG = value.ManufacturerKey;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("MFG");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("MFG", _purchaseOrderLineItemBaseData.MFG);
                   }
               }
        }

        /// <summary>
        /// Uniquely defines the part that the manufacturer offers.   Used for 
        ///automatically populating the Description and UI properties from the 
        ///manufacturer catalog objects.   If the manufacturer catalog number is 
        ///different the defined part number, the defined part catalog number will 
        ///be used if it exists.   Otherwise, a new part catalog record will be 
        ///created with the provided information  in the Material Management object.
        /// </summary>
        public virtual Welririx.Inventory.IManufacturerCatalog ManufacturerPartCatalog
        {
               get 
               {
                   if (CanAutoLoad("MFGPARTCAT"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.MFGPARTCAT == NullDefault.IntDefault)
                   {
                      _purchaseOrderLineItemBaseData.MFGPARTCAT = 1;
                      _purchaseOrderLineItemBaseData.SetNotNull("MFGPARTCAT");
                   }
                   oResult = GetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerPartCatalog", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IManufacturerCatalog) component).ManufacturerCatalogKey = _purchaseOrderLineItemBaseData.MFGPARTCAT;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.MFGPARTCAT = ((IManufacturerCatalog) component).ManufacturerCatalogKey;
                     InternalOnPropertyChanged("MFGPARTCAT", _purchaseOrderLineItemBaseData.MFGPARTCAT);
                   }
                   return (IManufacturerCatalog) component;
               }
               set 
               {
                   if (CanAutoLoad("MFGPARTCAT"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.MFGPARTCAT != NullDefault.IntDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.MFGPARTCAT != value.ManufacturerCatalogKey))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("MFGPARTCAT");
                       bNotify = true;
                   }
                   if (value == null || value.ManufacturerCatalogKey == 0)
                   {
                       RemoveChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerPartCatalog");
                       _purchaseOrderLineItemBaseData.MFGPARTCAT = 1;
                   }
                   else
                   {
                      SetChild("Welririx.Inventory.ManufacturerCatalog", "ManufacturerPartCatalog", value);
                      _purchaseOrderLineItemBaseData.MFGPARTCAT = value.ManufacturerCatalogKey;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("MFGPARTCAT");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("MFGPARTCAT", _purchaseOrderLineItemBaseData.MFGPARTCAT);
                   }
               }
        }

        public virtual Welririx.Inventory.IPartCatalog PartCatalog
        {
               get 
               {
                   if (CanAutoLoad("PARTCAT"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.PARTCAT == NullDefault.IntDefault)
                   {
                      _purchaseOrderLineItemBaseData.PARTCAT = 1;
                      _purchaseOrderLineItemBaseData.SetNotNull("PARTCAT");
                   }
                   oResult = GetChild("Welririx.Inventory.PartCatalog", "PartCatalog", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IPartCatalog) component).PartKey = _purchaseOrderLineItemBaseData.PARTCAT;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.PARTCAT = ((IPartCatalog) component).PartKey;
                     InternalOnPropertyChanged("PARTCAT", _purchaseOrderLineItemBaseData.PARTCAT);
                   }
                   return (IPartCatalog) component;
               }
               set 
               {
                   if (CanAutoLoad("PARTCAT"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.PARTCAT != NullDefault.IntDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.PARTCAT != value.PartKey))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("PARTCAT");
                       bNotify = true;
                   }
                   if (value == null || value.PartKey == 0)
                   {
                       RemoveChild("Welririx.Inventory.PartCatalog", "PartCatalog");
                       _purchaseOrderLineItemBaseData.PARTCAT = 1;
                   }
                   else
                   {
                      SetChild("Welririx.Inventory.PartCatalog", "PartCatalog", value);
                      _purchaseOrderLineItemBaseData.PARTCAT = value.PartKey;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("PARTCAT");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("PARTCAT", _purchaseOrderLineItemBaseData.PARTCAT);
                   }
               }
        }
        public virtual decimal POLineCost
        {
               get
               {
                   if (CanAutoLoad("POLINECOST"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.POLINECOST;
               }
               set
               {
                   if (CanAutoLoad("POLINECOST"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.POLINECOST != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("POLINECOST");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("POLINECOST");
                       _purchaseOrderLineItemBaseData.POLINECOST = NullDefault.DecimalDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("POLINECOST");
                       _purchaseOrderLineItemBaseData.POLINECOST = System.Math.Round(value, 4);
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("POLINECOST", _purchaseOrderLineItemBaseData.POLINECOST);
                   }
               }
        }
        /// <summary>
        /// Sequential number that uniquely identifies the line item in a Purchase 
        ///Order business entity.
        /// </summary>
        public virtual int POLineNumber
        {
               get
               {
                   if (CanAutoLoad("POLINENUMBER"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.POLINENUMBER;
               }
               set
               {
                   if (CanAutoLoad("POLINENUMBER"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.POLINENUMBER != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("POLINENUMBER");
                       bNotify = true;
                       IsValid = false;
                       if (IsEmptyValue(value))
                       {
                           PurchaseOrderLineItemKey = NullDefault.IntDefault;
                       }
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("POLINENUMBER");
                       _purchaseOrderLineItemBaseData.POLINENUMBER = NullDefault.IntDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("POLINENUMBER");
                       _purchaseOrderLineItemBaseData.POLINENUMBER = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("POLINENUMBER", _purchaseOrderLineItemBaseData.POLINENUMBER);
                   }
               }
        }
        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrder PurchaseOrder
        {
               get 
               {
                   if (CanAutoLoad("PURCHASEORDER"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.PURCHASEORDER == NullDefault.IntDefault)
                   {
                      _purchaseOrderLineItemBaseData.PURCHASEORDER = 1;
                      _purchaseOrderLineItemBaseData.SetNotNull("PURCHASEORDER");
                   }
                   oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IPurchaseOrder) component).PurchaseOrderKey = _purchaseOrderLineItemBaseData.PURCHASEORDER;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.PURCHASEORDER = ((IPurchaseOrder) component).PurchaseOrderKey;
                     InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderLineItemBaseData.PURCHASEORDER);
                   }
                   return (IPurchaseOrder) component;
               }
               set 
               {
                   if (CanAutoLoad("PURCHASEORDER"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.PURCHASEORDER != NullDefault.IntDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.PURCHASEORDER != value.PurchaseOrderKey))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("PURCHASEORDER");
                       bNotify = true;
                       IsValid = false;
                       if (IsEmptyValue(value))
                       {
                           PurchaseOrderLineItemKey = NullDefault.IntDefault;
                       }
                   }
                   if (value == null || value.PurchaseOrderKey == 0)
                   {
                       RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder");
                       _purchaseOrderLineItemBaseData.PURCHASEORDER = 1;
                   }
                   else
                   {
                      SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrder", "PurchaseOrder", value);
                      _purchaseOrderLineItemBaseData.PURCHASEORDER = value.PurchaseOrderKey;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("PURCHASEORDER");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderLineItemBaseData.PURCHASEORDER);
                   }
               }
        }

        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrderDeliveryCollection PurchaseOrderDeliveries
        {
               get 
               {
                   IComponent component = null;
                   Result oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDeliveryCollection", "PurchaseOrderDeliveries", ref component);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IPurchaseOrderDeliveryCollection) component).PurchaseOrderLineItem = _purchaseOrderLineItemBaseData.POLINEITEMKEY;
                   } 
                   return (IPurchaseOrderDeliveryCollection) component;
               }
        }
        public virtual Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemAttachmentCollection PurchaseOrderLineItemAttachments
        {
               get 
               {
                   IComponent component = null;
                   Result oResult = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItemAttachmentCollection", "PurchaseOrderLineItemAttachments", ref component);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IPurchaseOrderLineItemAttachmentCollection) component).PurchaseOrderLineItem = _purchaseOrderLineItemBaseData.POLINEITEMKEY;
                   } 
                   return (IPurchaseOrderLineItemAttachmentCollection) component;
               }
        }
        public virtual int PurchaseOrderLineItemKey
        {
               get
               {
                   return _purchaseOrderLineItemBaseData.POLINEITEMKEY;
               }
               set
               {
                   bool bNotify = false;
                   bool bNotifyExternally = false;
                   if (_purchaseOrderLineItemBaseData.POLINEITEMKEY != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("POLINEITEMKEY");
                       bNotifyExternally = true;
                       IsValid = false;
                       IsLoaded = false;
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("POLINEITEMKEY");
                       _purchaseOrderLineItemBaseData.POLINEITEMKEY = NullDefault.IntDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("POLINEITEMKEY");
                       _purchaseOrderLineItemBaseData.POLINEITEMKEY = value;
                   }
                   if (bNotify)
                   {
                       NotifyParent();
                   }
                   if (bNotifyExternally)
                   {
                       InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderLineItemBaseData.POLINEITEMKEY);
                   }
               }
        }
        /// <summary>
        /// Quantity of the defined part on the line item.  The Parts List creates 
        ///the line item with a default quantity equals to the minimum order 
        ///quantity or to the quantity defined in the parts list.
        /// </summary>
        public virtual double QuantityOrdered
        {
               get
               {
                   if (CanAutoLoad("QTYORDERED"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.QTYORDERED;
               }
               set
               {
                   if (CanAutoLoad("QTYORDERED"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.QTYORDERED != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("QTYORDERED");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("QTYORDERED");
                       _purchaseOrderLineItemBaseData.QTYORDERED = NullDefault.DoubleDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("QTYORDERED");
                       _purchaseOrderLineItemBaseData.QTYORDERED = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("QTYORDERED", _purchaseOrderLineItemBaseData.QTYORDERED);
                   }
               }
        }
        /// <summary>
        /// Indicates the number of unit values within an item of purchase.   This 
        ///determines how to track the number of items of purchase as its constituent 
        ///unit values through the purchasing workflow.
        /// </summary>
        public virtual double QuantityPerUOP
        {
               get
               {
                   if (CanAutoLoad("QUANTITYPERUOP"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.QUANTITYPERUOP;
               }
               set
               {
                   if (CanAutoLoad("QUANTITYPERUOP"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.QUANTITYPERUOP != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("QUANTITYPERUOP");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("QUANTITYPERUOP");
                       _purchaseOrderLineItemBaseData.QUANTITYPERUOP = NullDefault.DoubleDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("QUANTITYPERUOP");
                       _purchaseOrderLineItemBaseData.QUANTITYPERUOP = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("QUANTITYPERUOP", _purchaseOrderLineItemBaseData.QUANTITYPERUOP);
                   }
               }
        }
        /// <summary>
        /// Indicates the sum of the items of purchase received against the line item, 
        ///accounting for the quantity per unit of purchase value.
        /// </summary>
        public virtual double QuantityReceived
        {
               get
               {
                   if (CanAutoLoad("QTYRECEIVED"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.QTYRECEIVED;
               }
               set
               {
                   if (CanAutoLoad("QTYRECEIVED"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.QTYRECEIVED != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("QTYRECEIVED");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("QTYRECEIVED");
                       _purchaseOrderLineItemBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("QTYRECEIVED");
                       _purchaseOrderLineItemBaseData.QTYRECEIVED = value;
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("QTYRECEIVED", _purchaseOrderLineItemBaseData.QTYRECEIVED);
                   }
               }
        }
        /// <summary>
        /// Unit cost of one unit of the defined part or service in the line item.  
        ///The Parts List returns a value to this property.
        /// </summary>
        public virtual decimal UnitCost
        {
               get
               {
                   if (CanAutoLoad("UNITCOST"))
                   {
                       LoadByKey();
                   }
                   return _purchaseOrderLineItemBaseData.UNITCOST;
               }
               set
               {
                   if (CanAutoLoad("UNITCOST"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if (_purchaseOrderLineItemBaseData.UNITCOST != value)
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("UNITCOST");
                       bNotify = true;
                   }
                   if (IsEmptyValue(value))
                   {
                       _purchaseOrderLineItemBaseData.SetNull("UNITCOST");
                       _purchaseOrderLineItemBaseData.UNITCOST = NullDefault.DecimalDefault;
                   }
                   else
                   {
                       _purchaseOrderLineItemBaseData.SetNotNull("UNITCOST");
                       _purchaseOrderLineItemBaseData.UNITCOST = System.Math.Round(value, 4);
                   }
                   if (bNotify)
                   {
                       InternalOnPropertyChanged("UNITCOST", _purchaseOrderLineItemBaseData.UNITCOST);
                   }
               }
        }

        public virtual Welririx.Inventory.IUnitOfMeasure UnitOfPurchase
        {
               get 
               {
                   if (CanAutoLoad("UOP"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.UOP == NullDefault.StringDefault)
                   {
                      _purchaseOrderLineItemBaseData.UOP = " ";
                      _purchaseOrderLineItemBaseData.SetNotNull("UOP");
                   }
                   oResult = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IUnitOfMeasure) component).Code = _purchaseOrderLineItemBaseData.UOP;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.UOP = ((IUnitOfMeasure) component).Code;
                     InternalOnPropertyChanged("UOP", _purchaseOrderLineItemBaseData.UOP);
                   }
                   return (IUnitOfMeasure) component;
               }
               set 
               {
                   if (CanAutoLoad("UOP"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.UOP != NullDefault.StringDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.UOP != value.Code))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("UOP");
                       bNotify = true;
                   }
                   if (value == null || value.Code == "")
                   {
                       RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase");
                       _purchaseOrderLineItemBaseData.UOP = " ";
                   }
                   else
                   {
                      SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfPurchase", value);
                      _purchaseOrderLineItemBaseData.UOP = value.Code;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("UOP");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("UOP", _purchaseOrderLineItemBaseData.UOP);
                   }
               }
        }

        /// <summary>
        /// Uniquely defines the part that the vendor defines in his/her catalog.  
        ///Used for automatically populating the Manufacturer, Manufacturer Part 
        ///Catalog, Description and UI properties from the vendor catalog objects.   
        ///If the vendor catalog number is different the defined manufacturer and 
        ///part number for the order, the defined vendor catalog number will be 
        ///used if it exists.   Otherwise, a new part catalog record will be created 
        ///with the provided information  in the Material Management object.
        /// </summary>
        public virtual Welririx.Inventory.IVendorCatalog VendorPartCatalog
        {
               get 
               {
                   if (CanAutoLoad("VENDPARTCAT"))
                   {
                       LoadByKey();
                   }
                   Result oResult = null;
                   IComponent component = null;

                   if (_purchaseOrderLineItemBaseData.VENDPARTCAT == NullDefault.IntDefault)
                   {
                      _purchaseOrderLineItemBaseData.VENDPARTCAT = 1;
                      _purchaseOrderLineItemBaseData.SetNotNull("VENDPARTCAT");
                   }
                   oResult = GetChild("Welririx.Inventory.VendorCatalog", "VendorPartCatalog", ref component, true);
                   if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                   {
                       ((IVendorCatalog) component).VendorCatalogKey = _purchaseOrderLineItemBaseData.VENDPARTCAT;
                   } 
                   else if (component != null)
                   {
                     _purchaseOrderLineItemBaseData.VENDPARTCAT = ((IVendorCatalog) component).VendorCatalogKey;
                     InternalOnPropertyChanged("VENDPARTCAT", _purchaseOrderLineItemBaseData.VENDPARTCAT);
                   }
                   return (IVendorCatalog) component;
               }
               set 
               {
                   if (CanAutoLoad("VENDPARTCAT"))
                   {
                       LoadByKey();
                   }
                   bool bNotify = false;
                   if ((value == null && _purchaseOrderLineItemBaseData.VENDPARTCAT != NullDefault.IntDefault)
                       || (value != null && _purchaseOrderLineItemBaseData.VENDPARTCAT != value.VendorCatalogKey))
                   {
                       _purchaseOrderLineItemBaseData.SetDirty("VENDPARTCAT");
                       bNotify = true;
                   }
                   if (value == null || value.VendorCatalogKey == 0)
                   {
                       RemoveChild("Welririx.Inventory.VendorCatalog", "VendorPartCatalog");
                       _purchaseOrderLineItemBaseData.VENDPARTCAT = 1;
                   }
                   else
                   {
                      SetChild("Welririx.Inventory.VendorCatalog", "VendorPartCatalog", value);
                      _purchaseOrderLineItemBaseData.VENDPARTCAT = value.VendorCatalogKey;
                   }
                   _purchaseOrderLineItemBaseData.SetNotNull("VENDPARTCAT");

                   if (bNotify)
                   {
                       InternalOnPropertyChanged("VENDPARTCAT", _purchaseOrderLineItemBaseData.VENDPARTCAT);
                   }
               }
        }
        #endregion

        public override string SystemLicense { get { return "Materials Management"; } }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore { get { return _purchaseOrderLineItemBaseData; } }

        #region Overridden Generated Methods
        protected override Result CheckAllRequired()
        {
            // Variables
            Result oResult = Result.Success;

            oResult = base.CheckAllRequired();
            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oResultLocal = Result.Success;

            // needs to be done in case of inheritance
            oResult = base.CheckChildrenInDatabase();

            if (Manufacturer != null)
            {
                oResultLocal = Manufacturer.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015000L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "Manufacturer")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("MFG") && !Manufacturer.IsEffective && Manufacturer.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "Manufacturer")));
                }
                else
                {
                    Manufacturer = Manufacturer;
                }
            }


            if (ManufacturerPartCatalog != null)
            {
                oResultLocal = ManufacturerPartCatalog.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015001L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "ManufacturerPartCatalog")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("MFGPARTCAT") && !ManufacturerPartCatalog.IsEffective && ManufacturerPartCatalog.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "ManufacturerPartCatalog")));
                }
                else
                {
                    ManufacturerPartCatalog = ManufacturerPartCatalog;
                }
            }


            if (PartCatalog != null)
            {
                oResultLocal = PartCatalog.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015002L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "PartCatalog")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("PARTCAT") && !PartCatalog.IsEffective && PartCatalog.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "PartCatalog")));
                }
                else
                {
                    PartCatalog = PartCatalog;
                }
            }


            if (this.PurchaseOrder != null)
            {
                oResultLocal = this.PurchaseOrder.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015003L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "PurchaseOrder")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("PURCHASEORDER") && !this.PurchaseOrder.IsEffective && PurchaseOrder.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "PurchaseOrder")));
                }
                else
                {
                    this.PurchaseOrder = this.PurchaseOrder;
                }
            }


            if (UnitOfPurchase != null)
            {
                oResultLocal = UnitOfPurchase.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015004L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "UnitOfPurchase")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("UOP") && !UnitOfPurchase.IsEffective && UnitOfPurchase.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "UnitOfPurchase")));
                }
                else
                {
                    UnitOfPurchase = UnitOfPurchase;
                }
            }


            if (VendorPartCatalog != null)
            {
                oResultLocal = VendorPartCatalog.CheckInDatabase();
                // NOTE: we do not filter with ISACTIVE with components that are specializations
                // like jobs or service requests.  Can't imagine why the hassle would be worth the effort.
                if (!oResultLocal.IsSuccess)
                {
                    oResult = oResult.Add(new Result(9015005L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "VendorPartCatalog")));
                    oResult = oResult.Add(oResultLocal);
                }
                else if (IsDirty("VENDPARTCAT") && !VendorPartCatalog.IsEffective && VendorPartCatalog.IsLoaded)
                {
                    oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "VendorPartCatalog")));
                }
                else
                {
                    VendorPartCatalog = VendorPartCatalog;
                }
            }

            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object objToReturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.ADDBY;
                   break;
                case "ADDDTTM":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.ADDDTTM;
                   break;
                case "COMMENTS":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.COMMENTS;
                   break;
                case "DESCRIPT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.DESCRIPT;
                   break;
                case "EXTLINENUMBER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.EXTLINENUMBER;
                   break;
                case "LINEITEMTYPE":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.LINEITEMTYPE;
                   break;
                case "MFG":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.MFG;
                   break;
                case "MFGPARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.MFGPARTCAT;
                   break;
                case "MODBY":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.MODBY;
                   break;
                case "MODDTTM":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.MODDTTM;
                   break;
                case "PARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.PARTCAT;
                   break;
                case "POLINECOST":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.POLINECOST;
                   break;
                case "POLINEITEMKEY":
                   objToReturn = _purchaseOrderLineItemBaseData.POLINEITEMKEY;
                   break;
                case "POLINENUMBER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.POLINENUMBER;
                   break;
                case "PURCHASEORDER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.PURCHASEORDER;
                   break;
                case "QTYORDERED":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.QTYORDERED;
                   break;
                case "QTYRECEIVED":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.QTYRECEIVED;
                   break;
                case "QUANTITYPERUOP":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.QUANTITYPERUOP;
                   break;
                case "UNITCOST":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.UNITCOST;
                   break;
                case "UOP":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.UOP;
                   break;
                case "VENDPARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   objToReturn = _purchaseOrderLineItemBaseData.VENDPARTCAT;
                   break;
                default:
                    objToReturn = base.GetDataValue(name);
                    break;
            }
            return objToReturn;
        }

        /// <summary>
        /// Gets the FK relationships.
        /// </summary>
        /// <param name="oFKRelationships">The o FK relationships.</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            // Variables
            Result oResult = Result.Success;
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_MFG1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_MFG";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "MFG";
                    oRelation.ToProdFamAndTable = "Resources.MFG";
                    oRelation.ToKey = "MFGKEY";
                    oRelation.CommonID = "FK_POLINEITEM_MFG";

                    oFKRelationships.Add("FK_POLINEITEM_MFG1", oRelation);
                }            
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_MFGPARTCAT1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_MFGPARTCAT";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "MFGPARTCAT";
                    oRelation.ToProdFamAndTable = "Inventory.PRTMFGCT";
                    oRelation.ToKey = "MFGCATKEY";
                    oRelation.CommonID = "FK_POLINEITEM_MFGPARTCAT";

                    oFKRelationships.Add("FK_POLINEITEM_MFGPARTCAT1", oRelation);
                }            
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_PARTCAT1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_PARTCAT";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "PARTCAT";
                    oRelation.ToProdFamAndTable = "Inventory.PRTCAT";
                    oRelation.ToKey = "PRTKEY";
                    oRelation.CommonID = "FK_POLINEITEM_PARTCAT";

                    oFKRelationships.Add("FK_POLINEITEM_PARTCAT1", oRelation);
                }            
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_PURCHASEORDER1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_PURCHASEORDER";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "PURCHASEORDER";
                    oRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.PURCHASEORDER";
                    oRelation.ToKey = "PURCHASEORDERKEY";
                    oRelation.CommonID = "PurchaseOrderLineItems";

                    oFKRelationships.Add("FK_POLINEITEM_PURCHASEORDER1", oRelation);
                }            
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_UOP1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_UOP";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "UOP";
                    oRelation.ToProdFamAndTable = "Inventory.INVENTORYUOM";
                    oRelation.ToKey = "CODE";
                    oRelation.CommonID = "FK_POLINEITEM_UOP";

                    oFKRelationships.Add("FK_POLINEITEM_UOP1", oRelation);
                }            
                if (!oFKRelationships.ContainsKey("FK_POLINEITEM_VENDPARTCAT1"))
                {
                    CRelation oRelation = new CRelation();

                    oRelation.Name = "FK_POLINEITEM_VENDPARTCAT";
                    oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POLINEITEM";
                    oRelation.FromKey = "VENDPARTCAT";
                    oRelation.ToProdFamAndTable = "Inventory.PRTVENCT";
                    oRelation.ToKey = "VENDCATKEY";
                    oRelation.CommonID = "FK_POLINEITEM_VENDPARTCAT";

                    oFKRelationships.Add("FK_POLINEITEM_VENDPARTCAT1", oRelation);
                }            


            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            // Variables
            Result oResult = Result.Success;

            // Temp Variables
            SchemaColumn oSCADDBY, oSCADDDTTM, oSCCOMMENTS, oSCDESCRIPT, oSCEXTLINENUMBER, oSCMODBY, oSCMODDTTM, oSCLINEITEMTYPE, oSCMFG, oSCMFGPARTCAT, oSCPARTCAT, oSCPOLINECOST, oSCPOLINENUMBER, oSCPURCHASEORDER, oSCPOLINEITEMKEY, oSCQTYORDERED, oSCQUANTITYPERUOP, oSCQTYRECEIVED, oSCUNITCOST, oSCUOP, oSCVENDPARTCAT;

            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    // Check if the table was loaded while we were blocked, if so return..
                    if (m_SchemaTable != null)
                    {
                        oTable = m_SchemaTable;
                        return oResult;

                    }

            oTable = new SchemaTable();

            oTable.Name = "POLINEITEM";
            oTable.Owner = "Inventory_MaterialsManagement";
            oTable.CommonID = "PurchaseOrderLineItem";
            oTable.ProductFamily = "Inventory.MaterialsManagement";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem";
            oTable.TableType = TableType.Base;

            // Columns

            oSCADDBY = new SchemaColumn();
            oSCADDBY.Name = "ADDBY";
            oSCADDBY.CommonID = "AddedBy";
            oSCADDBY.DataType = "V";
            oSCADDBY.ParentObject = oTable;
            oSCADDBY.Length = 30;
            oSCADDBY.UseSearchOrder = 0;
            oSCADDBY.ShowSearchOrder = 0;
            oSCADDBY.DefaultValue = "";
            oSCADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oSCADDBY);
            oSCADDDTTM = new SchemaColumn();
            oSCADDDTTM.Name = "ADDDTTM";
            oSCADDDTTM.CommonID = "AddedDateTime";
            oSCADDDTTM.DataType = "T";
            oSCADDDTTM.ParentObject = oTable;
            oSCADDDTTM.Length = 0;
            oSCADDDTTM.UseSearchOrder = 0;
            oSCADDDTTM.ShowSearchOrder = 0;
            oSCADDDTTM.DefaultValue = "GETDATE()";
            oSCADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oSCADDDTTM);
            oSCCOMMENTS = new SchemaColumn();
            oSCCOMMENTS.Name = "COMMENTS";
            oSCCOMMENTS.CommonID = "Comments";
            oSCCOMMENTS.DataType = "N";
            oSCCOMMENTS.ParentObject = oTable;
            oSCCOMMENTS.Length = 0;
            oSCCOMMENTS.UseSearchOrder = 0;
            oSCCOMMENTS.ShowSearchOrder = 0;
            oSCCOMMENTS.DefaultValue = "";
            oSCCOMMENTS.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", oSCCOMMENTS);
            oSCDESCRIPT = new SchemaColumn();
            oSCDESCRIPT.Name = "DESCRIPT";
            oSCDESCRIPT.CommonID = "Description";
            oSCDESCRIPT.DataType = "V";
            oSCDESCRIPT.ParentObject = oTable;
            oSCDESCRIPT.Length = 300;
            oSCDESCRIPT.UseSearchOrder = 4;
            oSCDESCRIPT.ShowSearchOrder = 4;
            oSCDESCRIPT.DefaultValue = "";
            oSCDESCRIPT.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", oSCDESCRIPT);
            oSCEXTLINENUMBER = new SchemaColumn();
            oSCEXTLINENUMBER.Name = "EXTLINENUMBER";
            oSCEXTLINENUMBER.CommonID = "ExternalLineNumber";
            oSCEXTLINENUMBER.DataType = "V";
            oSCEXTLINENUMBER.ParentObject = oTable;
            oSCEXTLINENUMBER.Length = 22;
            oSCEXTLINENUMBER.UseSearchOrder = 0;
            oSCEXTLINENUMBER.ShowSearchOrder = 0;
            oSCEXTLINENUMBER.DefaultValue = "";
            oSCEXTLINENUMBER.HasCheckConstraint = false;
            oTable.Columns.Add("EXTLINENUMBER", oSCEXTLINENUMBER);
            oSCMODBY = new SchemaColumn();
            oSCMODBY.Name = "MODBY";
            oSCMODBY.CommonID = "LastModifiedBy";
            oSCMODBY.DataType = "V";
            oSCMODBY.ParentObject = oTable;
            oSCMODBY.Length = 30;
            oSCMODBY.UseSearchOrder = 0;
            oSCMODBY.ShowSearchOrder = 0;
            oSCMODBY.DefaultValue = "";
            oSCMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oSCMODBY);
            oSCMODDTTM = new SchemaColumn();
            oSCMODDTTM.Name = "MODDTTM";
            oSCMODDTTM.CommonID = "LastModifiedDateTime";
            oSCMODDTTM.DataType = "T";
            oSCMODDTTM.ParentObject = oTable;
            oSCMODDTTM.Length = 0;
            oSCMODDTTM.UseSearchOrder = 0;
            oSCMODDTTM.ShowSearchOrder = 0;
            oSCMODDTTM.DefaultValue = "";
            oSCMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oSCMODDTTM);
            oSCLINEITEMTYPE = new SchemaColumn();
            oSCLINEITEMTYPE.Name = "LINEITEMTYPE";
            oSCLINEITEMTYPE.CommonID = "LineItemType";
            oSCLINEITEMTYPE.DataType = "V";
            oSCLINEITEMTYPE.ParentObject = oTable;
            oSCLINEITEMTYPE.Length = 1;
            oSCLINEITEMTYPE.UseSearchOrder = 0;
            oSCLINEITEMTYPE.ShowSearchOrder = 0;
            oSCLINEITEMTYPE.DefaultValue = "";
            oSCLINEITEMTYPE.HasCheckConstraint = true;
            oTable.Columns.Add("LINEITEMTYPE", oSCLINEITEMTYPE);
            oSCMFG = new SchemaColumn();
            oSCMFG.Name = "MFG";
            oSCMFG.CommonID = "Manufacturer";
            oSCMFG.DataType = "I";
            oSCMFG.ParentObject = oTable;
            oSCMFG.Length = 0;
            oSCMFG.UseSearchOrder = 0;
            oSCMFG.ShowSearchOrder = 0;
            oSCMFG.DefaultValue = "1";
            oSCMFG.HasCheckConstraint = false;
            oSCMFG.FKey = "Resources.MFG";
            oSCMFG.FKeyAsCommonID = "Resources.Manufacturer";
            oSCMFG.FKeyColName = "MFGKEY";
            oTable.Columns.Add("MFG", oSCMFG);
            oSCMFGPARTCAT = new SchemaColumn();
            oSCMFGPARTCAT.Name = "MFGPARTCAT";
            oSCMFGPARTCAT.CommonID = "ManufacturerPartCatalog";
            oSCMFGPARTCAT.DataType = "I";
            oSCMFGPARTCAT.ParentObject = oTable;
            oSCMFGPARTCAT.Length = 0;
            oSCMFGPARTCAT.UseSearchOrder = 0;
            oSCMFGPARTCAT.ShowSearchOrder = 0;
            oSCMFGPARTCAT.DefaultValue = "1";
            oSCMFGPARTCAT.HasCheckConstraint = false;
            oSCMFGPARTCAT.FKey = "Inventory.PRTMFGCT";
            oSCMFGPARTCAT.FKeyAsCommonID = "Inventory.ManufacturerCatalog";
            oSCMFGPARTCAT.FKeyColName = "MFGCATKEY";
            oTable.Columns.Add("MFGPARTCAT", oSCMFGPARTCAT);
            oSCPARTCAT = new SchemaColumn();
            oSCPARTCAT.Name = "PARTCAT";
            oSCPARTCAT.CommonID = "PartCatalog";
            oSCPARTCAT.DataType = "I";
            oSCPARTCAT.ParentObject = oTable;
            oSCPARTCAT.Length = 0;
            oSCPARTCAT.UseSearchOrder = 3;
            oSCPARTCAT.ShowSearchOrder = 3;
            oSCPARTCAT.DefaultValue = "1";
            oSCPARTCAT.HasCheckConstraint = false;
            oSCPARTCAT.FKey = "Inventory.PRTCAT";
            oSCPARTCAT.FKeyAsCommonID = "Inventory.PartCatalog";
            oSCPARTCAT.FKeyColName = "PRTKEY";
            oTable.Columns.Add("PARTCAT", oSCPARTCAT);
            oSCPOLINECOST = new SchemaColumn();
            oSCPOLINECOST.Name = "POLINECOST";
            oSCPOLINECOST.CommonID = "POLineCost";
            oSCPOLINECOST.DataType = "C";
            oSCPOLINECOST.ParentObject = oTable;
            oSCPOLINECOST.Length = 0;
            oSCPOLINECOST.UseSearchOrder = 0;
            oSCPOLINECOST.ShowSearchOrder = 0;
            oSCPOLINECOST.DefaultValue = "";
            oSCPOLINECOST.HasCheckConstraint = false;
            oTable.Columns.Add("POLINECOST", oSCPOLINECOST);
            oSCPOLINENUMBER = new SchemaColumn();
            oSCPOLINENUMBER.Name = "POLINENUMBER";
            oSCPOLINENUMBER.CommonID = "POLineNumber";
            oSCPOLINENUMBER.DataType = "I";
            oSCPOLINENUMBER.ParentObject = oTable;
            oSCPOLINENUMBER.Length = 0;
            oSCPOLINENUMBER.UseSearchOrder = 2;
            oSCPOLINENUMBER.ShowSearchOrder = 2;
            oSCPOLINENUMBER.DefaultValue = "";
            oSCPOLINENUMBER.HasCheckConstraint = false;
            oSCPOLINENUMBER.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("POLineNumber");        
            oTable.Columns.Add("POLINENUMBER", oSCPOLINENUMBER);
            oSCPURCHASEORDER = new SchemaColumn();
            oSCPURCHASEORDER.Name = "PURCHASEORDER";
            oSCPURCHASEORDER.CommonID = "PurchaseOrder";
            oSCPURCHASEORDER.DataType = "I";
            oSCPURCHASEORDER.ParentObject = oTable;
            oSCPURCHASEORDER.Length = 0;
            oSCPURCHASEORDER.UseSearchOrder = 1;
            oSCPURCHASEORDER.ShowSearchOrder = 1;
            oSCPURCHASEORDER.DefaultValue = "1";
            oSCPURCHASEORDER.HasCheckConstraint = false;
            oSCPURCHASEORDER.FKey = "Inventory.MaterialsManagement.PURCHASEORDER";
            oSCPURCHASEORDER.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrder";
            oSCPURCHASEORDER.FKeyColName = "PURCHASEORDERKEY";
            oSCPURCHASEORDER.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("PurchaseOrder");        
            oTable.Columns.Add("PURCHASEORDER", oSCPURCHASEORDER);
            oSCPOLINEITEMKEY = new SchemaColumn();
            oSCPOLINEITEMKEY.Name = "POLINEITEMKEY";
            oSCPOLINEITEMKEY.CommonID = "PurchaseOrderLineItemKey";
            oSCPOLINEITEMKEY.DataType = "I";
            oSCPOLINEITEMKEY.ParentObject = oTable;
            oSCPOLINEITEMKEY.Length = 0;
            oSCPOLINEITEMKEY.UseSearchOrder = 0;
            oSCPOLINEITEMKEY.ShowSearchOrder = 0;
            oSCPOLINEITEMKEY.DefaultValue = "";
            oSCPOLINEITEMKEY.HasCheckConstraint = false;
            oSCPOLINEITEMKEY.Key = "PRIMARY";
            oSCPOLINEITEMKEY.RefTable = "ZEQ_POLINEITEM";
            oTable.PrimaryKeyColl.Add("POLINEITEMKEY");        
            oTable.Columns.Add("POLINEITEMKEY", oSCPOLINEITEMKEY);
            oSCQTYORDERED = new SchemaColumn();
            oSCQTYORDERED.Name = "QTYORDERED";
            oSCQTYORDERED.CommonID = "QuantityOrdered";
            oSCQTYORDERED.DataType = "F";
            oSCQTYORDERED.ParentObject = oTable;
            oSCQTYORDERED.Length = 0;
            oSCQTYORDERED.UseSearchOrder = 0;
            oSCQTYORDERED.ShowSearchOrder = 0;
            oSCQTYORDERED.DefaultValue = "";
            oSCQTYORDERED.HasCheckConstraint = false;
            oTable.Columns.Add("QTYORDERED", oSCQTYORDERED);
            oSCQUANTITYPERUOP = new SchemaColumn();
            oSCQUANTITYPERUOP.Name = "QUANTITYPERUOP";
            oSCQUANTITYPERUOP.CommonID = "QuantityPerUOP";
            oSCQUANTITYPERUOP.DataType = "F";
            oSCQUANTITYPERUOP.ParentObject = oTable;
            oSCQUANTITYPERUOP.Length = 0;
            oSCQUANTITYPERUOP.UseSearchOrder = 0;
            oSCQUANTITYPERUOP.ShowSearchOrder = 0;
            oSCQUANTITYPERUOP.DefaultValue = "";
            oSCQUANTITYPERUOP.HasCheckConstraint = false;
            oTable.Columns.Add("QUANTITYPERUOP", oSCQUANTITYPERUOP);
            oSCQTYRECEIVED = new SchemaColumn();
            oSCQTYRECEIVED.Name = "QTYRECEIVED";
            oSCQTYRECEIVED.CommonID = "QuantityReceived";
            oSCQTYRECEIVED.DataType = "F";
            oSCQTYRECEIVED.ParentObject = oTable;
            oSCQTYRECEIVED.Length = 0;
            oSCQTYRECEIVED.UseSearchOrder = 0;
            oSCQTYRECEIVED.ShowSearchOrder = 0;
            oSCQTYRECEIVED.DefaultValue = "";
            oSCQTYRECEIVED.HasCheckConstraint = false;
            oTable.Columns.Add("QTYRECEIVED", oSCQTYRECEIVED);
            oSCUNITCOST = new SchemaColumn();
            oSCUNITCOST.Name = "UNITCOST";
            oSCUNITCOST.CommonID = "UnitCost";
            oSCUNITCOST.DataType = "C";
            oSCUNITCOST.ParentObject = oTable;
            oSCUNITCOST.Length = 0;
            oSCUNITCOST.UseSearchOrder = 0;
            oSCUNITCOST.ShowSearchOrder = 0;
            oSCUNITCOST.DefaultValue = "";
            oSCUNITCOST.HasCheckConstraint = false;
            oTable.Columns.Add("UNITCOST", oSCUNITCOST);
            oSCUOP = new SchemaColumn();
            oSCUOP.Name = "UOP";
            oSCUOP.CommonID = "UnitOfPurchase";
            oSCUOP.DataType = "V";
            oSCUOP.ParentObject = oTable;
            oSCUOP.Length = 10;
            oSCUOP.UseSearchOrder = 0;
            oSCUOP.ShowSearchOrder = 0;
            oSCUOP.DefaultValue = " ";
            oSCUOP.HasCheckConstraint = false;
            oSCUOP.FKey = "Inventory.INVENTORYUOM";
            oSCUOP.FKeyAsCommonID = "Inventory.UnitOfMeasure";
            oSCUOP.FKeyColName = "CODE";
            oTable.Columns.Add("UOP", oSCUOP);
            oSCVENDPARTCAT = new SchemaColumn();
            oSCVENDPARTCAT.Name = "VENDPARTCAT";
            oSCVENDPARTCAT.CommonID = "VendorPartCatalog";
            oSCVENDPARTCAT.DataType = "I";
            oSCVENDPARTCAT.ParentObject = oTable;
            oSCVENDPARTCAT.Length = 0;
            oSCVENDPARTCAT.UseSearchOrder = 0;
            oSCVENDPARTCAT.ShowSearchOrder = 0;
            oSCVENDPARTCAT.DefaultValue = "1";
            oSCVENDPARTCAT.HasCheckConstraint = false;
            oSCVENDPARTCAT.FKey = "Inventory.PRTVENCT";
            oSCVENDPARTCAT.FKeyAsCommonID = "Inventory.VendorCatalog";
            oSCVENDPARTCAT.FKeyColName = "VENDCATKEY";
            oTable.Columns.Add("VENDPARTCAT", oSCVENDPARTCAT);


                        m_SchemaTable = oTable;
                }
            }

            oTable = m_SchemaTable;

            return oResult;
          }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PurchaseOrderDeliveries") == 0)
            {
                return "Inventory.MaterialsManagement.PurchaseOrderDelivery";
            }

            if (sFKCommonID.CompareTo("PurchaseOrderLineItemAttachments") == 0)
            {
                return "Inventory.MaterialsManagement.PurchaseOrderLineItemAttachment";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // Variables
            Result oResult = Result.Success;

            oTable = null;

            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            // Variables
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.ADDBY)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("ADDBY");
                          _purchaseOrderLineItemBaseData.ADDBY = (string) value;
                          InternalOnPropertyChanged("ADDBY", _purchaseOrderLineItemBaseData.ADDBY);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("ADDBY");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("ADDBY");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "ADDDTTM":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is System.DateTime)
                   {
                       if ((System.DateTime) value != _purchaseOrderLineItemBaseData.ADDDTTM)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("ADDDTTM");
                          _purchaseOrderLineItemBaseData.ADDDTTM = (System.DateTime) value;
                          InternalOnPropertyChanged("ADDDTTM", _purchaseOrderLineItemBaseData.ADDDTTM);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("ADDDTTM");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("ADDDTTM");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                   }
                   break;
                case "COMMENTS":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.COMMENTS)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("COMMENTS");
                          _purchaseOrderLineItemBaseData.COMMENTS = (string) value;
                          InternalOnPropertyChanged("COMMENTS", _purchaseOrderLineItemBaseData.COMMENTS);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("COMMENTS");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("COMMENTS");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "DESCRIPT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.DESCRIPT)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("DESCRIPT");
                          _purchaseOrderLineItemBaseData.DESCRIPT = (string) value;
                          InternalOnPropertyChanged("DESCRIPT", _purchaseOrderLineItemBaseData.DESCRIPT);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("DESCRIPT");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("DESCRIPT");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "EXTLINENUMBER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.EXTLINENUMBER)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("EXTLINENUMBER");
                          _purchaseOrderLineItemBaseData.EXTLINENUMBER = (string) value;
                          InternalOnPropertyChanged("EXTLINENUMBER", _purchaseOrderLineItemBaseData.EXTLINENUMBER);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("EXTLINENUMBER");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("EXTLINENUMBER");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "LINEITEMTYPE":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is PurchaseOrderItemType)
                   {
                       //Use Typesafe Property.
                      SetProperty("LineItemType", value);
                   }
                   else if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.LINEITEMTYPE)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("LINEITEMTYPE");
                          _purchaseOrderLineItemBaseData.LINEITEMTYPE = (string) value;
                          InternalOnPropertyChanged("LINEITEMTYPE", _purchaseOrderLineItemBaseData.LINEITEMTYPE);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("LINEITEMTYPE");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("LINEITEMTYPE");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "MFG":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.MFG)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("MFG");
                          _purchaseOrderLineItemBaseData.MFG = (int) value;
                          InternalOnPropertyChanged("MFG", _purchaseOrderLineItemBaseData.MFG);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("MFG");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("MFG");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "MFGPARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.MFGPARTCAT)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("MFGPARTCAT");
                          _purchaseOrderLineItemBaseData.MFGPARTCAT = (int) value;
                          InternalOnPropertyChanged("MFGPARTCAT", _purchaseOrderLineItemBaseData.MFGPARTCAT);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("MFGPARTCAT");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("MFGPARTCAT");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "MODBY":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.MODBY)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("MODBY");
                          _purchaseOrderLineItemBaseData.MODBY = (string) value;
                          InternalOnPropertyChanged("MODBY", _purchaseOrderLineItemBaseData.MODBY);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("MODBY");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("MODBY");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "MODDTTM":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is System.DateTime)
                   {
                       if ((System.DateTime) value != _purchaseOrderLineItemBaseData.MODDTTM)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("MODDTTM");
                          _purchaseOrderLineItemBaseData.MODDTTM = (System.DateTime) value;
                          InternalOnPropertyChanged("MODDTTM", _purchaseOrderLineItemBaseData.MODDTTM);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("MODDTTM");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("MODDTTM");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                   }
                   break;
                case "PARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.PARTCAT)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("PARTCAT");
                          _purchaseOrderLineItemBaseData.PARTCAT = (int) value;
                          InternalOnPropertyChanged("PARTCAT", _purchaseOrderLineItemBaseData.PARTCAT);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("PARTCAT");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("PARTCAT");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "POLINECOST":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is decimal)
                   {
                       if ((decimal) value != _purchaseOrderLineItemBaseData.POLINECOST)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("POLINECOST");
                          _purchaseOrderLineItemBaseData.POLINECOST = System.Math.Round((decimal) value, 4);
                          InternalOnPropertyChanged("POLINECOST", _purchaseOrderLineItemBaseData.POLINECOST);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("POLINECOST");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("POLINECOST");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
                   }
                   break;
                case "POLINEITEMKEY":
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.POLINEITEMKEY)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("POLINEITEMKEY");
                          IsValid = false;
                          IsLoaded = false;
                          _purchaseOrderLineItemBaseData.POLINEITEMKEY = (int) value;
                          NotifyParent();
                          InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderLineItemBaseData.POLINEITEMKEY);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("POLINEITEMKEY");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("POLINEITEMKEY");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "POLINENUMBER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.POLINENUMBER)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("POLINENUMBER");
                          IsValid = false;
                          _purchaseOrderLineItemBaseData.POLINENUMBER = (int) value;
                          InternalOnPropertyChanged("POLINENUMBER", _purchaseOrderLineItemBaseData.POLINENUMBER);
                           if (IsEmptyValue(value))
                           {
                              SetDataValue("POLINEITEMKEY", NullDefault.IntDefault);
                           }
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("POLINENUMBER");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("POLINENUMBER");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "PURCHASEORDER":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.PURCHASEORDER)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("PURCHASEORDER");
                          IsValid = false;
                          _purchaseOrderLineItemBaseData.PURCHASEORDER = (int) value;
                          InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderLineItemBaseData.PURCHASEORDER);
                           if (IsEmptyValue(value))
                           {
                              SetDataValue("POLINEITEMKEY", NullDefault.IntDefault);
                           }
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("PURCHASEORDER");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("PURCHASEORDER");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                case "QTYORDERED":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is double)
                   {
                       if ((double) value != _purchaseOrderLineItemBaseData.QTYORDERED)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("QTYORDERED");
                          _purchaseOrderLineItemBaseData.QTYORDERED = (double) value;
                          InternalOnPropertyChanged("QTYORDERED", _purchaseOrderLineItemBaseData.QTYORDERED);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("QTYORDERED");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("QTYORDERED");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                   }
                   break;
                case "QTYRECEIVED":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is double)
                   {
                       if ((double) value != _purchaseOrderLineItemBaseData.QTYRECEIVED)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("QTYRECEIVED");
                          _purchaseOrderLineItemBaseData.QTYRECEIVED = (double) value;
                          InternalOnPropertyChanged("QTYRECEIVED", _purchaseOrderLineItemBaseData.QTYRECEIVED);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("QTYRECEIVED");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("QTYRECEIVED");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                   }
                   break;
                case "QUANTITYPERUOP":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is double)
                   {
                       if ((double) value != _purchaseOrderLineItemBaseData.QUANTITYPERUOP)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("QUANTITYPERUOP");
                          _purchaseOrderLineItemBaseData.QUANTITYPERUOP = (double) value;
                          InternalOnPropertyChanged("QUANTITYPERUOP", _purchaseOrderLineItemBaseData.QUANTITYPERUOP);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("QUANTITYPERUOP");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("QUANTITYPERUOP");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", System.Convert.ToString(value)));
                   }
                   break;
                case "UNITCOST":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is decimal)
                   {
                       if ((decimal) value != _purchaseOrderLineItemBaseData.UNITCOST)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("UNITCOST");
                          _purchaseOrderLineItemBaseData.UNITCOST = System.Math.Round((decimal) value, 4);
                          InternalOnPropertyChanged("UNITCOST", _purchaseOrderLineItemBaseData.UNITCOST);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("UNITCOST");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("UNITCOST");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
                   }
                   break;
                case "UOP":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is string)
                   {
                       if ((string) value != _purchaseOrderLineItemBaseData.UOP)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("UOP");
                          _purchaseOrderLineItemBaseData.UOP = (string) value;
                          InternalOnPropertyChanged("UOP", _purchaseOrderLineItemBaseData.UOP);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("UOP");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("UOP");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                   }
                   break;
                case "VENDPARTCAT":
                   if (CanAutoLoad(name))
                   {
                       LoadByKey();
                   }
                   if (value is int)
                   {
                       if ((int) value != _purchaseOrderLineItemBaseData.VENDPARTCAT)
                       {
                          _purchaseOrderLineItemBaseData.SetDirty("VENDPARTCAT");
                          _purchaseOrderLineItemBaseData.VENDPARTCAT = (int) value;
                          InternalOnPropertyChanged("VENDPARTCAT", _purchaseOrderLineItemBaseData.VENDPARTCAT);
                       }
                       if (IsEmptyValue(value))
                       {
                           _purchaseOrderLineItemBaseData.SetNull("VENDPARTCAT");
                       }
                       else
                       {
                           _purchaseOrderLineItemBaseData.SetNotNull("VENDPARTCAT");
                       }
                   }
                   else
                   {
                       oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                   }
                   break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _purchaseOrderLineItemBaseData.ADDBY = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _purchaseOrderLineItemBaseData.COMMENTS = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.DESCRIPT = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.EXTLINENUMBER = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.LINEITEMTYPE = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.MFG = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.MFGPARTCAT = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.MODBY = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _purchaseOrderLineItemBaseData.PARTCAT = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.POLINECOST = NullDefault.DecimalDefault;
            _purchaseOrderLineItemBaseData.POLINEITEMKEY = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.POLINENUMBER = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.PURCHASEORDER = NullDefault.IntDefault;
            _purchaseOrderLineItemBaseData.QTYORDERED = NullDefault.DoubleDefault;
            _purchaseOrderLineItemBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
            _purchaseOrderLineItemBaseData.QUANTITYPERUOP = NullDefault.DoubleDefault;
            _purchaseOrderLineItemBaseData.UNITCOST = NullDefault.DecimalDefault;
            _purchaseOrderLineItemBaseData.UOP = NullDefault.StringDefault;
            _purchaseOrderLineItemBaseData.VENDPARTCAT = NullDefault.IntDefault;
            base.SetDefaultValues();       

        }
        #endregion

        private static object m_SchemaTableSync = new object();

        // This objects table information

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]

        public class PurchaseOrderLineItemBaseData : Welririx.Core.Business.ComponentData<PurchaseOrderLineItemBase.PurchaseOrderLineItemBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string COMMENTS;
            public string DESCRIPT;
            public string EXTLINENUMBER;
            public string LINEITEMTYPE;
            public int MFG;
            public int MFGPARTCAT;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PARTCAT;
            public decimal POLINECOST;
            public int POLINEITEMKEY;
            public int POLINENUMBER;
            public int PURCHASEORDER;
            public double QTYORDERED;
            public double QTYRECEIVED;
            public double QUANTITYPERUOP;
            public decimal UNITCOST;
            public string UOP;
            public int VENDPARTCAT;

            public PurchaseOrderLineItemBaseData() : base(21)
            {
            }

            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                      case "ADDBY":
                          return 0;
                      case "ADDDTTM":
                          return 1;
                      case "COMMENTS":
                          return 2;
                      case "DESCRIPT":
                          return 3;
                      case "EXTLINENUMBER":
                          return 4;
                      case "LINEITEMTYPE":
                          return 5;
                      case "MFG":
                          return 6;
                      case "MFGPARTCAT":
                          return 7;
                      case "MODBY":
                          return 8;
                      case "MODDTTM":
                          return 9;
                      case "PARTCAT":
                          return 10;
                      case "POLINECOST":
                          return 11;
                      case "POLINEITEMKEY":
                          return 12;
                      case "POLINENUMBER":
                          return 13;
                      case "PURCHASEORDER":
                          return 14;
                      case "QTYORDERED":
                          return 15;
                      case "QTYRECEIVED":
                          return 16;
                      case "QUANTITYPERUOP":
                          return 17;
                      case "UNITCOST":
                          return 18;
                      case "UOP":
                          return 19;
                      case "VENDPARTCAT":
                          return 20;
                    default:
                      break;
                }
                return -1;
            }

            protected override void Copy(PurchaseOrderLineItemBase.PurchaseOrderLineItemBaseData from,
PurchaseOrderLineItemBase.PurchaseOrderLineItemBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.DESCRIPT = from.DESCRIPT;
                to.EXTLINENUMBER = from.EXTLINENUMBER;
                to.LINEITEMTYPE = from.LINEITEMTYPE;
                to.MFG = from.MFG;
                to.MFGPARTCAT = from.MFGPARTCAT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARTCAT = from.PARTCAT;
                to.POLINECOST = from.POLINECOST;
                to.POLINEITEMKEY = from.POLINEITEMKEY;
                to.POLINENUMBER = from.POLINENUMBER;
                to.PURCHASEORDER = from.PURCHASEORDER;
                to.QTYORDERED = from.QTYORDERED;
                to.QTYRECEIVED = from.QTYRECEIVED;
                to.QUANTITYPERUOP = from.QUANTITYPERUOP;
                to.UNITCOST = from.UNITCOST;
                to.UOP = from.UOP;
                to.VENDPARTCAT = from.VENDPARTCAT;
            }
        }
    }
}
