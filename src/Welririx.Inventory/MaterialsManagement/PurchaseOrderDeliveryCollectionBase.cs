namespace Welririx.Inventory.MaterialsManagement
{
	#region namespace reference
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#endregion

	public interface IPurchaseOrderDeliveryCollectionBase : IComponentCollection
	{
		int PurchaseOrder { get; set; }
		int PurchaseOrderLineItem { get; set; }
	}
	/// <summary>
	/// Provides a strongly-typed collection of <see cref="PurchaseOrderDelivery"/> objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PurchaseOrderDeliveryCollectionBase : ComponentCollection, IPurchaseOrderDeliveryCollectionBase
	{
		private new PurchaseOrderDeliveryBase.PurchaseOrderDeliveryBaseData _purchaseOrderDeliveryBaseData = new PurchaseOrderDeliveryBase.PurchaseOrderDeliveryBaseData();

		/// <summary>
		/// Constructs a <see cref="PurchaseOrderDeliveryCollection"/>.
		/// </summary>
		public PurchaseOrderDeliveryCollectionBase()
		{
			m_sTableName = "PODELIVERY";
			KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
			ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
			ParentLinkages.Add(new DBParentLinkage("POLINEITEMKEY", "POLINEITEMKEY", "POLINEITEM"));
			SetDefaultValues();
		}

		#region Serialization Constructor
		
 		/// <summary>
		/// Constructs a <see cref="PurchaseOrderDeliveryCollection"/> serialized object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PurchaseOrderDeliveryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
			m_sTableName = "PODELIVERY";
			KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
			ParentLinkages.Add(new DBParentLinkage("PURCHASEORDER", "PURCHASEORDERKEY", "PURCHASEORDER"));
			ParentLinkages.Add(new DBParentLinkage("POLINEITEMKEY", "POLINEITEMKEY", "POLINEITEM"));
			SetDefaultValues();
		}
		
		#endregion

		/// <summary>
		/// Gets the value of the <see cref="IComponentCollection.ChildMoniker"/> property.
		/// </summary>
		/// <value>
		/// <para>Value: 'Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery'.</para>
		/// </value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery";
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="PurchaseOrderDelivery"/> object's <see cref="PurchaseOrderDelivery.DeliveryContact"/>
		/// property.
		/// </summary>
		/// <value>    
		/// This property represents the following field: PODELIVERY.DELIVERYCNTC.
		/// <para>When you try to set this property, the following validation rules are applied: Required field.</para>
		/// </value>
		public virtual int DeliveryContact
		{       
			get
			{ 
				if (CanAutoLoad("DELIVERYCNTC")) LoadByKey();
				
				#region User code for DeliveryContact_get...
				
				#endregion
				
				return _purchaseOrderDeliveryBaseData.DELIVERYCNTC; 
			}
			set
			{ 
				if (CanAutoLoad("DELIVERYCNTC")) LoadByKey();
				
				#region User code for DeliveryContact_set...

				#endregion
				
				bool propertyChanged = false;
				
				#region Validation...

				#endregion

				if (_purchaseOrderDeliveryBaseData.DELIVERYCNTC != value)
				{
					_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYCNTC");
					propertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderDeliveryBaseData.SetNull("DELIVERYCNTC");
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYCNTC");
					_purchaseOrderDeliveryBaseData.DELIVERYCNTC = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("DELIVERYCNTC", _purchaseOrderDeliveryBaseData.DELIVERYCNTC);
				}
		}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="PurchaseOrderDelivery"/> object's <see cref="PurchaseOrderDelivery.PurchaseOrder"/>
		/// property.
		/// </summary>
		/// <value>    
		/// This property represents the following field: PODELIVERY.PURCHASEORDER.
		/// <para>When you try to set this property, the following validation rules are applied: Required field.</para>
		/// </value>
		public virtual int PurchaseOrder
		{       
			get
			{ 
				if (CanAutoLoad("PURCHASEORDER")) LoadByKey();
				
				#region User code for PurchaseOrder_get...
				
				#endregion
				
				return _purchaseOrderDeliveryBaseData.PURCHASEORDER; 
			}
			set
			{ 
				if (CanAutoLoad("PURCHASEORDER")) LoadByKey();
				
				#region User code for PurchaseOrder_set...

				#endregion
				
				bool propertyChanged = false;
				
				#region Validation...

				#endregion

				if (_purchaseOrderDeliveryBaseData.PURCHASEORDER != value)
				{
					_purchaseOrderDeliveryBaseData.SetDirty("PURCHASEORDER");
					propertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderDeliveryBaseData.SetNull("PURCHASEORDER");
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("PURCHASEORDER");
					_purchaseOrderDeliveryBaseData.PURCHASEORDER = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderDeliveryBaseData.PURCHASEORDER);
				}
		}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="PurchaseOrderDelivery"/> object's PurchaseOrderDeliveryKey
		/// property.
		/// </summary>
		/// <value>    
		/// To view the fields actually used to populate this property, 
		/// <para> see the documentation of the individual key field properties.</para>
		/// <para>This property applies the following validation rules: Primary Key, Required field.</para>
		/// </value>
		public virtual int PurchaseOrderDeliveryKey
		{       
			get
			{return _purchaseOrderDeliveryBaseData.PODELIVERYKEY; }
			set
			{ 
				bool parentLinkageChanged = false;
				bool propertyChanged = false;
				
				#region Validation...

				#endregion

				if (_purchaseOrderDeliveryBaseData.PODELIVERYKEY != value)
				{
					_purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYKEY");
					propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					parentLinkageChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderDeliveryBaseData.SetNull("PODELIVERYKEY");
					_purchaseOrderDeliveryBaseData.PODELIVERYKEY = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYKEY");
					_purchaseOrderDeliveryBaseData.PODELIVERYKEY = value;
				}
				
				if (parentLinkageChanged)
				{
					NotifyParent();
				}
				if (propertyChanged)
				{
					InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderDeliveryBaseData.PODELIVERYKEY);
				}
		}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="PurchaseOrderDelivery"/> object's <see cref="PurchaseOrderDelivery.PurchaseOrderLineItem"/>
		/// property.
		/// </summary>
		/// <value>    
		/// This property represents the following field: PODELIVERY.POLINEITEMKEY.
		/// <para>When you try to set this property, the following validation rules are applied: Required field.</para>
		/// </value>
		public virtual int PurchaseOrderLineItem
		{       
			get
			{ 
				if (CanAutoLoad("POLINEITEMKEY")) LoadByKey();
				
				#region User code for PurchaseOrderLineItem_get...
				
				#endregion
				
				return _purchaseOrderDeliveryBaseData.POLINEITEMKEY; 
			}
			set
			{ 
				if (CanAutoLoad("POLINEITEMKEY")) LoadByKey();
				
				#region User code for PurchaseOrderLineItem_set...

				#endregion
				
				bool propertyChanged = false;
				
				#region Validation...

				#endregion

				if (_purchaseOrderDeliveryBaseData.POLINEITEMKEY != value)
				{
					_purchaseOrderDeliveryBaseData.SetDirty("POLINEITEMKEY");
					propertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderDeliveryBaseData.SetNull("POLINEITEMKEY");
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = NullDefault.IntDefault;
				}
				else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("POLINEITEMKEY");
					_purchaseOrderDeliveryBaseData.POLINEITEMKEY = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderDeliveryBaseData.POLINEITEMKEY);
				}
		}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="PurchaseOrderDelivery"/> object's <see cref="PurchaseOrderDelivery.ShipmentMethod"/>
		/// property.
		/// </summary>
		/// <value>    
		/// This property represents the following field: PODELIVERY.SHIPMETHOD.
		/// <para>When you try to set this property, the following validation rules are applied: Required field.</para>
		/// </value>
		public virtual string ShipmentMethod
		{       
			get
			{ 
				if (CanAutoLoad("SHIPMETHOD")) LoadByKey();
				
				#region User code for ShipmentMethod_get...
				
				#endregion
				
				return _purchaseOrderDeliveryBaseData.SHIPMETHOD; 
			}
			set
			{ 
				if (CanAutoLoad("SHIPMETHOD")) LoadByKey();
				
				#region User code for ShipmentMethod_set...

				#endregion
				
				bool propertyChanged = false;
				
				#region Validation...

				#endregion

				if (_purchaseOrderDeliveryBaseData.SHIPMETHOD != value)
				{
					_purchaseOrderDeliveryBaseData.SetDirty("SHIPMETHOD");
					propertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_purchaseOrderDeliveryBaseData.SetNull("SHIPMETHOD");
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = NullDefault.StringDefault;
				}
				else
				{
					_purchaseOrderDeliveryBaseData.SetNotNull("SHIPMETHOD");
					_purchaseOrderDeliveryBaseData.SHIPMETHOD = value;
				}
				
				if (propertyChanged)
				{
					InternalOnPropertyChanged("SHIPMETHOD", _purchaseOrderDeliveryBaseData.SHIPMETHOD);
				}
		}
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "DELIVERYCNTC":
					if (CanAutoLoad(name)) LoadByKey();
					result = _purchaseOrderDeliveryBaseData.DELIVERYCNTC;
					break;
				case "PODELIVERYKEY":
					result = _purchaseOrderDeliveryBaseData.PODELIVERYKEY;
					break;
				case "POLINEITEMKEY":
					if (CanAutoLoad(name)) LoadByKey();
					result = _purchaseOrderDeliveryBaseData.POLINEITEMKEY;
					break;
				case "PURCHASEORDER":
					if (CanAutoLoad(name)) LoadByKey();
					result = _purchaseOrderDeliveryBaseData.PURCHASEORDER;
					break;
				case "SHIPMETHOD":
					if (CanAutoLoad(name)) LoadByKey();
					result = _purchaseOrderDeliveryBaseData.SHIPMETHOD;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		#region System Licensing

		
		/// <summary>
		/// Gets the value of the component's <see cref="Welririx.Core.Business.IComponent.SystemLicense"/> property.
		/// </summary>
		/// <value>    
		/// 'Materials Management'.
		/// </value>
		public override string SystemLicense
		{
			get { return "Materials Management"; }
		}
		
		
		#endregion

		/// <summary>
		/// Returns the collection's schema.
		/// </summary>
		/// <param name="oTable">
		/// A <see cref="Welririx.Core.Data.SchemaTable"/> object that describes the collection's schema.
		/// </param>
		/// <returns>
		/// A <see cref="Welririx.Core.Result"/> object.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			return PurchaseOrderDeliveryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the collection's schema.
		/// </summary>
		/// <param name="oTable">
		/// A <see cref="Welririx.Core.Data.SchemaTable"/> object that describes the collection's schema.
		/// </param>
		/// <returns>
		/// A <see cref="Welririx.Core.Result"/> object.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PurchaseOrderDeliveryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the value of <see cref="PurchaseOrderDelivery.UnderlyingDataStore"/> property.
		/// </summary>
		/// <value>
		/// A <see cref="Welririx.Core.Business.IComponentData"/> object that represents the data store for the component.
		/// </value>
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _purchaseOrderDeliveryBaseData;}
		}
		
		/// <summary>
		/// Sets a field value using a string as the field name.
		/// </summary>
		/// <remarks>
		/// Note that using the property syntax is more efficient when setting values within your application.
		/// Use this method only when the field name is unknown until run-time.
		/// </remarks>
		/// <param name="name">
		/// Name of the field as a <see cref="String"/>.
		/// </param>
		/// <param name="value">
		/// Value to set the field as an <see cref="Object"/>.
		/// </param>
		/// <returns>
		/// A <see cref="Welririx.Core.Result"/> object.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "DELIVERYCNTC":
					if (CanAutoLoad(name)) LoadByKey();
					#region Validation...
					if(!(value is int))
					{	
						return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}				

				#endregion
					
					if ((int)value != _purchaseOrderDeliveryBaseData.DELIVERYCNTC)
					{
						_purchaseOrderDeliveryBaseData.SetDirty("DELIVERYCNTC");
						_purchaseOrderDeliveryBaseData.DELIVERYCNTC = (int)value;
						InternalOnPropertyChanged("DELIVERYCNTC", _purchaseOrderDeliveryBaseData.DELIVERYCNTC);
					}
					
					if(Component.IsEmptyValue(value))
					{
						_purchaseOrderDeliveryBaseData.SetNull("DELIVERYCNTC");
					}
					else
					{
						_purchaseOrderDeliveryBaseData.SetNotNull("DELIVERYCNTC");
					}
					break;
				case "PODELIVERYKEY":
					#region Validation...
					if(!(value is int))
					{	
						return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}				

				#endregion
					
					if ((int)value != _purchaseOrderDeliveryBaseData.PODELIVERYKEY)
					{
						_purchaseOrderDeliveryBaseData.SetDirty("PODELIVERYKEY");
						IsValid = false;
						IsLoaded = false;
						_purchaseOrderDeliveryBaseData.PODELIVERYKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderDeliveryBaseData.PODELIVERYKEY);
					}
					
					if(Component.IsEmptyValue(value))
					{
						_purchaseOrderDeliveryBaseData.SetNull("PODELIVERYKEY");
					}
					else
					{
						_purchaseOrderDeliveryBaseData.SetNotNull("PODELIVERYKEY");
					}
					break;
				case "POLINEITEMKEY":
					if (CanAutoLoad(name)) LoadByKey();
					#region Validation...
					if(!(value is int))
					{	
						return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}				

				#endregion
					
					if ((int)value != _purchaseOrderDeliveryBaseData.POLINEITEMKEY)
					{
						_purchaseOrderDeliveryBaseData.SetDirty("POLINEITEMKEY");
						_purchaseOrderDeliveryBaseData.POLINEITEMKEY = (int)value;
						InternalOnPropertyChanged("POLINEITEMKEY", _purchaseOrderDeliveryBaseData.POLINEITEMKEY);
					}
					
					if(Component.IsEmptyValue(value))
					{
						_purchaseOrderDeliveryBaseData.SetNull("POLINEITEMKEY");
					}
					else
					{
						_purchaseOrderDeliveryBaseData.SetNotNull("POLINEITEMKEY");
					}
					break;
				case "PURCHASEORDER":
					if (CanAutoLoad(name)) LoadByKey();
					#region Validation...
					if(!(value is int))
					{	
						return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}				

				#endregion
					
					if ((int)value != _purchaseOrderDeliveryBaseData.PURCHASEORDER)
					{
						_purchaseOrderDeliveryBaseData.SetDirty("PURCHASEORDER");
						_purchaseOrderDeliveryBaseData.PURCHASEORDER = (int)value;
						InternalOnPropertyChanged("PURCHASEORDER", _purchaseOrderDeliveryBaseData.PURCHASEORDER);
					}
					
					if(Component.IsEmptyValue(value))
					{
						_purchaseOrderDeliveryBaseData.SetNull("PURCHASEORDER");
					}
					else
					{
						_purchaseOrderDeliveryBaseData.SetNotNull("PURCHASEORDER");
					}
					break;
				case "SHIPMETHOD":
					if (CanAutoLoad(name)) LoadByKey();
					#region Validation...
					if(!(value is string))
					{	
						return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}				

				#endregion
					
					if ((string)value != _purchaseOrderDeliveryBaseData.SHIPMETHOD)
					{
						_purchaseOrderDeliveryBaseData.SetDirty("SHIPMETHOD");
						_purchaseOrderDeliveryBaseData.SHIPMETHOD = (string)value;
						InternalOnPropertyChanged("SHIPMETHOD", _purchaseOrderDeliveryBaseData.SHIPMETHOD);
					}
					
					if(Component.IsEmptyValue(value))
					{
						_purchaseOrderDeliveryBaseData.SetNull("SHIPMETHOD");
					}
					else
					{
						_purchaseOrderDeliveryBaseData.SetNotNull("SHIPMETHOD");
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the values of the collection's records to their default values.
		/// </summary>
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
	}
}
