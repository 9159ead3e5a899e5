using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
namespace Welririx.Inventory.MaterialsManagement{
	public interface IPurchaseOrderLineItemCollectionBase : IComponentCollection
	{
		int PurchaseOrder { get; set; }
	}
    /// <summary>
    /// <para> PurchaseOrderLineItemCollection</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PurchaseOrderLineItemCollectionBase : ComponentCollection, IPurchaseOrderLineItemCollectionBase
    {
        #region Private Member Variables
        private PurchaseOrderLineItemBase.PurchaseOrderLineItemBaseData _purchaseOrderLineItemBaseData = new PurchaseOrderLineItemBase.PurchaseOrderLineItemBaseData();
        #endregion
        #region Public Constructors
        /// <summary>
        /// Constructor Method.
        /// </summary>
        public PurchaseOrderLineItemCollectionBase()
        {

            m_sTableName = "POLINEITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "POLINEITEMKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "POLINENUMBER"));
            IDColumns.Add(new DBRef(m_sTableName, "PURCHASEORDER"));
            ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));

            SetDefaultValues();
        }
        
        /// <summary>
        /// This is the constructor overload that handles serialization of this object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PurchaseOrderLineItemCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
            m_sTableName = "POLINEITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "POLINEITEMKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "POLINENUMBER"));
            IDColumns.Add(new DBRef(m_sTableName, "PURCHASEORDER"));
            ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));

            SetDefaultValues();
        }
        #endregion
        #region Protected Members and Properties
        #endregion
        #region Public Members and Properties
        /// <summary>
        /// The moniker of all items in the collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem";
            }
        }
        /// <summary>
        /// Gets or sets the Manufacturer attribute.
        /// </summary>
        public virtual int Manufacturer
        {
            get
            {
                if (CanAutoLoad("MFG")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.MFG;
            }
            set
            {
                if (CanAutoLoad("MFG")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.MFG != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("MFG");
                    raiseEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("MFG");
                    _purchaseOrderLineItemBaseData.MFG = NullDefault.IntDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("MFG");
                    _purchaseOrderLineItemBaseData.MFG = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("MFG", _purchaseOrderLineItemBaseData.MFG);
            }
        }
		
        /// <summary>
        /// Gets or sets the ManufacturerPartCatalog attribute.
        /// </summary>
        public virtual int ManufacturerPartCatalog
        {
            get
            {
                if (CanAutoLoad("MFGPARTCAT")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.MFGPARTCAT;
            }
            set
            {
                if (CanAutoLoad("MFGPARTCAT")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.MFGPARTCAT != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("MFGPARTCAT");
                    raiseEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("MFGPARTCAT");
                    _purchaseOrderLineItemBaseData.MFGPARTCAT = NullDefault.IntDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("MFGPARTCAT");
                    _purchaseOrderLineItemBaseData.MFGPARTCAT = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("MFGPARTCAT", _purchaseOrderLineItemBaseData.MFGPARTCAT);
            }
        }
		
        /// <summary>
        /// Gets or sets the PartCatalog attribute.
        /// </summary>
        public virtual int PartCatalog
        {
            get
            {
                if (CanAutoLoad("PARTCAT")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.PARTCAT;
            }
            set
            {
                if (CanAutoLoad("PARTCAT")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.PARTCAT != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("PARTCAT");
                    raiseEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("PARTCAT");
                    _purchaseOrderLineItemBaseData.PARTCAT = NullDefault.IntDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("PARTCAT");
                    _purchaseOrderLineItemBaseData.PARTCAT = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("PARTCAT", _purchaseOrderLineItemBaseData.PARTCAT);
            }
        }
		
        /// <summary>
        /// Gets or sets the PurchaseOrder attribute.
        /// </summary>
        public virtual int PurchaseOrder
        {
            get
            {
                if (CanAutoLoad("PURCHASEORDER")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.PURCHASEORDER;
            }
            set
            {
                if (CanAutoLoad("PURCHASEORDER")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.PURCHASEORDER != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("PURCHASEORDER");
                    raiseEvent = true;
                    IsValid = false;
            
                    if (IsEmptyValue(value)) {
                        PurchaseOrderLineItemKey = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("PURCHASEORDER");
                    _purchaseOrderLineItemBaseData.PURCHASEORDER = NullDefault.IntDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("PURCHASEORDER");
                    _purchaseOrderLineItemBaseData.PURCHASEORDER = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderLineItemBaseData.PURCHASEORDER);
            }
        }
		
        /// <summary>
        /// Gets or sets the PurchaseOrderLineItemKey attribute.
        /// </summary>
        public virtual int PurchaseOrderLineItemKey
        {
            get
            {
                return _purchaseOrderLineItemBaseData.POLINEITEMKEY;
            }
            set
            {
                bool raiseEvent = false;
                bool keyChange = false;
                if (_purchaseOrderLineItemBaseData.POLINEITEMKEY != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("POLINEITEMKEY");
                    keyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    raiseEvent = true;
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
                if (raiseEvent)
                    NotifyParent();

                if (keyChange) InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderLineItemBaseData.POLINEITEMKEY);
            }
        }
		
        /// <summary>
        /// Gets or sets the UnitOfPurchase attribute.
        /// </summary>
        public virtual string UnitOfPurchase
        {
            get
            {
                if (CanAutoLoad("UOP")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.UOP;
            }
            set
            {
                if (CanAutoLoad("UOP")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.UOP != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("UOP");
                    raiseEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("UOP");
                    _purchaseOrderLineItemBaseData.UOP = NullDefault.StringDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("UOP");
                    _purchaseOrderLineItemBaseData.UOP = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("UOP", _purchaseOrderLineItemBaseData.UOP);
            }
        }
		
        /// <summary>
        /// Gets or sets the VendorPartCatalog attribute.
        /// </summary>
        public virtual int VendorPartCatalog
        {
            get
            {
                if (CanAutoLoad("VENDPARTCAT")) LoadByKey(); 
                return _purchaseOrderLineItemBaseData.VENDPARTCAT;
            }
            set
            {
                if (CanAutoLoad("VENDPARTCAT")) LoadByKey(); 
                bool raiseEvent = false;
                if (_purchaseOrderLineItemBaseData.VENDPARTCAT != value)
                {
                    _purchaseOrderLineItemBaseData.SetDirty("VENDPARTCAT");
                    raiseEvent = true;
                }

                if (IsEmptyValue(value))
                {
                    _purchaseOrderLineItemBaseData.SetNull("VENDPARTCAT");
                    _purchaseOrderLineItemBaseData.VENDPARTCAT = NullDefault.IntDefault;
                }
                else
                {
                    _purchaseOrderLineItemBaseData.SetNotNull("VENDPARTCAT");
                    _purchaseOrderLineItemBaseData.VENDPARTCAT = value;
                }
                if (raiseEvent) InternalOnPropertyChanged("VENDPARTCAT", _purchaseOrderLineItemBaseData.VENDPARTCAT);
            }
        }
        
        /// <summary>
        /// Get the system license assigned to this class
        /// </summary>
        public override string SystemLicense
        {
            get { return "Materials Management"; }
        }

        /// <summary>
        /// Returns the underlying data component ( Internal Use Only )
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Package)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
        { 
             get { return _purchaseOrderLineItemBaseData; } 
        }

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "MFG":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.MFG;
                    break;
                case "MFGPARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.MFGPARTCAT;
                    break;
                case "PARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.PARTCAT;
                    break;
                case "POLINEITEMKEY":
                    result = _purchaseOrderLineItemBaseData.POLINEITEMKEY;
                    break;
                case "PURCHASEORDER":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.PURCHASEORDER;
                    break;
                case "UOP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.UOP;
                    break;
                case "VENDPARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _purchaseOrderLineItemBaseData.VENDPARTCAT;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PurchaseOrderLineItemBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PurchaseOrderLineItemBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result r = Result.Success;
            switch (name.ToUpper())
            {
                case "MFG":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.MFG)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("MFG");
                            _purchaseOrderLineItemBaseData.MFG = (Int32)value;
                            InternalOnPropertyChanged("MFG", _purchaseOrderLineItemBaseData.MFG);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("MFG");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("MFG");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "MFGPARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.MFGPARTCAT)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("MFGPARTCAT");
                            _purchaseOrderLineItemBaseData.MFGPARTCAT = (Int32)value;
                            InternalOnPropertyChanged("MFGPARTCAT", _purchaseOrderLineItemBaseData.MFGPARTCAT);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("MFGPARTCAT");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("MFGPARTCAT");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "PARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.PARTCAT)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("PARTCAT");
                            _purchaseOrderLineItemBaseData.PARTCAT = (Int32)value;
                            InternalOnPropertyChanged("PARTCAT", _purchaseOrderLineItemBaseData.PARTCAT);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("PARTCAT");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("PARTCAT");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "POLINEITEMKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.POLINEITEMKEY)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("POLINEITEMKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _purchaseOrderLineItemBaseData.POLINEITEMKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderLineItemBaseData.POLINEITEMKEY);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("POLINEITEMKEY");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("POLINEITEMKEY");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "PURCHASEORDER":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.PURCHASEORDER)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("PURCHASEORDER");
                            IsValid = false;
                            _purchaseOrderLineItemBaseData.PURCHASEORDER = (Int32)value;
                            InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderLineItemBaseData.PURCHASEORDER);
                            if (IsEmptyValue(value)) {
                                SetDataValue("POLINEITEMKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("PURCHASEORDER");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("PURCHASEORDER");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "UOP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if (((String)value) != _purchaseOrderLineItemBaseData.UOP)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("UOP");
                            _purchaseOrderLineItemBaseData.UOP = (String)value;
                            InternalOnPropertyChanged("UOP", _purchaseOrderLineItemBaseData.UOP);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("UOP");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("UOP");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "VENDPARTCAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((Int32)value != _purchaseOrderLineItemBaseData.VENDPARTCAT)
                        {
                            _purchaseOrderLineItemBaseData.SetDirty("VENDPARTCAT");
                            _purchaseOrderLineItemBaseData.VENDPARTCAT = (Int32)value;
                            InternalOnPropertyChanged("VENDPARTCAT", _purchaseOrderLineItemBaseData.VENDPARTCAT);
                        }
                        if (IsEmptyValue(value))
                            _purchaseOrderLineItemBaseData.SetNull("VENDPARTCAT");
                        else
                            _purchaseOrderLineItemBaseData.SetNotNull("VENDPARTCAT");
                    }
                    else
                    {
                        r = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    r = base.SetDataValue(name, value);
                    break;
            }
            return r;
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
    }
}
