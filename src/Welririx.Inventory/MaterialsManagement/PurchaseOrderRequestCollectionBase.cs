#pragma warning disable 1591

namespace Welririx.Inventory.MaterialsManagement {
	public interface IPurchaseOrderRequestCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int PurchaseOrderDelivery { get; set; }
	}
	
	
	/// <summary>
	/// Collection object for PurchaseOrderRequest that hold zero or
	/// more PurchaseOrderRequestBase objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Software - Northwind Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PurchaseOrderRequestCollectionBase : Welririx.Core.Business.LinkComponentCollection, IPurchaseOrderRequestCollectionBase {
		
		private Welririx.Inventory.MaterialsManagement.PurchaseOrderRequestBase.PurchaseOrderRequestBaseData _purchaseOrderRequestBaseData = new Welririx.Inventory.MaterialsManagement.PurchaseOrderRequestBase.PurchaseOrderRequestBaseData();
		
		#region Class Constructor
				
		public PurchaseOrderRequestCollectionBase() : 
				base() {
			m_sTableName = "POREQUEST";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName , "PODELIVERYKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName , "REQUISITIONLINE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PODELIVERYKEY", "PODELIVERYKEY", "PODELIVERY"));
			SetDefaultValues();
		}
		public PurchaseOrderRequestCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
			m_sTableName = "POREQUEST";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName , "PODELIVERYKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName , "REQUISITIONLINE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PODELIVERYKEY", "PODELIVERYKEY", "PODELIVERY"));
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties		
				
		protected override string ChildMoniker
		{
			get {
				return "Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest";
			}
		}
		public virtual int PurchaseOrderDelivery
		{
			get {
				return _purchaseOrderRequestBaseData.PODELIVERYKEY;
			}
			set
			{
				bool parentNotify = false;
				bool propChanged = false;
				if (_purchaseOrderRequestBaseData.PODELIVERYKEY != value) {
					_purchaseOrderRequestBaseData.SetDirty("PODELIVERYKEY");
					propChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					parentNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_purchaseOrderRequestBaseData.SetNull("PODELIVERYKEY");
					_purchaseOrderRequestBaseData.PODELIVERYKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else {
					_purchaseOrderRequestBaseData.SetNotNull("PODELIVERYKEY");
					_purchaseOrderRequestBaseData.PODELIVERYKEY = value;
				}
				if (parentNotify) {
					base.NotifyParent();
				}
				if (propChanged) {
					base.InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderRequestBaseData.PODELIVERYKEY);
				}
			}
		}
		public virtual int RequisitionLine
		{
			get {
				return _purchaseOrderRequestBaseData.REQUISITIONLINE;
			}
			set
			{
				bool parentNotify = false;
				bool propChanged = false;
				if (_purchaseOrderRequestBaseData.REQUISITIONLINE != value) {
					_purchaseOrderRequestBaseData.SetDirty("REQUISITIONLINE");
					propChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					parentNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_purchaseOrderRequestBaseData.SetNull("REQUISITIONLINE");
					_purchaseOrderRequestBaseData.REQUISITIONLINE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else {
					_purchaseOrderRequestBaseData.SetNotNull("REQUISITIONLINE");
					_purchaseOrderRequestBaseData.REQUISITIONLINE = value;
				}
				if (parentNotify) {
					base.NotifyParent();
				}
				if (propChanged) {
					base.InternalOnPropertyChanged("REQUISITIONLINE", _purchaseOrderRequestBaseData.REQUISITIONLINE);
				}
			}
		}
		public override string SystemLicense
		{
			get {
				return "Materials Management";
			}
		}
		
		#endregion
		
		#region IComponentCollectionBase Implementation		
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
			get {
				return _purchaseOrderRequestBaseData;
			}
		}
		
		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "PODELIVERYKEY":
					value = _purchaseOrderRequestBaseData.PODELIVERYKEY;
					break;
				case "REQUISITIONLINE":
					value = _purchaseOrderRequestBaseData.REQUISITIONLINE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return Welririx.Inventory.MaterialsManagement.PurchaseOrderRequestBase.GetSchemaTable(out oTable);
		}
		
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return PurchaseOrderRequestBase.GetSchemaTable(out oTable);
		}
		
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result _result = Welririx.Core.Result.Success;
			switch (name.ToUpper()) {
				case "PODELIVERYKEY":
					if (value is int) {
						if ((int)value != _purchaseOrderRequestBaseData.PODELIVERYKEY) {
							_purchaseOrderRequestBaseData.SetDirty("PODELIVERYKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_purchaseOrderRequestBaseData.PODELIVERYKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("PODELIVERYKEY", _purchaseOrderRequestBaseData.PODELIVERYKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_purchaseOrderRequestBaseData.SetNull("PODELIVERYKEY");
						}
						else {
							_purchaseOrderRequestBaseData.SetNotNull("PODELIVERYKEY");
						}
					}
					else {
						_result = new Welririx.Core.Result(Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name, 
                        "System.Int32", 
                        System.Convert.ToString(value)}));
					}
					break;
				case "REQUISITIONLINE":
					if (value is int) {
						if ((int)value != _purchaseOrderRequestBaseData.REQUISITIONLINE) {
							_purchaseOrderRequestBaseData.SetDirty("REQUISITIONLINE");
							base.IsValid = false;
							base.IsLoaded = false;
							_purchaseOrderRequestBaseData.REQUISITIONLINE = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("REQUISITIONLINE", _purchaseOrderRequestBaseData.REQUISITIONLINE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_purchaseOrderRequestBaseData.SetNull("REQUISITIONLINE");
						}
						else {
							_purchaseOrderRequestBaseData.SetNotNull("REQUISITIONLINE");
						}
					}
					else {
						_result = new Welririx.Core.Result(Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name, 
                        "System.Int32", 
                        System.Convert.ToString(value)}));
					}
					break;
				default:
					_result = base.SetDataValue(name, value);
					break;
			}
			return _result;
		}
		
		public override void SetDefaultValues() {
			_purchaseOrderRequestBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_purchaseOrderRequestBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_purchaseOrderRequestBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_purchaseOrderRequestBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_purchaseOrderRequestBaseData.PODELIVERYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_purchaseOrderRequestBaseData.QTYORDERED = Welririx.Core.Business.NullDefault.DoubleDefault;
			_purchaseOrderRequestBaseData.QTYRECEIVED = Welririx.Core.Business.NullDefault.DoubleDefault;
			_purchaseOrderRequestBaseData.REQUISITIONLINE = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}

#pragma warning restore 1591
