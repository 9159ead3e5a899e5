using System;
using System.Data;
using System.Resources;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.Inventory.MaterialsManagement
{
	public interface IRequisition : IRequisitionBase
	{
		Result CalculateRequisitionStatus();
	}
	public interface IRequisitionCollectionBase : IComponentCollection
	{
	}
	public interface IRequisitionCollection : IRequisitionCollectionBase
	{
	}
	/// <summary>
	/// Requisition component.
	/// This component has a 1:1 relationship with table REQUISITION.
	/// </summary>
	[Serializable()]
	public class Requisition : RequisitionBase, IRequisition
	{
		#region Constructor

		/// <summary>
		/// Constructs a Requisition.
		/// </summary>
		public Requisition()
		{
		}

		/// <summary>
		/// Constructor for deserializing a Requisition.
		/// </summary>
		public Requisition( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// This method rejects all requisition lines
		/// </summary>
		/// <returns>A Result.</returns>
		public Result RejectRequisition()
		{
			Result oResult = Result.Success;

			foreach (ILineItemSingle oLineItem in LineItems)
			{
				oResult = oResult + oLineItem.RejectLineItem();
			}

			return oResult;
		}

		/// <summary>
		/// This method approves all lines in this requisition
		/// </summary>
		/// <returns>A Result.</returns>
		public Result ApproveRequisition()
		{
			Result oResult = Result.Success;

			foreach (ILineItemSingle oLineItem in LineItems)
			{
				oResult = oResult + oLineItem.ApproveLineItem();
			}
			return oResult;
		}

		/// <summary>
		/// This method cancels all lines unless the requisition is already cancelled
		/// </summary>
		/// <returns>A Result.</returns>
		public Result CancelRequisition()
		{
			Result oResult = Result.Success;

			if (RequisitionStatus != RequisitionStatus.CancelledRequisition)
			{
				foreach (ILineItemSingle oLineItem in LineItems)
				{
					oResult = oResult + oLineItem.CancelLineItem();
				}
			}
			return oResult;
		}

		/// <summary>
		/// This method submits all Requisition lines from the Awaiting Submission or need Resubmission states
		/// </summary>
		/// <returns>A Result.</returns>
		public Result SubmitRequisition()
		{
			Result oResult = Result.Success;

			if (RequisitionStatus == RequisitionStatus.AwaitingSubmission || RequisitionStatus == RequisitionStatus.NeedsResubmission)
			{
				foreach (ILineItemSingle oLineItem in LineItems)
				{
					oResult = oResult + oLineItem.SubmitLineItem();
				}
			}

			return oResult;
		}

		/// <summary>
		/// This method calculates the status of the entire Requisition based on lines
		/// </summary>
		/// <returns>A Result.</returns>
		public Result CalculateRequisitionStatus()
		{
			Result oResult = Result.Success;
			int nStatusIndex = 100;

			foreach (ILineItemSingle oLineItem in LineItems)
			{
				switch (oLineItem.Status)
				{
					case RequisitionStatus.AwaitingSubmission:
						if (nStatusIndex > 1)
						{
							nStatusIndex = 1;
						}
						break;
					case RequisitionStatus.NeedsResubmission:
						if (nStatusIndex > 2)
						{
							nStatusIndex = 2;
						}
						break;
					case RequisitionStatus.Submitted:
						if (nStatusIndex > 3)
						{
							nStatusIndex = 3;
						}
						break;
					case RequisitionStatus.ApprovalRequired:
					case RequisitionStatus.OutstandingRequest:
					case RequisitionStatus.CapitalProject:
					case RequisitionStatus.Project:
						if (nStatusIndex > 4)
						{
							nStatusIndex = 4;
						}
						break;
					case RequisitionStatus.Rejected:
					case RequisitionStatus.Waiting4Purchase:
					case RequisitionStatus.Purchased:
					case RequisitionStatus.BackOrdered:
					case RequisitionStatus.Canceled:
					case RequisitionStatus.POStatusedOrdered:
						if (nStatusIndex > 5)
						{
							nStatusIndex = 5;
						}
						break;
					case RequisitionStatus.Approved:
						if (nStatusIndex > 6)
						{
							nStatusIndex = 6;
						}
						break;
					case RequisitionStatus.CancelledRequisition:
						{
							if (nStatusIndex > 7)
							{
								nStatusIndex = 7;
							}
							break;
						}
				}
			}
			switch (nStatusIndex)
			{
				case 1:
					{
						RequisitionStatus = RequisitionStatus.AwaitingSubmission;
						break;
					}
				case 2:
					{
						RequisitionStatus = RequisitionStatus.NeedsResubmission;
						break;
					}
				case 3:
					{
						RequisitionStatus = RequisitionStatus.Submitted;
						break;
					}
				case 4:
					{
						RequisitionStatus = RequisitionStatus.ApprovalRequired;
						break;
					}
				case 5:
					{
						RequisitionStatus = RequisitionStatus.Canceled;
						break;
					}
				case 6:
					{
						RequisitionStatus = RequisitionStatus.Approved;
						break;
					}
				case 7:
					{
						RequisitionStatus = RequisitionStatus.CancelledRequisition;
						break;
					}
			}
			oResult = oResult + this.Update();
			if (oResult.Code == 8977999L)
			{
				oResult = Result.Success;
			}
			return oResult;
		}

		/// <summary>
		/// This method is to be called after a requisition is saved. This 
		/// method adjusts the Need Date on teh requisition if the need date 
		/// on one or more lines differs from the existing requisition date. In 
		/// any of these cases the earliest need date of the lines becomes the 
		/// need date of the requisition
		/// </summary>
		/// <returns>A Result.</returns>
		public Result CalculateNeedDate()
		{
			Result oResult = Result.Success;
			System.DateTime needDate = DateTime.Today.AddYears(1000);

			foreach (ILineItemSingle oLineItem in LineItems)
			{
				if (needDate >= oLineItem.NeedDate && oLineItem.NeedDate != NullDefault.DateTimeDefault)
				{
					needDate = oLineItem.NeedDate;
				}
			}
			if (needDate < DateTime.Today.AddYears(999))
			{
				NeedDate = needDate;
				oResult = oResult + this.Update();
				if (oResult.Code == 8977999L)
				{
					oResult = Result.Success;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Validate the Line Items.
		/// </summary>
		/// <param name="bValid">Indicate if the LineItems are valid.</param>
		/// <returns>A Result object indicating success or failure of the component to perform this action.</returns>
		public Result ValidateLineItems(out Boolean bValid)
		{
			Result oResult = Result.Success;

			bValid = true;
			foreach (ILineItemSingle oLineItem in LineItems)
			{
				if (oLineItem.Part.PartNumber.Length > 0 && oLineItem.RequestType == RequisitionRequestType.PurchaseRequest)
				{
					Boolean bCorrectPartCatalogStockStatus;
					oResult = oResult + oLineItem.Part.Load();
					oResult = oResult + AllowPurchaseRequests(oLineItem.Part, out bCorrectPartCatalogStockStatus);
					if (!bCorrectPartCatalogStockStatus)
					{
						String sMessage;

						bValid = false;
						sMessage = "PurchaseRequestNotAllowed";
						oResult = oResult + LoadLocalString(ref sMessage, sMessage);
						oResult = oResult + new Result(8977999L, ResultSeverity.SevereError, sMessage);
						break;
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Determines if Purchase Requests are allowed based on the Part catalogs stock status.
		/// </summary>
		/// <param name="oPC">Part in question.</param>
		/// <param name="bPurchaseRequestsAllowed">Indicate if a Purchase Request is allowed</param>
		/// <returns></returns>
		private Result AllowPurchaseRequests(IPartCatalog oPC, out Boolean bPurchaseRequestsAllowed)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Inventory.IStockInformation oSI = (Welririx.Inventory.IStockInformation)Welririx.Core.ServerApplication.NewComponent("Welririx.Inventory.StockInformation", base.UserInfo);

			bPurchaseRequestsAllowed = true;
			if (RequestingStockArea.StockArea.Length > 0)
			{
				DBOperativeCollection dboCollection = new DBOperativeCollection();
				{
					String sClass = "Inventory";
					String sCommon = "StockInformation.StockArea.StockArea";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, RequestingStockArea.StockArea)));
					sCommon = "StockInformation.StockArea.IsDeleted";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, 0)));
					sCommon = "StockInformation.Part.PartNumber";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, oPC.PartNumber)));
					sCommon = "StockInformation.Part.IsDeleted";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, 0)));
					sCommon = "StockInformation.StockLocation.IsDeleted";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, 0)));
					sCommon = "StockInformation.IsDeleted";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, 0)));
					sCommon = "StockInformation.PrimaryLocation";
					dboCollection.Add((new Welririx.Core.Data.IDOperativeByCommonID(sClass, sCommon, Welririx.Core.Data.ComparisonOperator.EqualTo, "Y")));
				}
				oResult = oResult + oSI.Load(dboCollection);
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					bPurchaseRequestsAllowed = oSI.CanBeOrdered;
				}
			}
			return oResult;
		}
		#endregion
		#region Obsolete Code

		/// <summary>
		/// This method has bee deprecated, use the Add method
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRequisition()
		{
			return Add();
		}

		/// <summary>
		/// This method has bee deprecated, use the Delete method
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteRequisition()
		{
			return Delete();
		}

		/// <summary>
		/// This method has bee deprecated, use the Update method
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRequisition()
		{
			return Update();
		}

		#endregion

		#region Overrides for ILineItemSingle Encapsulation

		/// <summary>
		/// Commit the Component to the system catalog.
		/// </summary>
		/// <returns>A Result object indicating success or failure of the component to perform this action.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			Boolean bValid = true;

			oResult = oResult + ValidateLineItems(out bValid);
			if (bValid && oResult.IsSuccess)
			{
				oResult = oResult + BeginTransaction("A_1145_8977");
				try
				{
					if (oResult.IsSuccess)
					{
						oResult = oResult + AddInternal();
						if (oResult.IsSuccess)
						{
							oResult = oResult + CommitTransaction("A_1145_8977");
						}
						else
						{
							oResult = oResult + RollBackTransaction("A_1145_8977");
						}
					}
					this.RequisitionStatus = RequisitionStatus.AwaitingSubmission;
					if (oResult.IsSuccess)
					{
						oResult = oResult + CalculateRequisitionStatus();
					}
				}
				catch (Exception e)
				{
					oResult = oResult + RollBackTransaction("A_1145_8977");
					oResult = oResult + new Result(2031, ResultSeverity.Error, e);
				}
			}
			return (oResult);
		}

		/// <summary>
		/// Update the Component to the system catalog.
		/// </summary>
		/// <returns>A Result object indicating success or failure of the component to perform this action.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			Boolean bValid = true;

			oResult = oResult + ValidateLineItems(out bValid);
			if (bValid && oResult.IsSuccess)
			{
				oResult = BeginTransaction("U_1145_8977");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = UpdateInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("U_1145_8977");
						}
						else
						{
							oResult = oResult + RollBackTransaction("U_1145_8977");
						}
					}
					catch (Exception e)
					{
						oResult = oResult + RollBackTransaction("U_1145_8977");
						oResult = oResult + new Result(2032, ResultSeverity.Error, e);
					}
				}
			}
			return (oResult);
		}

		/// <summary>
		/// Delete the Component from the system catalog.
		/// </summary>
		/// <returns>A Result object indicating success or failure of the component to perform this action.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1145_8977");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1145_8977");
					}
					else
					{
						oResult = oResult + RollBackTransaction("D_1145_8977");
					}
				}
				catch (Exception e)
				{
					oResult = oResult + RollBackTransaction("D_1145_8977");
					oResult = oResult + new Result(2033, ResultSeverity.Error, e);
				}
			}
			return (oResult);
		}

		#endregion
	} // end Requisition

	#region RequisitionCollectionBase

	/// <summary>
	/// This file implements the base class for a business component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]

	public class RequisitionCollectionBase : Welririx.Core.Business.ComponentCollection, IRequisitionCollectionBase
	{
		private RequisitionBase.RequisitionBaseData _requisitionBaseData = new RequisitionBase.RequisitionBaseData();

		#region Constructors

		/// <summary>
		/// Constructs a RequisitionCollectionBase.
		/// </summary>
		public RequisitionCollectionBase() : base()
		{
			m_sTableName = "REQUISITION";
			KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));

			// Initialize ValidValues.
			SetDefaultValues();

		}

		/// <summary>
		/// Constructor for deserializing a RequisitionCollectionBase.
		/// </summary>
		public RequisitionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Even though the class being deserialized is the derived class we need to attempt setting
			// the class specific items like ValidValues and Additional Keys.
			m_sTableName = "REQUISITION";
			KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));

			// Initialize ValidValues.
			SetDefaultValues();
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Gets the value of the Product Component model class name.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.Inventory.MaterialsManagement.Requisition"; }
		}


		/// <summary>
		/// Gets and sets the DeliveryContact property for this component.
		/// </summary>
		public virtual Int32 DeliveryContact
		{
			get
			{
				if (CanAutoLoad("DELIVERYCNTCT"))
				{
					LoadByKey();
				}

				return _requisitionBaseData.DELIVERYCNTCT;
			}
			set
			{
				if (CanAutoLoad("DELIVERYCNTCT"))
				{
					LoadByKey();
				}
				bool setProperty = false;
				// Check to see if the new value is the same as the old.
				if (_requisitionBaseData.DELIVERYCNTCT != value)
				{
					_requisitionBaseData.SetDirty("DELIVERYCNTCT");

					setProperty = true;
				}

				// Check to see if value is empty.
				if (IsEmptyValue(value))
				{
					_requisitionBaseData.SetNull("DELIVERYCNTCT");
					_requisitionBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("DELIVERYCNTCT");
					_requisitionBaseData.DELIVERYCNTCT = value;
				}

				if (setProperty)
				{
					// Send notification of change to this property.
					InternalOnPropertyChanged("DELIVERYCNTCT", _requisitionBaseData.DELIVERYCNTCT);
				}
			}
		}

		/// <summary>
		/// Gets and sets the GroupProject property for this component.
		/// </summary>
		public virtual Int32 GroupProject
		{
			get
			{
				if (CanAutoLoad("GRPPROJKEY"))
				{
					LoadByKey();
				}

				return _requisitionBaseData.GRPPROJKEY;
			}
			set
			{
				if (CanAutoLoad("GRPPROJKEY"))
				{
					LoadByKey();
				}
				bool setProperty = false;
				// Check to see if the new value is the same as the old.
				if (_requisitionBaseData.GRPPROJKEY != value)
				{
					_requisitionBaseData.SetDirty("GRPPROJKEY");

					setProperty = true;
				}

				// Check to see if value is empty.
				if (IsEmptyValue(value))
				{
					_requisitionBaseData.SetNull("GRPPROJKEY");
					_requisitionBaseData.GRPPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("GRPPROJKEY");
					_requisitionBaseData.GRPPROJKEY = value;
				}

				if (setProperty)
				{
					// Send notification of change to this property.
					InternalOnPropertyChanged("GRPPROJKEY", _requisitionBaseData.GRPPROJKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the RequisitionKey property for this component.
		/// </summary>
		public virtual Int32 RequisitionKey
		{
			get
			{
				return _requisitionBaseData.REQUISITIONKEY;
			}
			set
			{
				bool setProperty = false;
				bool keyChanged = false;
				// Check to see if the new value is the same as the old.
				if (_requisitionBaseData.REQUISITIONKEY != value)
				{
					_requisitionBaseData.SetDirty("REQUISITIONKEY");

					keyChanged = true;
					IsValid = false;
					IsLoaded = false;
					setProperty = true;
				}

				// Check to see if value is empty.
				if (IsEmptyValue(value))
				{
					_requisitionBaseData.SetNull("REQUISITIONKEY");
					_requisitionBaseData.REQUISITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("REQUISITIONKEY");
					_requisitionBaseData.REQUISITIONKEY = value;
				}

				if (setProperty)
				{
					// Send notification of change to this property.
					NotifyParent();
				}

				if (keyChanged)
				{
					// Send notification of change to this property.
					InternalOnPropertyChanged("REQUISITIONKEY", _requisitionBaseData.REQUISITIONKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the ServiceRequest property for this component.
		/// </summary>
		public virtual Int32 ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}

				return _requisitionBaseData.SERVNO;
			}
			set
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
				bool setProperty = false;
				// Check to see if the new value is the same as the old.
				if (_requisitionBaseData.SERVNO != value)
				{
					_requisitionBaseData.SetDirty("SERVNO");

					setProperty = true;
				}

				// Check to see if value is empty.
				if (IsEmptyValue(value))
				{
					_requisitionBaseData.SetNull("SERVNO");
					_requisitionBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("SERVNO");
					_requisitionBaseData.SERVNO = value;
				}

				if (setProperty)
				{
					// Send notification of change to this property.
					InternalOnPropertyChanged("SERVNO", _requisitionBaseData.SERVNO);
				}
			}
		}

		/// <summary>
		/// Gets and sets the WorkOrder property for this component.
		/// </summary>
		public virtual Int32 WorkOrder
		{
			get
			{
				if (CanAutoLoad("WOKEY"))
				{
					LoadByKey();
				}

				return _requisitionBaseData.WOKEY;
			}
			set
			{
				if (CanAutoLoad("WOKEY"))
				{
					LoadByKey();
				}
				bool setProperty = false;
				// Check to see if the new value is the same as the old.
				if (_requisitionBaseData.WOKEY != value)
				{
					_requisitionBaseData.SetDirty("WOKEY");

					setProperty = true;
				}

				// Check to see if value is empty.
				if (IsEmptyValue(value))
				{
					_requisitionBaseData.SetNull("WOKEY");
					_requisitionBaseData.WOKEY = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("WOKEY");
					_requisitionBaseData.WOKEY = value;
				}

				if (setProperty)
				{
					// Send notification of change to this property.
					InternalOnPropertyChanged("WOKEY", _requisitionBaseData.WOKEY);
				}
			}
		}

		/// <summary>
		/// Gets the SystemLicense property for this component.
		/// </summary>
		public override String SystemLicense
		{
			get { return ("Materials Management"); }
		}

		/// <summary>
		/// Gets the internal data store of the component it can be represented by either
		/// an XML string or a DataSet.
		/// NOTE: This is a read only property.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _requisitionBaseData; }
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Gets data values in the Component.
		/// </summary>
		/// <param name="name">The name of the value to get (String).</param>
		/// <returns>The value of the field.</returns>
		public override object GetDataValue(string name)
		{
			object dataValue = null;

			

			switch (name.ToUpper())
			{
				case "DELIVERYCNTCT":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _requisitionBaseData.DELIVERYCNTCT;
					break;

				case "GRPPROJKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _requisitionBaseData.GRPPROJKEY;
					break;

				case "REQUISITIONKEY":

					dataValue = _requisitionBaseData.REQUISITIONKEY;
					break;

				case "SERVNO":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _requisitionBaseData.SERVNO;
					break;

				case "WOKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					dataValue = _requisitionBaseData.WOKEY;
					break;

				default:

					dataValue = base.GetDataValue(name);
					break;
			}

			return dataValue;
		}

		/// <summary>
		/// Gets the SchemaTable for the RequisitionCollectionBase.
		/// </summary>
		/// <param name="oTable">Output. The Result SchemaTable.</param>
		/// <returns>A Result object indicating success or failure of the component to perform this action.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (RequisitionBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Gets the SchemaTable for the Collection instance to enable DataLinking.
		/// </summary>
		/// <returns>SchemaTable.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (RequisitionBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Sets data values in the Component.
		/// </summary>
		/// <param name="name">The name of the value being set (String).</param>
		/// <param name="value">The value to set.</param>
		/// <returns>The result of setting the data.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "DELIVERYCNTCT":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _requisitionBaseData.DELIVERYCNTCT)
						{
							_requisitionBaseData.SetDirty("DELIVERYCNTCT");
							_requisitionBaseData.DELIVERYCNTCT = (int)value;
							InternalOnPropertyChanged("DELIVERYCNTCT", _requisitionBaseData.DELIVERYCNTCT);
						}
						if (IsEmptyValue(value))
						{
							_requisitionBaseData.SetNull("DELIVERYCNTCT");
						}
						else
						{
							_requisitionBaseData.SetNotNull("DELIVERYCNTCT");
						}
					}
					else
					{
						oResult = (new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;

				case "GRPPROJKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _requisitionBaseData.GRPPROJKEY)
						{
							_requisitionBaseData.SetDirty("GRPPROJKEY");
							_requisitionBaseData.GRPPROJKEY = (int)value;
							InternalOnPropertyChanged("GRPPROJKEY", _requisitionBaseData.GRPPROJKEY);
						}
						if (IsEmptyValue(value))
						{
							_requisitionBaseData.SetNull("GRPPROJKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("GRPPROJKEY");
						}
					}
					else
					{
						oResult = (new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;

				case "REQUISITIONKEY":

					if (value is Int32)
					{
						if ((int)value != _requisitionBaseData.REQUISITIONKEY)
						{
							_requisitionBaseData.SetDirty("REQUISITIONKEY");
							IsValid = false;
							IsLoaded = false;
							_requisitionBaseData.REQUISITIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REQUISITIONKEY", _requisitionBaseData.REQUISITIONKEY);
						}
						if (IsEmptyValue(value))
						{
							_requisitionBaseData.SetNull("REQUISITIONKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("REQUISITIONKEY");
						}
					}
					else
					{
						oResult = (new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;

				case "SERVNO":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _requisitionBaseData.SERVNO)
						{
							_requisitionBaseData.SetDirty("SERVNO");
							_requisitionBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _requisitionBaseData.SERVNO);
						}
						if (IsEmptyValue(value))
						{
							_requisitionBaseData.SetNull("SERVNO");
						}
						else
						{
							_requisitionBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						oResult = (new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;

				case "WOKEY":

					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _requisitionBaseData.WOKEY)
						{
							_requisitionBaseData.SetDirty("WOKEY");
							_requisitionBaseData.WOKEY = (int)value;
							InternalOnPropertyChanged("WOKEY", _requisitionBaseData.WOKEY);
						}
						if (IsEmptyValue(value))
						{
							_requisitionBaseData.SetNull("WOKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("WOKEY");
						}
					}
					else
					{
						oResult = (new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the Component DataMembers to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_requisitionBaseData.ADDBY = NullDefault.StringDefault;
			_requisitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requisitionBaseData.BGTNO = NullDefault.IntDefault;
			_requisitionBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
			_requisitionBaseData.DELIVERYINSTR = NullDefault.StringDefault;
			_requisitionBaseData.GRPPROJKEY = NullDefault.IntDefault;
			_requisitionBaseData.MODBY = NullDefault.StringDefault;
			_requisitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_requisitionBaseData.NEEDDT = NullDefault.DateTimeDefault;
			_requisitionBaseData.REQSTATUS = NullDefault.StringDefault;
			_requisitionBaseData.REQUESTER = NullDefault.StringDefault;
			_requisitionBaseData.REQUESTINGSAKEY = NullDefault.IntDefault;
			_requisitionBaseData.REQUISITIONKEY = NullDefault.IntDefault;
			_requisitionBaseData.SERVNO = NullDefault.IntDefault;
			_requisitionBaseData.WOKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

	} // end RequisitionCollectionBase

	#endregion
	#region RequisitionCollection

	/// <summary>
	/// This file implements the class for a business collection.
	/// </summary>
	[Serializable()]
	public class RequisitionCollection : RequisitionCollectionBase, IRequisitionCollection
	{
		#region Constructors

		/// <summary>
		/// Constructs a RequisitionCollection.
		/// </summary>
		public RequisitionCollection() : base()
		{
		}

		/// <summary>
		/// Constructor for deserializing a RequisitionCollection.
		/// </summary>
		public RequisitionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

	} // end RequisitionCollection

	#endregion
} // end Welririx.Inventory.MaterialsManagement
