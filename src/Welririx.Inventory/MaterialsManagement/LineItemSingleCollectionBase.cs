using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface ILineItemSingleCollectionBase : IComponentCollection
	{
		int Requisition { get; set; }
	}
	/// <remarks>
	/// A LineItemSingle is a collection for a specialized pick item.
	/// </remarks>
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class LineItemSingleCollectionBase : ComponentCollection, ILineItemSingleCollectionBase
	{
		private LineItemSingleBase.LineItemSingleBaseData _lineItemSingleBaseData = new LineItemSingleBase.LineItemSingleBaseData();
		/// <summary>
		/// Constructor
		/// </summary>
		public LineItemSingleCollectionBase()
		{
			m_sTableName = "LINEITEMSINGLE";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSINGLEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LINEITEM"));
			IDColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			//Parent Linkage
			ParentLinkages.Add(new DBParentLinkage("REQUISITIONKEY", "REQUISITIONKEY", "REQUISITION"));

			//Default values
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		public LineItemSingleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LINEITEMSINGLE";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSINGLEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LINEITEM"));
			IDColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			//Parent Linkage
			ParentLinkages.Add(new DBParentLinkage("REQUISITIONKEY", "REQUISITIONKEY", "REQUISITION"));

			//Default values
			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get { return "Welririx.Inventory.MaterialsManagement.LineItemSingle"; }
		}

		/// <summary>
		/// Delivery Contact Key
		/// </summary>
		public virtual int DeliveryContact
		{
			get
			{
				if (CanAutoLoad("DELIVERYCNTCT"))
					LoadByKey();
				return _lineItemSingleBaseData.DELIVERYCNTCT;
			}
			set
			{
				if (CanAutoLoad("DELIVERYCNTCT"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.DELIVERYCNTCT != value)
				{
					_lineItemSingleBaseData.SetDirty("DELIVERYCNTCT");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("DELIVERYCNTCT");
					_lineItemSingleBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("DELIVERYCNTCT");
					_lineItemSingleBaseData.DELIVERYCNTCT = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("DELIVERYCNTCT", _lineItemSingleBaseData.DELIVERYCNTCT);
			}
		}	

		public virtual int LineItemSingleKey
		{
			get
			{
				return _lineItemSingleBaseData.LINEITEMSINGLEKEY;
			}
			set
			{

				bool propertyChanged = false;
				bool parentChanged = false;

				if (_lineItemSingleBaseData.LINEITEMSINGLEKEY != value)
				{
					_lineItemSingleBaseData.SetDirty("LINEITEMSINGLEKEY");
					propertyChanged = true;
					//This collection needs revalidation
					IsValid = false;
					IsLoaded = false;
					parentChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("LINEITEMSINGLEKEY");
					_lineItemSingleBaseData.LINEITEMSINGLEKEY = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("LINEITEMSINGLEKEY");
					_lineItemSingleBaseData.LINEITEMSINGLEKEY = value;
				}

				if (parentChanged)
				{
					NotifyParent();
				}

				if (propertyChanged)
					InternalOnPropertyChanged("LINEITEMSINGLEKEY", _lineItemSingleBaseData.LINEITEMSINGLEKEY);
			}
		}	
					
		/// <summary>
		/// Requisition Key
		/// </summary>
		public virtual int Requisition
		{
			get
			{
				if (CanAutoLoad("REQUISITIONKEY"))
					LoadByKey();
				return _lineItemSingleBaseData.REQUISITIONKEY;
			}
			set
			{
				if (CanAutoLoad("REQUISITIONKEY"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.REQUISITIONKEY != value)
				{
					_lineItemSingleBaseData.SetDirty("REQUISITIONKEY");
					propertyChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						LineItemSingleKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("REQUISITIONKEY");
					_lineItemSingleBaseData.REQUISITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("REQUISITIONKEY");
					_lineItemSingleBaseData.REQUISITIONKEY = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("REQUISITIONKEY", _lineItemSingleBaseData.REQUISITIONKEY);
			}
		}

		/// <summary>
		/// The name of the suggested buyer.
		/// </summary>
		public virtual string SuggestedBuyer
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDBUYER"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDBUYER;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDBUYER"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDBUYER != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDBUYER");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDBUYER");
					_lineItemSingleBaseData.SUGGESTEDBUYER = NullDefault.StringDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDBUYER");
					_lineItemSingleBaseData.SUGGESTEDBUYER = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDBUYER", _lineItemSingleBaseData.SUGGESTEDBUYER);
			}
		}	

		/// <summary>
		/// Manufacturer Key
		/// </summary>
		public virtual int SuggestedManufacturer
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDMFGRKEY"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDMFGRKEY;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDMFGRKEY"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDMFGRKEY != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRKEY");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRKEY");
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRKEY");
					_lineItemSingleBaseData.SUGGESTEDMFGRKEY = value;
				}
				
				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDMFGRKEY", _lineItemSingleBaseData.SUGGESTEDMFGRKEY);
			}
		}	
						
		/// <summary>
		/// Manufacturer Part Key
		/// </summary>
		public virtual int SuggestedManufacturerPart
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDMFGRPRT"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDMFGRPRT;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDMFGRPRT"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDMFGRPRT != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRPRT");
					propertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRPRT");
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRPRT");
					_lineItemSingleBaseData.SUGGESTEDMFGRPRT = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDMFGRPRT", _lineItemSingleBaseData.SUGGESTEDMFGRPRT);
			}
		}	
					
		/// <summary>
		/// The MM Vendor key of the Vendor (Supplier) that has been suggested for this pick to come from
		/// </summary>
		public virtual int SuggestedVendor
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDVENDORKEY"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDVENDORKEY;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDVENDORKEY"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDVENDORKEY != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORKEY");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORKEY");
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORKEY");
					_lineItemSingleBaseData.SUGGESTEDVENDORKEY = value;
				}
				
				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORKEY", _lineItemSingleBaseData.SUGGESTEDVENDORKEY);
			}
		}

		/// <summary>
		/// Vendor Part Key
		/// </summary>
		public virtual int SuggestedVendorPart
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDVENDORPRT"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDVENDORPRT;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDVENDORPRT"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDVENDORPRT != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORPRT");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORPRT");
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORPRT");
					_lineItemSingleBaseData.SUGGESTEDVENDORPRT = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORPRT", _lineItemSingleBaseData.SUGGESTEDVENDORPRT);
			}
		}

		/// <summary>
		/// Vendor Site Key
		/// </summary>
		public virtual int SuggestedVendorSite
		{
			get
			{
				if (CanAutoLoad("SUGGESTEDVENDORSITE"))
					LoadByKey();
				return _lineItemSingleBaseData.SUGGESTEDVENDORSITE;
			}
			set
			{
				if (CanAutoLoad("SUGGESTEDVENDORSITE"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.SUGGESTEDVENDORSITE != value)
				{
					_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORSITE");
					propertyChanged = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORSITE");
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = NullDefault.IntDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORSITE");
					_lineItemSingleBaseData.SUGGESTEDVENDORSITE = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("SUGGESTEDVENDORSITE", _lineItemSingleBaseData.SUGGESTEDVENDORSITE);
			}
		}

		/// <summary>
		/// Unit of measure
		/// </summary>
		public virtual string UnitOfStock
		{
			get
			{
				if (CanAutoLoad("PRTUOM"))
					LoadByKey();
				return _lineItemSingleBaseData.PRTUOM;
			}
			set
			{
				if (CanAutoLoad("PRTUOM"))
					LoadByKey();

				bool propertyChanged = false;

				if (_lineItemSingleBaseData.PRTUOM != value)
				{
					_lineItemSingleBaseData.SetDirty("PRTUOM");
					propertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_lineItemSingleBaseData.SetNull("PRTUOM");
					_lineItemSingleBaseData.PRTUOM = NullDefault.StringDefault;
				}
				else
				{
					_lineItemSingleBaseData.SetNotNull("PRTUOM");
					_lineItemSingleBaseData.PRTUOM = value;
				}

				if (propertyChanged)
					InternalOnPropertyChanged("PRTUOM", _lineItemSingleBaseData.PRTUOM);
			}
		}

	
		public override string SystemLicense
		{
			get { return "Materials Management"; }
		}
	
		
		#line hidden
		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateClientData)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _lineItemSingleBaseData;
			}
		}
		
		public override object GetDataValue(string name)
		{
			object objRetVal;
			switch (name.ToUpper())
			{
				case "DELIVERYCNTCT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.DELIVERYCNTCT;
					break;
				case "LINEITEMSINGLEKEY":
					objRetVal = _lineItemSingleBaseData.LINEITEMSINGLEKEY;
					break;
				case "PRTUOM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.PRTUOM;
					break;
				case "REQUISITIONKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.REQUISITIONKEY;
					break;
				case "SUGGESTEDBUYER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDBUYER;
					break;
				case "SUGGESTEDMFGRKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDMFGRKEY;
					break;
				case "SUGGESTEDMFGRPRT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDMFGRPRT;
					break;
				case "SUGGESTEDVENDORKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDVENDORKEY;
					break;
				case "SUGGESTEDVENDORPRT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDVENDORPRT;
					break;
				case "SUGGESTEDVENDORSITE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					objRetVal = _lineItemSingleBaseData.SUGGESTEDVENDORSITE;
					break;
				default:
					objRetVal = base.GetDataValue(name);
					break;
			}
			return objRetVal;
		}

		
		/// <summary>
		/// This function returns the Schema for this collection.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LineItemSingleBase.GetSchemaTable(out oTable);
		}

		// for CoreServices to be able to find the schema for the cachedData,
		// we need to override this method (which generics will call),
		// so when the client asks for THIS class (and not the base)
		// we will find the correct schema, as opposed to the base class's one
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LineItemSingleBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result objRetVal = Result.Success;
			switch (name.ToUpper())
			{
				case "DELIVERYCNTCT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.DELIVERYCNTCT) 
						{
							_lineItemSingleBaseData.SetDirty("DELIVERYCNTCT");
							_lineItemSingleBaseData.DELIVERYCNTCT = (int)value;
							InternalOnPropertyChanged("DELIVERYCNTCT", _lineItemSingleBaseData.DELIVERYCNTCT);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("DELIVERYCNTCT");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("DELIVERYCNTCT");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "LINEITEMSINGLEKEY":
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.LINEITEMSINGLEKEY) 
						{
							_lineItemSingleBaseData.SetDirty("LINEITEMSINGLEKEY");
							IsValid = false;
							IsLoaded = false;
							_lineItemSingleBaseData.LINEITEMSINGLEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LINEITEMSINGLEKEY", _lineItemSingleBaseData.LINEITEMSINGLEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("LINEITEMSINGLEKEY");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("LINEITEMSINGLEKEY");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PRTUOM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) !=  _lineItemSingleBaseData.PRTUOM) 
						{
							_lineItemSingleBaseData.SetDirty("PRTUOM");
							_lineItemSingleBaseData.PRTUOM = (string)value;
							InternalOnPropertyChanged("PRTUOM", _lineItemSingleBaseData.PRTUOM);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("PRTUOM");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("PRTUOM");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "REQUISITIONKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.REQUISITIONKEY) 
						{
							_lineItemSingleBaseData.SetDirty("REQUISITIONKEY");
							IsValid = false;
							_lineItemSingleBaseData.REQUISITIONKEY = (int)value;
							InternalOnPropertyChanged("REQUISITIONKEY", _lineItemSingleBaseData.REQUISITIONKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("LINEITEMSINGLEKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("REQUISITIONKEY");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("REQUISITIONKEY");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDBUYER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) !=  _lineItemSingleBaseData.SUGGESTEDBUYER) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDBUYER");
							_lineItemSingleBaseData.SUGGESTEDBUYER = (string)value;
							InternalOnPropertyChanged("SUGGESTEDBUYER", _lineItemSingleBaseData.SUGGESTEDBUYER);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDBUYER");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDBUYER");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDMFGRKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.SUGGESTEDMFGRKEY) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRKEY");
							_lineItemSingleBaseData.SUGGESTEDMFGRKEY = (int)value;
							InternalOnPropertyChanged("SUGGESTEDMFGRKEY", _lineItemSingleBaseData.SUGGESTEDMFGRKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRKEY");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRKEY");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDMFGRPRT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.SUGGESTEDMFGRPRT) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDMFGRPRT");
							_lineItemSingleBaseData.SUGGESTEDMFGRPRT = (int)value;
							InternalOnPropertyChanged("SUGGESTEDMFGRPRT", _lineItemSingleBaseData.SUGGESTEDMFGRPRT);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDMFGRPRT");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDMFGRPRT");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDVENDORKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.SUGGESTEDVENDORKEY) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORKEY");
							_lineItemSingleBaseData.SUGGESTEDVENDORKEY = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORKEY", _lineItemSingleBaseData.SUGGESTEDVENDORKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORKEY");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORKEY");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDVENDORPRT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.SUGGESTEDVENDORPRT) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORPRT");
							_lineItemSingleBaseData.SUGGESTEDVENDORPRT = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORPRT", _lineItemSingleBaseData.SUGGESTEDVENDORPRT);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORPRT");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORPRT");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SUGGESTEDVENDORSITE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) !=  _lineItemSingleBaseData.SUGGESTEDVENDORSITE) 
						{
							_lineItemSingleBaseData.SetDirty("SUGGESTEDVENDORSITE");
							_lineItemSingleBaseData.SUGGESTEDVENDORSITE = (int)value;
							InternalOnPropertyChanged("SUGGESTEDVENDORSITE", _lineItemSingleBaseData.SUGGESTEDVENDORSITE);
						}
						if (Component.IsEmptyValue(value))
						{
							_lineItemSingleBaseData.SetNull("SUGGESTEDVENDORSITE");
						}
						else
						{
							_lineItemSingleBaseData.SetNotNull("SUGGESTEDVENDORSITE");
						}
					}
					else
					{
						objRetVal = new Result(
							ResultCode.ComponentInvalidValue, // AppsError
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					objRetVal = base.SetDataValue(name, value);
					break;
			}
			return objRetVal;
		}


		/// <summary>
		/// Sets all default values for this component
		/// </summary>
		public override void SetDefaultValues()
		{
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
	}
}
