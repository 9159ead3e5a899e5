using System;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderCollectionBase : IComponentCollection
	{
	}
	/// <summary>
	/// The PurchaseOrderCollectionBase component.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PurchaseOrderCollectionBase : ComponentCollection, IPurchaseOrderCollectionBase
	{
		private PurchaseOrderBase.PurchaseOrderBaseData _purchaseOrderBaseData = new PurchaseOrderBase.PurchaseOrderBaseData();

		/// <summary>
		/// Creates a new instance of PurchaseOrderCollectionBase.
		/// </summary>
		public PurchaseOrderCollectionBase()
		{
			m_sTableName = "PURCHASEORDER";
			KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserializing Constructor.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PurchaseOrderCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PURCHASEORDER";
			KeyColumns.Add(new DBRef(m_sTableName, "PURCHASEORDERKEY"));
			SetDefaultValues();
		}
		#region Child

		/// <summary>
		/// The ChildMoniker of the child component type.
		/// </summary>
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.MaterialsManagement.PurchaseOrder";
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Get/Set the BUYER property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public string Buyer
		{
			get
			{
				if (CanAutoLoad("BUYER"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.BUYER;
			}
			set
			{
				if (CanAutoLoad("BUYER"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.BUYER != value)
				{
					_purchaseOrderBaseData.SetDirty("BUYER");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("BUYER");
					_purchaseOrderBaseData.BUYER = NullDefault.StringDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("BUYER");
					_purchaseOrderBaseData.BUYER = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("BUYER", _purchaseOrderBaseData.BUYER);
				}
			}
		}/// <summary>
		/// Get/Set the FOBTERMS property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public string FOBTerms
		{
			get
			{
				if (CanAutoLoad("FOBTERMS"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.FOBTERMS;
			}
			set
			{
				if (CanAutoLoad("FOBTERMS"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.FOBTERMS != value)
				{
					_purchaseOrderBaseData.SetDirty("FOBTERMS");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("FOBTERMS");
					_purchaseOrderBaseData.FOBTERMS = NullDefault.StringDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("FOBTERMS");
					_purchaseOrderBaseData.FOBTERMS = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("FOBTERMS", _purchaseOrderBaseData.FOBTERMS);
				}
			}
		}/// <summary>
		/// Get/Set the INVOICEDBY property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public string FreightInvoicedBy
		{
			get
			{
				if (CanAutoLoad("INVOICEDBY"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.INVOICEDBY;
			}
			set
			{
				if (CanAutoLoad("INVOICEDBY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.INVOICEDBY != value)
				{
					_purchaseOrderBaseData.SetDirty("INVOICEDBY");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("INVOICEDBY");
					_purchaseOrderBaseData.INVOICEDBY = NullDefault.StringDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("INVOICEDBY");
					_purchaseOrderBaseData.INVOICEDBY = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("INVOICEDBY", _purchaseOrderBaseData.INVOICEDBY);
				}
			}
		}/// <summary>
		/// Get/Set the INVOICECNTC property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public int InvoiceContact
		{
			get
			{
				if (CanAutoLoad("INVOICECNTC"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.INVOICECNTC;
			}
			set
			{
				if (CanAutoLoad("INVOICECNTC"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.INVOICECNTC != value)
				{
					_purchaseOrderBaseData.SetDirty("INVOICECNTC");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("INVOICECNTC");
					_purchaseOrderBaseData.INVOICECNTC = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("INVOICECNTC");
					_purchaseOrderBaseData.INVOICECNTC = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("INVOICECNTC", _purchaseOrderBaseData.INVOICECNTC);
				}
			}
		}/// <summary>
		/// Get/Set the PAYMENTTERMS property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public string PaymentTerms
		{
			get
			{
				if (CanAutoLoad("PAYMENTTERMS"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.PAYMENTTERMS;
			}
			set
			{
				if (CanAutoLoad("PAYMENTTERMS"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.PAYMENTTERMS != value)
				{
					_purchaseOrderBaseData.SetDirty("PAYMENTTERMS");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("PAYMENTTERMS");
					_purchaseOrderBaseData.PAYMENTTERMS = NullDefault.StringDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("PAYMENTTERMS");
					_purchaseOrderBaseData.PAYMENTTERMS = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PAYMENTTERMS", _purchaseOrderBaseData.PAYMENTTERMS);
				}
			}
		}/// <summary>
		/// Get/Set the POCNTC property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public int POContact
		{
			get
			{
				if (CanAutoLoad("POCNTC"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.POCNTC;
			}
			set
			{
				if (CanAutoLoad("POCNTC"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.POCNTC != value)
				{
					_purchaseOrderBaseData.SetDirty("POCNTC");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("POCNTC");
					_purchaseOrderBaseData.POCNTC = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("POCNTC");
					_purchaseOrderBaseData.POCNTC = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("POCNTC", _purchaseOrderBaseData.POCNTC);
				}
			}
		}/// <summary>
		/// Get/Set the PURCHASEORDERKEY property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public int PurchaseOrderKey
		{
			get
			{
				return _purchaseOrderBaseData.PURCHASEORDERKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.PURCHASEORDERKEY != value)
				{
					_purchaseOrderBaseData.SetDirty("PURCHASEORDERKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("PURCHASEORDERKEY");
					_purchaseOrderBaseData.PURCHASEORDERKEY = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("PURCHASEORDERKEY");
					_purchaseOrderBaseData.PURCHASEORDERKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("PURCHASEORDERKEY", _purchaseOrderBaseData.PURCHASEORDERKEY);
				}
			}
		}/// <summary>
		/// Get/Set the VENDOR property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public int Vendor
		{
			get
			{
				if (CanAutoLoad("VENDOR"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.VENDOR;
			}
			set
			{
				if (CanAutoLoad("VENDOR"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.VENDOR != value)
				{
					_purchaseOrderBaseData.SetDirty("VENDOR");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("VENDOR");
					_purchaseOrderBaseData.VENDOR = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("VENDOR");
					_purchaseOrderBaseData.VENDOR = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("VENDOR", _purchaseOrderBaseData.VENDOR);
				}
			}
		}/// <summary>
		/// Get/Set the VENDORCNTC property for the PurchaseOrder in the Collection.
		/// </summary>
		virtual public int VendorContact
		{
			get
			{
				if (CanAutoLoad("VENDORCNTC"))
				{
					LoadByKey();
				}
				return _purchaseOrderBaseData.VENDORCNTC;
			}
			set
			{
				if (CanAutoLoad("VENDORCNTC"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if (_purchaseOrderBaseData.VENDORCNTC != value)
				{
					_purchaseOrderBaseData.SetDirty("VENDORCNTC");
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderBaseData.SetNull("VENDORCNTC");
					_purchaseOrderBaseData.VENDORCNTC = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderBaseData.SetNotNull("VENDORCNTC");
					_purchaseOrderBaseData.VENDORCNTC = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("VENDORCNTC", _purchaseOrderBaseData.VENDORCNTC);
				}
			}
		}

		/// <summary>
		/// The license module this component is associated with.
		/// </summary>
		override public string SystemLicense
		{
			get
			{
				return "Materials Management";
			}
		}
		#endregion

		#region Data Store Accessors

		/// <summary>
		/// IComponentData store for the current component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AvailableToAll)]
		override public IComponentData UnderlyingDataStore
		{
			get { return _purchaseOrderBaseData; }
		}

		/// <summary>
		/// Gets the value of a property in the underlying data store.
		/// </summary>
		override public object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "BUYER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.BUYER;
					break;
				case "FOBTERMS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.FOBTERMS;
					break;
				case "INVOICEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.INVOICEDBY;
					break;
				case "INVOICECNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.INVOICECNTC;
					break;
				case "PAYMENTTERMS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.PAYMENTTERMS;
					break;
				case "POCNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.POCNTC;
					break;
				case "PURCHASEORDERKEY":
					oReturn = _purchaseOrderBaseData.PURCHASEORDERKEY;
					break;
				case "VENDOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.VENDOR;
					break;
				case "VENDORCNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _purchaseOrderBaseData.VENDORCNTC;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}//End Of GetDataValue()

		/// <summary>
		/// Gets the schema table for the Component
		/// </summary>
		/// <param name="oTable">[out]The schema</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PurchaseOrderBase.GetSchemaTable(out oTable);
		}//End of GetSchemaTable()

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <returns>Result</returns>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PurchaseOrderBase.GetSchemaTable(out oTable);
		}//End Of GetTheSchemaTable

		/// <summary>
		/// Sets the value of a property in this component's UnderlyingDataStore object.
		/// </summary>
		override public Result SetDataValue(string name, object value)
		{
			Result oReturnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "BUYER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _purchaseOrderBaseData.BUYER)
						{
							_purchaseOrderBaseData.SetDirty("BUYER");
							_purchaseOrderBaseData.BUYER = (System.String)value;
							InternalOnPropertyChanged("BUYER", _purchaseOrderBaseData.BUYER);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("BUYER");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("BUYER");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}//is expected type
					break;
				case "FOBTERMS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _purchaseOrderBaseData.FOBTERMS)
						{
							_purchaseOrderBaseData.SetDirty("FOBTERMS");
							_purchaseOrderBaseData.FOBTERMS = (System.String)value;
							InternalOnPropertyChanged("FOBTERMS", _purchaseOrderBaseData.FOBTERMS);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("FOBTERMS");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("FOBTERMS");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}//is expected type
					break;
				case "INVOICEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _purchaseOrderBaseData.INVOICEDBY)
						{
							_purchaseOrderBaseData.SetDirty("INVOICEDBY");
							_purchaseOrderBaseData.INVOICEDBY = (System.String)value;
							InternalOnPropertyChanged("INVOICEDBY", _purchaseOrderBaseData.INVOICEDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("INVOICEDBY");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("INVOICEDBY");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}//is expected type
					break;
				case "INVOICECNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _purchaseOrderBaseData.INVOICECNTC)
						{
							_purchaseOrderBaseData.SetDirty("INVOICECNTC");
							_purchaseOrderBaseData.INVOICECNTC = (System.Int32)value;
							InternalOnPropertyChanged("INVOICECNTC", _purchaseOrderBaseData.INVOICECNTC);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("INVOICECNTC");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("INVOICECNTC");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}//is expected type
					break;
				case "PAYMENTTERMS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _purchaseOrderBaseData.PAYMENTTERMS)
						{
							_purchaseOrderBaseData.SetDirty("PAYMENTTERMS");
							_purchaseOrderBaseData.PAYMENTTERMS = (System.String)value;
							InternalOnPropertyChanged("PAYMENTTERMS", _purchaseOrderBaseData.PAYMENTTERMS);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("PAYMENTTERMS");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("PAYMENTTERMS");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}//is expected type
					break;
				case "POCNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _purchaseOrderBaseData.POCNTC)
						{
							_purchaseOrderBaseData.SetDirty("POCNTC");
							_purchaseOrderBaseData.POCNTC = (System.Int32)value;
							InternalOnPropertyChanged("POCNTC", _purchaseOrderBaseData.POCNTC);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("POCNTC");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("POCNTC");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}//is expected type
					break;
				case "PURCHASEORDERKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _purchaseOrderBaseData.PURCHASEORDERKEY)
						{
							_purchaseOrderBaseData.SetDirty("PURCHASEORDERKEY");
							IsValid = false;
							IsLoaded = false;
							_purchaseOrderBaseData.PURCHASEORDERKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PURCHASEORDERKEY", _purchaseOrderBaseData.PURCHASEORDERKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("PURCHASEORDERKEY");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("PURCHASEORDERKEY");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}//is expected type
					break;
				case "VENDOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _purchaseOrderBaseData.VENDOR)
						{
							_purchaseOrderBaseData.SetDirty("VENDOR");
							_purchaseOrderBaseData.VENDOR = (System.Int32)value;
							InternalOnPropertyChanged("VENDOR", _purchaseOrderBaseData.VENDOR);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("VENDOR");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("VENDOR");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}//is expected type
					break;
				case "VENDORCNTC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _purchaseOrderBaseData.VENDORCNTC)
						{
							_purchaseOrderBaseData.SetDirty("VENDORCNTC");
							_purchaseOrderBaseData.VENDORCNTC = (System.Int32)value;
							InternalOnPropertyChanged("VENDORCNTC", _purchaseOrderBaseData.VENDORCNTC);
						}
						if (Component.IsEmptyValue(value))
						{
							_purchaseOrderBaseData.SetNull("VENDORCNTC");
						}
						else
						{
							_purchaseOrderBaseData.SetNotNull("VENDORCNTC");
						}
					}
					else
					{
						oReturnValue = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}//is expected type
					break;
				default:
					oReturnValue = base.SetDataValue(name, value);
					break;
			}
			return oReturnValue;
		}//End of SetDataValue()

		/// <summary>
		/// Sets the values in the underlying data store to 
		/// sensibal default values.
		/// </summary>
		override public void SetDefaultValues()
		{
			_purchaseOrderBaseData.ADDBY = NullDefault.StringDefault;
			_purchaseOrderBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderBaseData.BUYER = NullDefault.StringDefault;
			_purchaseOrderBaseData.COMMENTS = NullDefault.StringDefault;
			_purchaseOrderBaseData.EXTID = NullDefault.StringDefault;
			_purchaseOrderBaseData.FOBTERMS = NullDefault.StringDefault;
			_purchaseOrderBaseData.INVOICECNTC = NullDefault.IntDefault;
			_purchaseOrderBaseData.INVOICEDBY = NullDefault.StringDefault;
			_purchaseOrderBaseData.MODBY = NullDefault.StringDefault;
			_purchaseOrderBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_purchaseOrderBaseData.PAYMENTTERMS = NullDefault.StringDefault;
			_purchaseOrderBaseData.POCNTC = NullDefault.IntDefault;
			_purchaseOrderBaseData.PODTTM = NullDefault.DateTimeDefault;
			_purchaseOrderBaseData.POSTATUS = NullDefault.StringDefault;
			_purchaseOrderBaseData.PURCHASEORDERKEY = NullDefault.IntDefault;
			_purchaseOrderBaseData.REFERENCENUMBER = NullDefault.StringDefault;
			_purchaseOrderBaseData.VENDOR = NullDefault.IntDefault;
			_purchaseOrderBaseData.VENDORCNTC = NullDefault.IntDefault;
			base.SetDefaultValues();
		}//End of SetDefaultValues()

		#endregion

	}//End of class
}//End of namespace
