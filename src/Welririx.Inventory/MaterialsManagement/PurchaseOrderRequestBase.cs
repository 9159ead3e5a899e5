using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;


namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderRequestBase : IComponent
	{
		IPurchaseOrderDelivery PurchaseOrderDelivery { get; }
		double QuantityOrdered { get; set; }
		double QuantityReceived { get; set; }
		ILineItemSingle RequisitionLine { get; }
	}
    /// <summary>
    /// This is the base class for PurchaseOrderRequest Business Component.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PurchaseOrderRequestBase : LinkComponent
        , IPurchaseOrderRequestBase
    {
        #region Class Data
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PurchaseOrderRequestBaseData : ComponentData<PurchaseOrderRequestBase.PurchaseOrderRequestBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PODELIVERYKEY;
            public double QTYORDERED;
            public double QTYRECEIVED;
            public int REQUISITIONLINE;

            public PurchaseOrderRequestBaseData() : base(8)
            {
            }

            /// <summary>
            /// Return the column ordinal from the column name; return -1 for unrecognized.
            /// </summary>
            /// <param name="name">Column name (field name) </param>
            /// <returns>Column ordinal</returns>
            public override int GetColumnIndex(string name)
            {
                int iOrdinal = -1;
                // To allow case-insensitive match
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iOrdinal = 0;
                        break;
                    case "ADDDTTM":
                        iOrdinal = 1;
                        break;
                    case "MODBY":
                        iOrdinal = 2;
                        break;
                    case "MODDTTM":
                        iOrdinal = 3;
                        break;
                    case "PODELIVERYKEY":
                        iOrdinal = 4;
                        break;
                    case "QTYORDERED":
                        iOrdinal = 5;
                        break;
                    case "QTYRECEIVED":
                        iOrdinal = 6;
                        break;
                    case "REQUISITIONLINE":
                        iOrdinal = 7;
                        break;
                }
                return iOrdinal;
            }

            /// <summary>
            /// Copy all the values of Business Component data object to another memberwise.
            /// </summary>
            /// <param name="from">Copy from object</param>
            /// <param name="to">Copy to object</param>
            protected override void Copy(PurchaseOrderRequestBase.PurchaseOrderRequestBaseData from, PurchaseOrderRequestBase.PurchaseOrderRequestBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PODELIVERYKEY = from.PODELIVERYKEY;
                to.QTYORDERED = from.QTYORDERED;
                to.QTYRECEIVED = from.QTYRECEIVED;
                to.REQUISITIONLINE = from.REQUISITIONLINE;
            }
        }
        #endregion //PurchaseOrderRequestBaseData

        /// <summary>
        /// SchemaTable object for meta data of this Business Component.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private PurchaseOrderRequestBaseData _purchaseOrderRequestBaseData = new PurchaseOrderRequestBaseData();


        #region Constructors
        public PurchaseOrderRequestBase() : base()
        {
            m_sTableName = "POREQUEST"; //  table name

            //  key fields collection
            KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
            //  key fields collection
            KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONLINE"));

            //  add parent linkage
            ParentLinkages.Add(new DBParentLinkage("PODELIVERYKEY", "PODELIVERYKEY", "PODELIVERY"));


            SetDefaultValues();
        }

        /// <summary>
        /// Object Serialization requires this constructor. Call the base constructor.
        /// </summary>
        public PurchaseOrderRequestBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "POREQUEST"; //  table name

            //  key fields collection
            KeyColumns.Add(new DBRef(m_sTableName, "PODELIVERYKEY"));
            //  key fields collection
            KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONLINE"));

            //  add parent linkage
            ParentLinkages.Add(new DBParentLinkage("PODELIVERYKEY", "PODELIVERYKEY", "PODELIVERY"));


            SetDefaultValues();
        }
        #endregion

        #region Properties
        /// <summary>
        /// PurchaseOrderDelivery
        /// </summary>
        public virtual IPurchaseOrderDelivery PurchaseOrderDelivery
        {
            get
            {
                Result resultReturn = null;
                IComponent component = null;

                //  for No Null Record, from null key to null record
                if (this._purchaseOrderRequestBaseData.PODELIVERYKEY == NullDefault.IntDefault)
                {
                    this._purchaseOrderRequestBaseData.PODELIVERYKEY = 1;
                    this._purchaseOrderRequestBaseData.SetNotNull("PODELIVERYKEY");
                }

                resultReturn = GetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery", ref component, true);

                //  for No Null Record, create null record if child not exists
                if (resultReturn[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                    ((IPurchaseOrderDelivery)component).PurchaseOrderDeliveryKey = this._purchaseOrderRequestBaseData.PODELIVERYKEY;
                //  normal
                else if (component != null)
                {
                    this._purchaseOrderRequestBaseData.PODELIVERYKEY = ((IPurchaseOrderDelivery)component).PurchaseOrderDeliveryKey;
                    InternalOnPropertyChanged("PODELIVERYKEY", this._purchaseOrderRequestBaseData.PODELIVERYKEY);
                }

                return (IPurchaseOrderDelivery)component;
            }	// get

            set
            {
                bool bSetKey = false;
                bool bChanged = false;

                if (value == null && this._purchaseOrderRequestBaseData.PODELIVERYKEY != NullDefault.IntDefault
                    || value != null && this._purchaseOrderRequestBaseData.PODELIVERYKEY != value.PurchaseOrderDeliveryKey)
                {
                    this._purchaseOrderRequestBaseData.SetDirty("PODELIVERYKEY");
                    //  fire the event later
                    bChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bSetKey = true;
                }

                //  for No Null record, from null record to null key
                if (value == null || value.PurchaseOrderDeliveryKey == 0)
                {
                    this.RemoveChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery");
                    this._purchaseOrderRequestBaseData.PODELIVERYKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", "PurchaseOrderDelivery", value);
                    this._purchaseOrderRequestBaseData.PODELIVERYKEY = value.PurchaseOrderDeliveryKey;
                }

                //  for No Null Record
                this._purchaseOrderRequestBaseData.SetNotNull("PODELIVERYKEY");

                //  notify before fire event
                if (bSetKey)
                    NotifyParent();

                //  fire the event
                if (bChanged)
                    InternalOnPropertyChanged("PODELIVERYKEY", this._purchaseOrderRequestBaseData.PODELIVERYKEY);
            }	// set
        }

        /// <summary>
        /// QuantityOrdered
        /// </summary>
        public virtual double QuantityOrdered
        {
            get
            {
                //  autoload
                if (CanAutoLoad("QTYORDERED"))
                    LoadByKey();


                return this._purchaseOrderRequestBaseData.QTYORDERED;
            }	// get

            set
            {
                bool _changed = false;

                // autoload
                if (CanAutoLoad("QTYORDERED"))
                    LoadByKey();

                if (this._purchaseOrderRequestBaseData.QTYORDERED != value)
                {
                    this._purchaseOrderRequestBaseData.SetDirty("QTYORDERED");
                    //  fire the event later
                    _changed = true;
                }
                //  for Null Value, from empty value to Null
                if (Component.IsEmptyValue(value))
                {
                    this._purchaseOrderRequestBaseData.SetNull("QTYORDERED");
                    this._purchaseOrderRequestBaseData.QTYORDERED = NullDefault.DoubleDefault;
                }
                else
                {
                    this._purchaseOrderRequestBaseData.SetNotNull("QTYORDERED");
                    this._purchaseOrderRequestBaseData.QTYORDERED = value;

                }

                if (_changed)
                        InternalOnPropertyChanged("QTYORDERED", this._purchaseOrderRequestBaseData.QTYORDERED);


            }	// set
        }

        /// <summary>
        /// QuantityReceived
        /// </summary>
        public virtual double QuantityReceived
        {
            get
            {
                //  autoload
                if (CanAutoLoad("QTYRECEIVED"))
                    LoadByKey();


                return this._purchaseOrderRequestBaseData.QTYRECEIVED;
            }	// get

            set
            {
                bool _changed = false;

                // autoload
                if (CanAutoLoad("QTYRECEIVED"))
                    LoadByKey();

                if (this._purchaseOrderRequestBaseData.QTYRECEIVED != value)
                {
                    this._purchaseOrderRequestBaseData.SetDirty("QTYRECEIVED");
                    //  fire the event later
                    _changed = true;
                }
                //  for Null Value, from empty value to Null
                if (Component.IsEmptyValue(value))
                {
                    this._purchaseOrderRequestBaseData.SetNull("QTYRECEIVED");
                    this._purchaseOrderRequestBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
                }
                else
                {
                    this._purchaseOrderRequestBaseData.SetNotNull("QTYRECEIVED");
                    this._purchaseOrderRequestBaseData.QTYRECEIVED = value;

                }

                if (_changed)
                        InternalOnPropertyChanged("QTYRECEIVED", this._purchaseOrderRequestBaseData.QTYRECEIVED);


            }	// set
        }

        /// <summary>
        /// RequisitionLine
        /// </summary>
        public virtual ILineItemSingle RequisitionLine
        {
            get
            {
                Result resultReturn = null;
                IComponent component = null;

                //  for No Null Record, from null key to null record
                if (this._purchaseOrderRequestBaseData.REQUISITIONLINE == NullDefault.IntDefault)
                {
                    this._purchaseOrderRequestBaseData.REQUISITIONLINE = 1;
                    this._purchaseOrderRequestBaseData.SetNotNull("REQUISITIONLINE");
                }

                resultReturn = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLine", ref component, true);

                //  for No Null Record, create null record if child not exists
                if (resultReturn[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                    ((ILineItemSingle)component).LineItemSingleKey = this._purchaseOrderRequestBaseData.REQUISITIONLINE;
                //  normal
                else if (component != null)
                {
                    this._purchaseOrderRequestBaseData.REQUISITIONLINE = ((ILineItemSingle)component).LineItemSingleKey;
                    InternalOnPropertyChanged("REQUISITIONLINE", this._purchaseOrderRequestBaseData.REQUISITIONLINE);
                }

                return (ILineItemSingle)component;
            }	// get

            set
            {
                bool bSetKey = false;
                bool bChanged = false;

                if (value == null && this._purchaseOrderRequestBaseData.REQUISITIONLINE != NullDefault.IntDefault
                    || value != null && this._purchaseOrderRequestBaseData.REQUISITIONLINE != value.LineItemSingleKey)
                {
                    this._purchaseOrderRequestBaseData.SetDirty("REQUISITIONLINE");
                    //  fire the event later
                    bChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bSetKey = true;
                }

                //  for No Null record, from null record to null key
                if (value == null || value.LineItemSingleKey == 0)
                {
                    this.RemoveChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLine");
                    this._purchaseOrderRequestBaseData.REQUISITIONLINE = 1;
                }
                else
                {
                    this.SetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLine", value);
                    this._purchaseOrderRequestBaseData.REQUISITIONLINE = value.LineItemSingleKey;
                }

                //  for No Null Record
                this._purchaseOrderRequestBaseData.SetNotNull("REQUISITIONLINE");

                //  notify before fire event
                if (bSetKey)
                    NotifyParent();

                //  fire the event
                if (bChanged)
                    InternalOnPropertyChanged("REQUISITIONLINE", this._purchaseOrderRequestBaseData.REQUISITIONLINE);
            }	// set
        }
		public override string SystemLicense
		{
			get { return "Materials Management"; }
		}


		#endregion

		#region Helper Methods
		/// <summary>
		/// Specifies the underlying data store object for serialization or retrieval.
		/// </summary>

		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]

		
		public override IComponentData UnderlyingDataStore
		{
			get { return this._purchaseOrderRequestBaseData; }
		}	// UnderlyingDataStore

		protected override Result CheckAllRequired()
		{
			// create the result holder
			Result resultReturn = Result.Success;

            // check all required fields for system defined fields
			resultReturn = base.CheckAllRequired();

			return resultReturn;
		}	// CheckAllRequired

		protected override Result CheckChildrenInDatabase ()
		{
			// create the result holder
			Result resultReturn = Result.Success;

			// call the result holder
			Result result = Result.Success;

			// check children into database for system defined fields
			resultReturn = base.CheckChildrenInDatabase();

            if (PurchaseOrderDelivery != null)
			{
                result = PurchaseOrderDelivery.CheckInDatabase();

			    // if child is not checked in database successfully
			    if (!result.IsSuccess)
			    {
				    resultReturn = resultReturn.Add(new Result(9019000, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PurchaseOrderDelivery"})));

				    // put the error into this object
				    resultReturn = resultReturn.Add(result);
			    }

			    // if the key is bypassed, and it is not effective
			    else if (IsDirty("PODELIVERYKEY") && !this.PurchaseOrderDelivery.IsEffective && this.PurchaseOrderDelivery.IsLoaded)
			    {
				    resultReturn = resultReturn.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
                                       new string[] { "PurchaseOrderDelivery" })));
			    }
			    else
			    {
				    PurchaseOrderDelivery = PurchaseOrderDelivery;
			    }
            }

            if (RequisitionLine != null)
			{
                result = RequisitionLine.CheckInDatabase();

			    // if child is not checked in database successfully
			    if (!result.IsSuccess)
			    {
				    resultReturn = resultReturn.Add(new Result(9019001, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[] {"RequisitionLine"})));

				    // put the error into this object
				    resultReturn = resultReturn.Add(result);
			    }

			    // if the key is bypassed, and it is not effective
			    else if (IsDirty("REQUISITIONLINE") && !this.RequisitionLine.IsEffective && this.RequisitionLine.IsLoaded)
			    {
				    resultReturn = resultReturn.Add(new Result(CoreMessages.COR2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
                                       new string[] { "RequisitionLine" })));
			    }
			    else
			    {
				    RequisitionLine = RequisitionLine;
			    }
            }
			return resultReturn;
		}	// CheckChildrenInDatabase

		/// <summary>
		/// Get value of a field using a string name
		/// </summary>
		/// <param name="name">Field name</param>
		/// <returns>Value of field</returns>
		public override object GetDataValue (string name)
		{
			// create the return object
			object objectReturn = null;

			// search by the name
			switch (name.ToUpper())
			{
				case "ADDBY":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.ADDBY;
					break;
				case "ADDDTTM":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.ADDDTTM;
					break;
				case "MODBY":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.MODBY;
					break;
				case "MODDTTM":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.MODDTTM;
					break;
				case "PODELIVERYKEY":
					objectReturn = this._purchaseOrderRequestBaseData.PODELIVERYKEY;
					break;
				case "QTYORDERED":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.QTYORDERED;
					break;
				case "QTYRECEIVED":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					objectReturn = this._purchaseOrderRequestBaseData.QTYRECEIVED;
					break;
				case "REQUISITIONLINE":
					objectReturn = this._purchaseOrderRequestBaseData.REQUISITIONLINE;
					break;
				default:
					objectReturn = base.GetDataValue(name);
					break;
			}	// switch

			return objectReturn;
		}	// GetDataValue

        /// <summary>
        /// Get the FK Relationship
        /// </summary>
        /// <param name="oFKRelationships">Output relation collection</param>
        /// <returns>Result</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result resultReturn = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_POREQUEST_PODELIVERYKEY1"))
            {

                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_POREQUEST_PODELIVERYKEY";
                oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POREQUEST";
                oRelation.FromKey = "PODELIVERYKEY";
                oRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.PODELIVERY";
                oRelation.ToKey = "PODELIVERYKEY";
                oRelation.CommonID = "PurchaseOrderRequests";

                oFKRelationships.Add("FK_POREQUEST_PODELIVERYKEY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_POREQUEST_LINEITEMSINGLE1"))
            {

                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_POREQUEST_LINEITEMSINGLE";
                oRelation.FromProdFamAndTable = "Inventory.MaterialsManagement.POREQUEST";
                oRelation.FromKey = "REQUISITIONLINE";
                oRelation.ToProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
                oRelation.ToKey = "LINEITEMSINGLEKEY";
                oRelation.CommonID = "FK_POREQUEST_LINEITEMSINGLE";

                oFKRelationships.Add("FK_POREQUEST_LINEITEMSINGLE1", oRelation);
            }

            return resultReturn;
        }	// GetFKRelationships

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result resultReturn = Result.Success;

            if (m_SchemaTable == null)
            {

                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "POREQUEST";
                        oTable.Owner = "Inventory_MaterialsManagement";
                        oTable.CommonID = "PurchaseOrderRequest";
                        oTable.ProductFamily = "Inventory.MaterialsManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest";
                        oTable.TableType = TableType.Link;

                        SchemaColumn oColumn_ADDBY = new SchemaColumn();
                        oColumn_ADDBY.Name = "ADDBY";
                        oColumn_ADDBY.CommonID = "AddedBy";
                        oColumn_ADDBY.DataType = "V";
                        oColumn_ADDBY.ParentObject = oTable;
                        oColumn_ADDBY.Length = 30;
                        oColumn_ADDBY.UseSearchOrder = 0;
                        oColumn_ADDBY.ShowSearchOrder = 0;
                        oColumn_ADDBY.DefaultValue = "";
                        oColumn_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn_ADDBY);

                        SchemaColumn oColumn_ADDDTTM = new SchemaColumn();
                        oColumn_ADDDTTM.Name = "ADDDTTM";
                        oColumn_ADDDTTM.CommonID = "AddedDateTime";
                        oColumn_ADDDTTM.DataType = "T";
                        oColumn_ADDDTTM.ParentObject = oTable;
                        oColumn_ADDDTTM.Length = 0;
                        oColumn_ADDDTTM.UseSearchOrder = 0;
                        oColumn_ADDDTTM.ShowSearchOrder = 0;
                        oColumn_ADDDTTM.DefaultValue = "GETDATE()";
                        oColumn_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);

                        SchemaColumn oColumn_MODBY = new SchemaColumn();
                        oColumn_MODBY.Name = "MODBY";
                        oColumn_MODBY.CommonID = "LastModifiedBy";
                        oColumn_MODBY.DataType = "V";
                        oColumn_MODBY.ParentObject = oTable;
                        oColumn_MODBY.Length = 30;
                        oColumn_MODBY.UseSearchOrder = 0;
                        oColumn_MODBY.ShowSearchOrder = 0;
                        oColumn_MODBY.DefaultValue = "";
                        oColumn_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn_MODBY);

                        SchemaColumn oColumn_MODDTTM = new SchemaColumn();
                        oColumn_MODDTTM.Name = "MODDTTM";
                        oColumn_MODDTTM.CommonID = "LastModifiedDateTime";
                        oColumn_MODDTTM.DataType = "T";
                        oColumn_MODDTTM.ParentObject = oTable;
                        oColumn_MODDTTM.Length = 0;
                        oColumn_MODDTTM.UseSearchOrder = 0;
                        oColumn_MODDTTM.ShowSearchOrder = 0;
                        oColumn_MODDTTM.DefaultValue = "";
                        oColumn_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);

                        SchemaColumn oColumn_PODELIVERYKEY = new SchemaColumn();
                        oColumn_PODELIVERYKEY.Name = "PODELIVERYKEY";
                        oColumn_PODELIVERYKEY.CommonID = "PurchaseOrderDelivery";
                        oColumn_PODELIVERYKEY.DataType = "I";
                        oColumn_PODELIVERYKEY.ParentObject = oTable;
                        oColumn_PODELIVERYKEY.Length = 0;
                        oColumn_PODELIVERYKEY.UseSearchOrder = 0;
                        oColumn_PODELIVERYKEY.ShowSearchOrder = 0;
                        oColumn_PODELIVERYKEY.DefaultValue = "";
                        oColumn_PODELIVERYKEY.HasCheckConstraint = false;
                        oColumn_PODELIVERYKEY.FKey = "Inventory.MaterialsManagement.PODELIVERY";
                        oColumn_PODELIVERYKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderDelivery";
                        oColumn_PODELIVERYKEY.FKeyColName = "PODELIVERYKEY";
                        oColumn_PODELIVERYKEY.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("PODELIVERYKEY");
                        oTable.Columns.Add("PODELIVERYKEY", oColumn_PODELIVERYKEY);

                        SchemaColumn oColumn_QTYORDERED = new SchemaColumn();
                        oColumn_QTYORDERED.Name = "QTYORDERED";
                        oColumn_QTYORDERED.CommonID = "QuantityOrdered";
                        oColumn_QTYORDERED.DataType = "F";
                        oColumn_QTYORDERED.ParentObject = oTable;
                        oColumn_QTYORDERED.Length = 0;
                        oColumn_QTYORDERED.UseSearchOrder = 0;
                        oColumn_QTYORDERED.ShowSearchOrder = 0;
                        oColumn_QTYORDERED.DefaultValue = "";
                        oColumn_QTYORDERED.HasCheckConstraint = false;
                        oTable.Columns.Add("QTYORDERED", oColumn_QTYORDERED);

                        SchemaColumn oColumn_QTYRECEIVED = new SchemaColumn();
                        oColumn_QTYRECEIVED.Name = "QTYRECEIVED";
                        oColumn_QTYRECEIVED.CommonID = "QuantityReceived";
                        oColumn_QTYRECEIVED.DataType = "F";
                        oColumn_QTYRECEIVED.ParentObject = oTable;
                        oColumn_QTYRECEIVED.Length = 0;
                        oColumn_QTYRECEIVED.UseSearchOrder = 0;
                        oColumn_QTYRECEIVED.ShowSearchOrder = 0;
                        oColumn_QTYRECEIVED.DefaultValue = "";
                        oColumn_QTYRECEIVED.HasCheckConstraint = false;
                        oTable.Columns.Add("QTYRECEIVED", oColumn_QTYRECEIVED);

                        SchemaColumn oColumn_REQUISITIONLINE = new SchemaColumn();
                        oColumn_REQUISITIONLINE.Name = "REQUISITIONLINE";
                        oColumn_REQUISITIONLINE.CommonID = "RequisitionLine";
                        oColumn_REQUISITIONLINE.DataType = "I";
                        oColumn_REQUISITIONLINE.ParentObject = oTable;
                        oColumn_REQUISITIONLINE.Length = 0;
                        oColumn_REQUISITIONLINE.UseSearchOrder = 0;
                        oColumn_REQUISITIONLINE.ShowSearchOrder = 0;
                        oColumn_REQUISITIONLINE.DefaultValue = "";
                        oColumn_REQUISITIONLINE.HasCheckConstraint = false;
                        oColumn_REQUISITIONLINE.FKey = "Inventory.MaterialsManagement.LINEITEMSINGLE";
                        oColumn_REQUISITIONLINE.FKeyAsCommonID = "Inventory.MaterialsManagement.LineItemSingle";
                        oColumn_REQUISITIONLINE.FKeyColName = "LINEITEMSINGLEKEY";
                        oColumn_REQUISITIONLINE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("REQUISITIONLINE");
                        oTable.Columns.Add("REQUISITIONLINE", oColumn_REQUISITIONLINE);

                        m_SchemaTable = oTable;

                    }
                }

            }
            oTable = m_SchemaTable;

            return resultReturn;
        }	// GetSchemaTable

		public static string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}	// GetTableNameOfChildCollection

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// create the result holder
			Result resultReturn = Result.Success;

			// set the schema table
			oTable = null;

			// call base class for own schema
			resultReturn = GetSchemaTable(out oTable);

			// append parent class column to schema
			if (resultReturn.IsSuccess)
				resultReturn = AppendParentClassColumnsToSchema(ref oTable);

			return resultReturn;
		}	// GetTheSchemaTable	

		/// <summary>
		/// Set value of a field using a string name
		/// </summary>
		/// <param name="name">Field name</param>
		/// <param name="value">Value to be set</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			// create the return object
			Result resultReturn = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.String)
					{
						//	look if value changed
						if ((System.String)value != this._purchaseOrderRequestBaseData.ADDBY)
						{
							this._purchaseOrderRequestBaseData.SetDirty("ADDBY");
							this._purchaseOrderRequestBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", this._purchaseOrderRequestBaseData.ADDBY);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("ADDBY");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						//	look if value changed
						if ((System.DateTime)value != this._purchaseOrderRequestBaseData.ADDDTTM)
						{
							this._purchaseOrderRequestBaseData.SetDirty("ADDDTTM");
							this._purchaseOrderRequestBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._purchaseOrderRequestBaseData.ADDDTTM);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.String)
					{
						//	look if value changed
						if ((System.String)value != this._purchaseOrderRequestBaseData.MODBY)
						{
							this._purchaseOrderRequestBaseData.SetDirty("MODBY");
							this._purchaseOrderRequestBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", this._purchaseOrderRequestBaseData.MODBY);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("MODBY");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						//	look if value changed
						if ((System.DateTime)value != this._purchaseOrderRequestBaseData.MODDTTM)
						{
							this._purchaseOrderRequestBaseData.SetDirty("MODDTTM");
							this._purchaseOrderRequestBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._purchaseOrderRequestBaseData.MODDTTM);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PODELIVERYKEY":
					if (value is System.Int32)
					{
						//	look if value changed
						if ((System.Int32)value != this._purchaseOrderRequestBaseData.PODELIVERYKEY)
						{
							this._purchaseOrderRequestBaseData.SetDirty("PODELIVERYKEY");

							IsValid = false;
							IsLoaded = false;

							this._purchaseOrderRequestBaseData.PODELIVERYKEY = (System.Int32)value;

							NotifyParent();

							InternalOnPropertyChanged("PODELIVERYKEY", this._purchaseOrderRequestBaseData.PODELIVERYKEY);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("PODELIVERYKEY");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("PODELIVERYKEY");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "QTYORDERED":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Double)
					{
						//	look if value changed
						if ((System.Double)value != this._purchaseOrderRequestBaseData.QTYORDERED)
						{
							this._purchaseOrderRequestBaseData.SetDirty("QTYORDERED");
							this._purchaseOrderRequestBaseData.QTYORDERED = (System.Double)value;
							InternalOnPropertyChanged("QTYORDERED", this._purchaseOrderRequestBaseData.QTYORDERED);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("QTYORDERED");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("QTYORDERED");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "QTYRECEIVED":
					// autoload
					if (CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Double)
					{
						//	look if value changed
						if ((System.Double)value != this._purchaseOrderRequestBaseData.QTYRECEIVED)
						{
							this._purchaseOrderRequestBaseData.SetDirty("QTYRECEIVED");
							this._purchaseOrderRequestBaseData.QTYRECEIVED = (System.Double)value;
							InternalOnPropertyChanged("QTYRECEIVED", this._purchaseOrderRequestBaseData.QTYRECEIVED);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("QTYRECEIVED");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("QTYRECEIVED");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "REQUISITIONLINE":
					if (value is System.Int32)
					{
						//	look if value changed
						if ((System.Int32)value != this._purchaseOrderRequestBaseData.REQUISITIONLINE)
						{
							this._purchaseOrderRequestBaseData.SetDirty("REQUISITIONLINE");

							IsValid = false;
							IsLoaded = false;

							this._purchaseOrderRequestBaseData.REQUISITIONLINE = (System.Int32)value;

							NotifyParent();

							InternalOnPropertyChanged("REQUISITIONLINE", this._purchaseOrderRequestBaseData.REQUISITIONLINE);
						}
					
						//	for Null Value
						if (Component.IsEmptyValue(value))
						{
							this._purchaseOrderRequestBaseData.SetNull("REQUISITIONLINE");
						}
						else
						{
							this._purchaseOrderRequestBaseData.SetNotNull("REQUISITIONLINE");
						}
					}
					else
					{
						resultReturn = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					resultReturn = base.SetDataValue(name, value);
					break;
			}	// switch

			return resultReturn;
		}	// SetDataValue

		public override void SetDefaultValues()
		{
			// local default information
			this._purchaseOrderRequestBaseData.ADDBY = NullDefault.StringDefault;
			this._purchaseOrderRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._purchaseOrderRequestBaseData.MODBY = NullDefault.StringDefault;
			this._purchaseOrderRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._purchaseOrderRequestBaseData.PODELIVERYKEY = NullDefault.IntDefault;
			this._purchaseOrderRequestBaseData.QTYORDERED = NullDefault.DoubleDefault;
			this._purchaseOrderRequestBaseData.QTYRECEIVED = NullDefault.DoubleDefault;
			this._purchaseOrderRequestBaseData.REQUISITIONLINE = NullDefault.IntDefault;

			// call the base class for its default information
			base.SetDefaultValues();
		}	// SetDefaultValues

        private static object m_SchemaTableSync = new object();
        #endregion //Helper Methods

    }	//class PurchaseOrderRequestBase
}	//namespace Welririx.Inventory.MaterialsManagement
