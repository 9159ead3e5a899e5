/*
 * Persists a purchase order business object, built on PurchaseOrderBase. It recalculates the order
 * status from its delivery statuses and stamps today's date on the part catalog entries of its
 * part lines. It also turns requisition line items into purchase order line items, deliveries and
 * requests inside one transaction, and sums line totals. The Add, Update and Delete overrides each
 * run their internal base operation inside a named transaction, committing on success and rolling
 * back on failure or exception. The obsolete wrappers and UpdatePurchaseOrderStatus route through
 * these overrides, so they get the same transaction handling.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrder : IPurchaseOrderBase
	{
		Result UpdatePurchaseOrderStatus();
	}
	/// <summary>
	/// This class manages all PurchaseOrder information.  
	/// </summary>
	[Serializable]
	public class PurchaseOrder : PurchaseOrderBase, IPurchaseOrder
	{
		#region - Constructors -

		/// <summary>
		/// Default constructor for ServerApplication.NewComponent() functions.
		/// </summary>
		public PurchaseOrder() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public PurchaseOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion - Constructors -

		#region - Functional -
		#region - Methods -

		/// <summary>
		/// These deprecated wrappers only forward to the Add, Update and Delete overrides below, so
		/// callers still get their transaction handling.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPurchaseOrder()
		{
             return Add();
		}
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePurchaseOrder()
		{
             return Update();
		}
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePurchaseOrder()
		{
             return Delete();
		}

		/// <summary>
		/// Counts deliveries per status, picks the first matching rule below, then always calls
		/// Update and returns the combined result. Example: deliveries Open and Received give Open;
		/// Received, Closed and Cancelled give Received and stamp the purchased dates; all
		/// Cancelled gives Cancelled.
		/// </summary>
		public Result UpdatePurchaseOrderStatus()
		{
			Result oResult = Result.Success;
			int iOpen = NullDefault.IntDefault;
			int iCancelled = NullDefault.IntDefault;
			int iDraft = NullDefault.IntDefault;
			int iClosed = NullDefault.IntDefault;
			int iReceived = NullDefault.IntDefault;
			int iInspected = NullDefault.IntDefault;
			Boolean bFirstPass = true;

			//do the counting
			foreach(IPurchaseOrderDelivery oDelivery in this.PurchaseOrderDeliveries)
			{
				// Delivery statuses without a case here are not counted in any tally.
				switch(oDelivery.DeliveryStatus)
				{
					case PurchaseOrderStatus.Draft:
						iDraft ++;
						break;
					case PurchaseOrderStatus.Open:
						iOpen ++;
						break;
					case PurchaseOrderStatus.Received:
						iReceived ++;
						break;
					case PurchaseOrderStatus.Cancelled:
						iCancelled ++;
						break;
					case PurchaseOrderStatus.Closed:
						iClosed ++;
						break;
					case PurchaseOrderStatus.Inspected:
						iInspected ++;
						break;
				}
			}

			//Determine the New PO Status

			//if there are any draft deliveries then the PO Status is Draft
			if(iDraft > 0)
			{
               this.POStatus = PurchaseOrderStatus.Draft;
			}
			else if((iDraft == 0) && ((iOpen > 0) || (iInspected > 0)))
			{
				// Open takes precedence over received, closed and cancelled deliveries as soon as
				// one delivery is open or inspected.
				this.POStatus = PurchaseOrderStatus.Open;
			}
			else if(bFirstPass && (iCancelled == this.PurchaseOrderDeliveries.Count))
			{
				//if they are all cancelled then set status to cancelled
				this.POStatus = PurchaseOrderStatus.Cancelled;
			}
			else if((iDraft == 0) && (iOpen == 0) && ((iReceived > 0) || (iClosed > 0)))
			{
				//if they are a combination of closed and received then set status to received
				this.POStatus = PurchaseOrderStatus.Received;

                // Only the Received outcome refreshes the part catalog dates, and its result is
                // folded into the returned result.
                oResult = oResult + this.UpdateLineItemLastPurchasedDate();
			}

			// Update runs whichever branch matched, or none, and opens its own transaction.
			oResult = oResult + this.Update();

			return oResult;
		}

		/// <summary>
		/// Updated the Part Catalog PO Information.
		/// </summary>
		public Result UpdateLineItemLastPurchasedDate()
		{
			Result oResult = Result.Success;

			foreach (IPurchaseOrderLineItem oLineItem in this.PurchaseOrderLineItems)
			{
				// Only Part lines are touched, and each one loads its own PartCatalog component by
				// key. The success check uses the accumulated result, so the outcome of an earlier
				// item also gates each later update.
				if (oLineItem.LineItemType == PurchaseOrderItemType.Part)
				{
					int iPartKey = oLineItem.PartCatalog.PartKey;

					IPartCatalog oPartCatalog = (IPartCatalog) ServerApplication.NewComponent("Welririx.Inventory.PartCatalog", this.UserInfo);
					oPartCatalog.PartKey = iPartKey;
					oResult = oResult + oPartCatalog.LoadByKey();
					if(oResult.IsSuccess && oPartCatalog.IsLoaded)
					{
						// DateTime.Today carries the current local date with no time part.
						oPartCatalog.LastPurchasedDate = System.DateTime.Today;
						oResult = oResult + oPartCatalog.Update();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Works in two phases: it first groups the requisition lines by name, then builds one PO
		/// line item and one delivery per group inside a single transaction.
		/// </summary>
		public Result AddRequisitionLineItem(ILineItemSingleCollection oLISC)
		{
			Result oResult = Result.Success;

			ArrayList alParts = new ArrayList();
			ArrayList alNewQtys = new ArrayList();
			ArrayList alKeys = new ArrayList();

			foreach (ILineItemSingle oLineItem in oLISC)
			{
				String sLineItemName = "";
				// Part lines group as "P" plus the part key, and other lines group by description;
				// lines whose name is empty are skipped. Example: two lines for part 42 with
				// Quantity 10, QuantityOrdered 4 and Quantity 5, QuantityOrdered 0 make group
				// "P42" with quantity 11 and the first line's key.
				if (oLineItem.Part.PartKey > 1)
				{
					sLineItemName = "P" + oLineItem.Part.PartKey.ToString();
				}
				else
				{
					sLineItemName = oLineItem.Description;
				}

				if (sLineItemName.Length > 0)
				{
					if(!alParts.Contains(sLineItemName))
					{
						alParts.Add(sLineItemName);
						// The three lists stay parallel: one index addresses the name, the
						// remaining quantity and the first line key of a group.
						alNewQtys.Add(oLineItem.Quantity - oLineItem.QuantityOrdered);
						alKeys.Add(oLineItem.LineItemSingleKey);
					}
					else
					{
						int iSpot = alParts.IndexOf(sLineItemName);
						double dNewQty = (double) alNewQtys[iSpot];
						dNewQty = dNewQty + oLineItem.Quantity;
						dNewQty = dNewQty - oLineItem.QuantityOrdered;
						alNewQtys[iSpot] = dNewQty;
					}
				}
			}

			// A single line item component and a single delivery component are reused for every
			// group and reset with Clear each time.
			IPurchaseOrderLineItem oPOLineItem = (IPurchaseOrderLineItem) ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderLineItem", this.UserInfo);
			IPurchaseOrderDelivery oPODelivery = (IPurchaseOrderDelivery) ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", this.UserInfo);
			IPurchaseOrderRequest oPORequest;

			// The same transaction name must be used for the commit and rollback below.
			oResult = oResult + base.BeginTransaction("AddReqLineItemToPO");

			if (oResult.IsSuccess) 
			{
				try
				{
					int iCounter = 0;
					double dQty;
					int iKey;
					foreach (object szPart in alParts)
					{
						dQty = Converter.CastToDouble(alNewQtys[iCounter]);
						iKey = Converter.CastToInt(alKeys[iCounter]);
						iCounter ++;

						oPOLineItem.Clear();

						ILineItemSingle oLineItemSingle = ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle", this.UserInfo) as ILineItemSingle;
						oLineItemSingle.LineItemSingleKey = iKey;

						// The group's first requisition line is reloaded to learn its item type.
						oResult = oResult + oLineItemSingle.Load();

						oPOLineItem.PurchaseOrder.PurchaseOrderKey = PurchaseOrderKey;

						// When several entries share this key, the description comes from the last
						// matching entry in the collection.
						foreach (ILineItemSingle oLISingle1 in oLISC)
						{
							if (oLISingle1.LineItemSingleKey == iKey)
							{
								oPOLineItem.Description = oLISingle1.Description;
							}
						}

						if (oLineItemSingle.IsLoaded)
						{
							switch (oLineItemSingle.ItemType)
							{
								case RequisitionItemType.Part :
									oPOLineItem.LineItemType = PurchaseOrderItemType.Part;
									oPOLineItem.PartCatalog.PartKey = oLineItemSingle.Part.PartKey;
									oResult = oResult + oPOLineItem.PartCatalog.LoadByKey();
									oPOLineItem.UnitOfPurchase.Code = oPOLineItem.PartCatalog.StockUnitOfMeasure.Code;
									oPOLineItem.QuantityPerUOP = 1;
									break;
								case RequisitionItemType.Service :
									oPOLineItem.LineItemType = PurchaseOrderItemType.Service;
									break;
								case RequisitionItemType.Capital :
									oPOLineItem.LineItemType = PurchaseOrderItemType.Capital;
									break;
								case RequisitionItemType.Text :
									oPOLineItem.LineItemType = PurchaseOrderItemType.Text;
									break;
								default :
									break;
							} //switch
						}

						// This assignment replaces the accumulated result rather than adding to
						// it. The Add runs only when everything so far succeeded and
						// PurchaseOrderKey is above 1.
						if (oResult.IsSuccess && !oResult.IsNoDataFound && PurchaseOrderKey > 1)
						{
	                                            oResult = oPOLineItem.Add();
						}



						oPODelivery.Clear();

						oPODelivery.PurchaseOrder.PurchaseOrderKey = PurchaseOrderKey;
						// The delivery points at the key set by the line item Add, is marked Open
						// and carries the group's remaining quantity.
						oPODelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey = oPOLineItem.PurchaseOrderLineItemKey;
						oPODelivery.DeliveryStatus = PurchaseOrderStatus.Open;
						oPODelivery.Quantity = dQty;

						if (oResult.IsSuccess && !oResult.IsNoDataFound && oPOLineItem.PurchaseOrderLineItemKey > 1)
						{
	                                            oResult = oPODelivery.Add();
						}


						// Each source line in the group gets a request linking it to the delivery,
						// provided its own remaining quantity is positive.
						foreach (ILineItemSingle oLISingle2 in oLISC)
						{
							String sLineItemName = "";
							if (oLISingle2.Part.PartKey > 1)
							{
								sLineItemName = "P" + oLISingle2.Part.PartKey.ToString();
							}
							else
							{
								sLineItemName = oLISingle2.Description;
							}

							if (sLineItemName == szPart.ToString())
							{
								oPORequest = (IPurchaseOrderRequest) ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest", this.UserInfo);

								oPORequest.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = oPODelivery.PurchaseOrderDeliveryKey;
								oPORequest.QuantityOrdered = oLISingle2.Quantity - oLISingle2.QuantityOrdered;
								oPORequest.RequisitionLine.LineItemSingleKey = oLISingle2.LineItemSingleKey;
							
								if (oResult.IsSuccess && !oResult.IsNoDataFound && oPODelivery.PurchaseOrderDeliveryKey > 1 && oPORequest.QuantityOrdered > 0)
								{
									oResult = oPORequest.Add();
								}
							}
						}
					}

					// The transaction commits only if every step succeeded; otherwise the whole
					// batch is rolled back.
					if (oResult.IsSuccess) 
					{
	                    oResult = oResult + base.CommitTransaction("AddReqLineItemToPO");
					}
					else
					{
	                    oResult = oResult + base.RollBackTransaction("AddReqLineItemToPO");
					}
				}
				catch (Exception oEx)
				{
					oResult = oResult + base.RollBackTransaction("AddReqLineItemToPO");
					// On an exception the transaction is rolled back and error 2031 is appended
					// with the exception attached.
					oResult = oResult + new Result(2031, ResultSeverity.Error, oEx);
				}
			}


			return oResult;
		}

		/// <summary>
		/// When the key is above 1 the object is reloaded first, and that load's result is ignored.
		/// The total is then the sum of LineItemTotal over the line item collection; with no line
		/// items it is 0.
		/// </summary>
		public decimal GetTotalCost()
		{
			decimal dTotal = 0;

			if(this.PurchaseOrderKey > 1)
			{
				this.LoadByKey();
			}

			foreach(IPurchaseOrderLineItem oLI in this.PurchaseOrderLineItems)
			{
				dTotal = dTotal + oLI.LineItemTotal;
			}

			return dTotal;
		}

		public override Result Add()
		{
			Result oResult = Result.Success;

            oResult = base.BeginTransaction("A_1145_9013");
            // The recursive collection flag is set whether or not BeginTransaction succeeded.
            base.ProcessCollectionsRecursively = true;

			if (oResult.IsSuccess)
			{
				try
				{
					// AddInternal runs with the recursive flag on; its result decides between
					// commit and rollback.
					oResult = base.AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("A_1145_9013");
					}
					else
					{
						oResult = oResult + base.RollBackTransaction("A_1145_9013");
					}
				}
				catch (Exception oEx)
				{
					oResult = oResult + base.RollBackTransaction("A_1145_9013");
					// Add reports exceptions as error 2031, the same code used by
					// AddRequisitionLineItem.
					oResult = oResult + new Result(2031, ResultSeverity.Error, oEx);
				}
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;

            oResult = base.BeginTransaction("U_1145_9013");
            // Update follows the same pattern as Add, with its own transaction name and error
            // 2032.
            base.ProcessCollectionsRecursively = true;

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("U_1145_9013");
					}
					else
					{
						oResult = oResult + base.RollBackTransaction("U_1145_9013");
					}
				}
				catch (Exception oEx)
				{
					oResult = oResult + base.RollBackTransaction("U_1145_9013");
					oResult = oResult + new Result(2032, ResultSeverity.Error, oEx);
				}
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;


			// A purchase order with any line items is refused with fatal result 9013999 before a
			// transaction is opened.
			if (this.PurchaseOrderLineItems.Count > 0)
			{
				oResult = new Result(9013999, ResultSeverity.Fatal, "");
			}

			if (oResult.IsSuccess)
			{
				// Unlike Add and Update, Delete does not set the recursive collection flag.
				oResult = base.BeginTransaction("D_1145_9013");

				if (oResult.IsSuccess)
				{
					try
					{
						oResult = base.DeleteInternal();

						if (oResult.IsSuccess)
						{
							oResult = base.CommitTransaction("D_1145_9013");
						}
						else
						{
							oResult = oResult + base.RollBackTransaction("D_1145_9013");
						}
					}
					catch (Exception oEx)
					{
						oResult = oResult + base.RollBackTransaction("D_1145_9013");
						// Exceptions during delete roll back and are reported as error 2033.
						oResult = oResult + new Result(2033, ResultSeverity.Error, oEx);
					}
				}
			}

			return oResult;
		}
		#endregion - Methods -
		#endregion - Functional -
	}
}
