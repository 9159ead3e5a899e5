/*
 * Manages a purchase order delivery: its ordered quantity, received quantity, status and cost
 * total, kept in step with its parent purchase order line item and purchase order. Receipts and
 * returns each run inside one named transaction. They change this delivery's received quantity and
 * recompute its status, then pass the same change to the line item and the order status. Next they
 * spread the quantity over the linked purchase order requests and their requisition lines,
 * committing only if every step succeeds and rolling back otherwise. Add, Update and Delete follow
 * the same transactional pattern for ordered quantity and recompute the delivery total from unit
 * cost, shipping and tax.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Inventory;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Contract for the delivery entity; the class implements UpdatePurchaseOrderDelivery as an
	/// obsolete wrapper that calls Update.
	/// </summary>
	public interface IPurchaseOrderDelivery : IPurchaseOrderDeliveryBase
	{
		Result UpdatePurchaseOrderDelivery();
	}
	/// <summary>
	/// This is the implementation of a BusinessEntity.
	/// </summary>
	[Serializable]
	public class PurchaseOrderDelivery : PurchaseOrderDeliveryBase, IPurchaseOrderDelivery 
	{
		#region Constructor
		public PurchaseOrderDelivery()
		{
		}

		/// <summary>
		/// Serialization constructor; all state is restored by the base class.
		/// </summary>
		public PurchaseOrderDelivery(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Properties

		#region Public
		/// <summary>
		/// Quantity converted through the line item's QuantityPerUOP, for example 5 × 12 = 60; a
		/// factor of 0 returns Quantity unchanged. Assigning this property has no effect.
		/// </summary>
		public double PartsOrdered
		{
			get
			{
				double rValue = NullDefault.DoubleDefault;
				if ( PurchaseOrderLineItem.QuantityPerUOP == 0 )
				{
					rValue = this.Quantity;
				}
				else
				{
					rValue = this.Quantity * PurchaseOrderLineItem.QuantityPerUOP;
				}
				return rValue;
			}
			set
			{
			}
		}
		#endregion

		#endregion

		#region Methods

		#region General Methods
		#region Obsolete
		/// <summary>
		/// This method has been deprecated. Please use the Add (method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPurchaseOrderDelivery()
		{
			return Add();
		}

		/// <summary>
		/// This method has been deprecated. Please use the Update (method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePurchaseOrderDelivery()
		{
			return Update();
		}

		/// <summary>
		/// This method has been deprecated. Please use the Delete (method instead.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePurchaseOrderDelivery()
		{
			return Delete();
		}
		#endregion Obsolete
		#endregion

		#region Transactional Methods

		/// <summary>
		/// dQtyPerUOP converts the received stock quantity to units of purchase; a zero or negative
		/// factor is treated as 1. If BeginTransaction fails, the method returns without commit or
		/// rollback, because all later work sits inside the success check.
		/// </summary>
		public Result ReceiptTransaction(double dQtyPerUOP, double QtyReceivedStock)
		{
			Result result = Result.Success;
			result += BeginTransaction("ReceiptTransaction");
			double dQtyReceivedUOP = 0;
			if (dQtyPerUOP <= 0)
				 
			{
				dQtyPerUOP = 1;
			}
			// For example, 24 stock units at 12 per UOP gives 2 UOP received.
			dQtyReceivedUOP = QtyReceivedStock / dQtyPerUOP;
			if( result.IsSuccess )
			{
				this.QuantityReceived += dQtyReceivedUOP;
				// Status must be recomputed after the received quantity changes and before the row
				// is saved, so the stored status matches the new quantity.
				result += CalculateDeliveryStatus();
                
				if (result.IsSuccess)
				{
					// Saves through UpdateInternal rather than Update. Update would also run the
					// request-quantity check, open a second transaction and recompute the total
					// and the line item's ordered quantity.
					result += this.UpdateInternal();
				}

				if( result.IsSuccess )
				{
					// The line item receives the same UOP amount as this delivery, so its received
					// total stays the sum of its deliveries' receipts.
					this.PurchaseOrderLineItem.QuantityReceived += dQtyReceivedUOP;
					result += this.PurchaseOrderLineItem.UpdatePurchaseOrderLineItem();
				}

				if( result.IsSuccess )
				{
					// Order status is re-derived only after the line item has been saved with its
					// new received quantity.
					result += this.PurchaseOrder.UpdatePurchaseOrderStatus();
				}

				if (result.IsSuccess)
				{
					// One request component is reused for every row; each row sets its key and
					// reloads it.
					IPurchaseOrderRequest po = ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest", 
						UserInfo) as IPurchaseOrderRequest;
					if (po != null)
					{
						DataSet ds = new DataSet();
						
						// Selects the requests tied to this delivery, joined to their requisition
						// lines and ordered by need date, so the earliest-needed lines are filled
						// first.
						string sql = "SELECT POR.REQUISITIONLINE, POR.PODELIVERYKEY";
						sql += " FROM INVENTORY_MATERIALSMANAGEMENT.POREQUEST POR,";
						sql += " INVENTORY_MATERIALSMANAGEMENT.LINEITEMSINGLE LIS";
						sql += " WHERE POR.REQUISITIONLINE = LIS.LINEITEMSINGLEKEY";
						sql += " AND POR.PODELIVERYKEY = " + PurchaseOrderDeliveryKey;
						sql += " ORDER BY LIS.NEEDDT";
						result = DataServices.ExecSQL(this.GetProvider(), sql, null, ref ds);
						if( result.IsSuccess && ds.Tables.Count > 0 )
						{
							// qtyLeft is the UOP amount still to hand out across the requests.
							double qtyLeft = dQtyReceivedUOP;
							double old = 0;							
							bool doFlag = false;
							foreach( DataRow row in ds.Tables[0].Rows )
							{
								// A request is identified by its requisition line key together
								// with its delivery key.
								po.RequisitionLine.LineItemSingleKey = Converter.CastToInt( row[0] );
								po.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = Converter.CastToInt( row[1] );
								result += po.LoadByKey();
								if( result.IsSuccess )
								{
                                    // LineItemSingle qty is Stock
									old = qtyLeft;
									doFlag = false;
									// Once qtyLeft reaches zero, later rows are still loaded but
									// left unchanged.
									if( qtyLeft > NullDefault.DoubleDefault )
									{
										// A request that already has receipts gets at most its
										// open balance. For example, with 5 ordered, 2 received
										// and qtyLeft 4, it takes 3, leaving 1.
										if( po.QuantityReceived > NullDefault.DoubleDefault )
										{
                                            // Qty UOP
											double dQtyLeft = NullDefault.DoubleDefault;
											dQtyLeft = po.QuantityOrdered - po.QuantityReceived;
											if( qtyLeft > dQtyLeft )
											{
												po.QuantityReceived += dQtyLeft;
												qtyLeft -= dQtyLeft;
												doFlag = true;
											}
											else if( qtyLeft <= dQtyLeft )
											{
												po.QuantityReceived += qtyLeft;
												qtyLeft -= qtyLeft;
												doFlag = true;
											}
										}
										else if( qtyLeft > po.QuantityOrdered )
										{
                                            
											// A request with nothing received yet is filled
											// completely when qtyLeft exceeds its order. For
											// example, with 3 ordered and qtyLeft 5, it takes 3,
											// leaving 2.
											po.QuantityReceived = po.QuantityOrdered;
											qtyLeft -= po.QuantityReceived;
											doFlag = true;
										}
										else if( qtyLeft <= po.QuantityOrdered )
										{
											// Otherwise the request takes all that is left. For
											// example, with 3 ordered and qtyLeft 1, it takes 1,
											// leaving 0.
											po.QuantityReceived = qtyLeft;
											qtyLeft -= qtyLeft;
											doFlag = true;
										}

										result += po.UpdatePurchaseOrderRequest();
										if( result.IsSuccess )
										{
											if( doFlag )
											{
												// The UOP amount this request took, found from the
												// before-and-after values of qtyLeft.
												double receivedAmt = old - qtyLeft;

                                                if (dQtyPerUOP > 0) // Update QtyReceived for LineItemSingle qty is stock.
												{
													// Requisition line quantities are in stock units, so
													// the amount is converted back. For example, 3 UOP ×
													// 12 gives 36.
													receivedAmt *= dQtyPerUOP;
												}

												po.RequisitionLine.QuantityReceived += receivedAmt;

												// Received state, then completion, are recomputed
												// before the requisition line is saved, so the saved
												// line reflects both.
												result += po.RequisitionLine.LineItemReceived();
												if( result.IsSuccess )
												{
													result += po.RequisitionLine.LineItemComplete();
												}
												if( result.IsSuccess )
												{
													result += po.RequisitionLine.Update();
												}
											}
										}										
										
										// The first failure stops the loop so that the rollback
										// below undoes every earlier row.
										if( !result.IsSuccess )
										{
											break;
										}
									}
								}
							}
						}
					}
					else
					{
						// Without the request component, no distribution is possible; the fatal
						// result forces a rollback.
						result += new Result(this, 9019999L, ResultSeverity.Fatal,
							"PurchaseOrderRequest Collection component is null in ReceiptTransaction().");
					}
				}

				if( result.IsSuccess )
				{
					result += CommitTransaction("ReceiptTransaction");
				}
				else
				{
					result += RollBackTransaction("ReceiptTransaction");
				}
			}
			return result;
		}

		/// <summary>
		/// qtyReturnedUOS is converted to UOP with the line item's factor; a zero or negative
		/// factor leaves it unconverted. For example, 36 / 12 gives 3.
		/// </summary>
		public Result ReturnToVendorTransaction (double qtyReturnedUOS)
		{
			Result result = Result.Success;
			double dQtyReturnedUOP = 0;
			String ReturnTrans = "ReturnToVendorTrans";
			dQtyReturnedUOP = qtyReturnedUOS ;
			if(PurchaseOrderLineItem.QuantityPerUOP > 0)
			{
				dQtyReturnedUOP = qtyReturnedUOS / PurchaseOrderLineItem.QuantityPerUOP;
			}

			result = BeginTransaction(ReturnTrans);
			if( result.IsSuccess )
			{
				// Each later step assigns to result instead of adding to it, so only the latest
				// step's outcome decides commit or rollback.
				this.QuantityReceived -= dQtyReturnedUOP;

				result = CalculateDeliveryStatus();
				if( result.IsSuccess )
				{
					// This calls the public Update, so the request-quantity check and the nested
					// "UpdatePODelivery" transaction apply during a return.
					result = this.Update();
				}

				if (result.IsSuccess)
				{
					this.PurchaseOrderLineItem.QuantityReceived -= dQtyReturnedUOP;
					result = this.PurchaseOrderLineItem.UpdatePurchaseOrderLineItem();
				}

				if( result.IsSuccess )
				{
					result = this.PurchaseOrder.UpdatePurchaseOrderStatus();
				}

				if( result.IsSuccess )
				{
					DataSet ds = new DataSet();
					// Orders by need date descending, then requisition key descending, so quantity
					// is taken back from the latest-needed lines first, the reverse of the receipt
					// order.
					string s = "SELECT R.PODELIVERYKEY, R.REQUISITIONLINE, LI.NEEDDT, LI.REQUISITIONKEY";
					s += " FROM INVENTORY_MATERIALSMANAGEMENT.POREQUEST R,";
					s += " INVENTORY_MATERIALSMANAGEMENT.LINEITEMSINGLE LI,";
					s += " INVENTORY_MATERIALSMANAGEMENT.PODELIVERY D";
					s += " WHERE R.REQUISITIONLINE = LI.LINEITEMSINGLEKEY AND R.PODELIVERYKEY = D.PODELIVERYKEY AND R.PODELIVERYKEY = " + PurchaseOrderDeliveryKey + " ORDER BY LI.NEEDDT DESC, LI.REQUISITIONKEY DESC";
					
					result = DataServices.ExecSQL(GetProvider(), s, null, ref ds);
					if ( result.IsSuccess && ds.Tables[0].Rows.Count > 0 )
					{
						bool doFlag = false;
						// unreceived is the UOP amount still to take back from the requests.
						double unreceived = dQtyReturnedUOP;
						foreach( DataRow dr in ds.Tables[0].Rows )
						{
							doFlag = false;
							IPurchaseOrderRequest po = (IPurchaseOrderRequest)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest", UserInfo);
							po.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = Converter.CastToInt(dr["PODELIVERYKEY"]);
							po.RequisitionLine.LineItemSingleKey = Converter.CastToInt(dr["REQUISITIONLINE"]);
							result += po.Load();
							// Only requests with something received are reduced, and only while
							// some return quantity remains.
							if( po.QuantityReceived > NullDefault.DoubleDefault
								&& unreceived > NullDefault.DoubleDefault )
							{
								double receivedAmt = 0;
								// If the request holds enough, it gives up the whole remainder.
								// For example, received 5 and unreceived 3 leaves it at 2 and
								// unreceived at 0. Otherwise it is emptied and the rest carries
								// on; for example, received 2 and unreceived 3 leaves 1 for the
								// next row.
								if( po.QuantityReceived >= unreceived )
								{
									receivedAmt = unreceived;
									po.QuantityReceived -= unreceived;
									unreceived -= unreceived;
									doFlag = true;
								}
								else
								{
									receivedAmt = po.QuantityReceived;
									po.QuantityReceived -= receivedAmt;
									unreceived -= receivedAmt;
									doFlag = true;
								}
								result += po.UpdatePurchaseOrderRequest();
								if( result.IsSuccess )
								{
									if( doFlag )
									{
										// Converts back to stock units with the factor of the
										// request's own delivery line item.
										if( po.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP > 0 )
										{
											receivedAmt *= po.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP;

										}

										// The requisition line's stock quantity drops by the
										// returned amount before its received and complete states
										// are recomputed and saved.
										po.RequisitionLine.QuantityReceived -= receivedAmt;
										result += po.RequisitionLine.LineItemReceived();
										if( result.IsSuccess )
										{
											result += po.RequisitionLine.LineItemComplete();
										}
										if( result.IsSuccess )
										{
											result += po.RequisitionLine.Update();
										}
									}
								}
							}
						}
					}
				}
				
				if( result.IsSuccess )
				{
					result += CommitTransaction(ReturnTrans);
				}
				else
				{
					result += RollBackTransaction(ReturnTrans);
				}
			}
			return result;
		}
		#endregion Transactional Methods

		#region Private



		/// <summary>
		/// Returns false when the requests' ordered quantities add up to more than this delivery's
		/// Quantity. For example, 4 + 3 = 7 against 6 gives false. With no requests the sum is 0.
		/// </summary>
		private bool ValidateDeliveryQuantity()
		{
			bool rValue = true;
			double QtyReqsUOP = 0;
			foreach( IPurchaseOrderRequest po in PurchaseOrderRequests )
			{
				QtyReqsUOP += po.QuantityOrdered;
			}
			if( QtyReqsUOP > this.Quantity )
			{
				rValue = false;
			}

			return rValue;
		}

		/// <summary>
		/// Maps received against ordered: Quantity 10 with 12 received gives OverReceived, 4 gives
		/// PartCompleted, 10 gives Completed, 0 gives Open. A negative received value with a
		/// non-negative Quantity matches no branch and leaves the status unchanged. The method
		/// always returns Success.
		/// </summary>
		private Result CalculateDeliveryStatus()
		{
			Result result = Result.Success;
			if( QuantityReceived > Quantity )
			{
				this.DeliveryStatus = PurchaseOrderStatus.OverReceived;
			}
			else if( QuantityReceived > 0 && QuantityReceived < Quantity )
			{
				this.DeliveryStatus = PurchaseOrderStatus.PartCompleted;
			}
			else if( QuantityReceived == Quantity )
			{
				this.DeliveryStatus = PurchaseOrderStatus.Completed;
			}
			else if( QuantityReceived == 0 )
			{
				this.DeliveryStatus = PurchaseOrderStatus.Open;
			}
			return result;
		}
		#endregion



        #endregion Methods

        #region AddUpdateDelete
        public override Result Add()
        {
            Result result = Result.Success;
            result += this.BeginTransaction("AddPODelivery");
            if (result.IsSuccess)
            {
                try
                {
                    int nextDeliveryNo = 1;

                    // The new delivery number is one above the highest number among the line
                    // item's deliveries. For example, existing numbers 1 and 3 give 4; no
                    // deliveries gives 1.
                    foreach (IPurchaseOrderDelivery POD in this.PurchaseOrderLineItem.PurchaseOrderDeliveries)
                    {
                        if (POD.DeliveryNumber >= nextDeliveryNo)
                            nextDeliveryNo = POD.DeliveryNumber + 1;
                    }
                    DeliveryNumber = nextDeliveryNo;

                    // Total is the line cost plus shipping plus tax on the line cost. For example,
                    // unit cost 10, Quantity 5, shipping 8 and a 7.5 tax rate give 50 + 8 + 3.75 =
                    // 61.75.
                    DeliveryTotal = this.PurchaseOrderLineItem.UnitCost * Convert.ToDecimal(Quantity) + EstimatedShippingCost + (Convert.ToDecimal(EstimatedTaxRate)/100) * this.PurchaseOrderLineItem.UnitCost * Convert.ToDecimal(Quantity);
                    result += this.AddInternal();
                    if (result.IsSuccess)
                    {
                        if (result.IsSuccess)
                        {
                            // The line item's ordered quantity grows by this delivery's full
                            // Quantity.
                            this.PurchaseOrderLineItem.QuantityOrdered += Quantity;
                            result += this.PurchaseOrderLineItem.UpdatePurchaseOrderLineItem();
                        }
                        if (result.IsSuccess)
                        {
                            result += PurchaseOrder.UpdatePurchaseOrderStatus();
                        }
                        if (result.IsSuccess)
                        {
                            result += this.CommitTransaction("AddPODelivery");
                        }
                        else
                        {
                            result += this.RollBackTransaction("AddPODelivery");
                        }
                    }
                    else
                        result += this.RollBackTransaction("AddPODelivery");
                }
                catch (Exception e)
                {
                    // Any exception rolls back the transaction and adds fatal result 2031 that
                    // carries the exception.
                    result += this.RollBackTransaction("AddPODelivery");
                    result += new Result(2031, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // If the check fails, result becomes a warning built from the localized
            // "QuantityLessThanRequests" string. The transaction begins only if that result still
            // counts as success.
            if (!this.ValidateDeliveryQuantity())
            {
                string tempstring = "QuantityLessThanRequests";
                base.LoadLocalString(ref tempstring, tempstring);
                result = new Result(1L, ResultSeverity.Warning, tempstring);
            }
            if (result.IsSuccess)
            {
                result += this.BeginTransaction("UpdatePODelivery");
                try
                {
                    if (result.IsSuccess)
                    {
                        double qtyDiff = 0;
                        // The stored copy of this delivery supplies the old quantity. For example,
                        // stored 5 and current 8 gives a qtyDiff of 3. If the component cannot be
                        // created, qtyDiff stays 0.
                        IPurchaseOrderDelivery pod = (IPurchaseOrderDelivery)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrderDelivery", UserInfo);
                        if (pod != null)
                        {
                            pod.PurchaseOrderDeliveryKey = PurchaseOrderDeliveryKey;
                            pod.LoadByKey();
                            qtyDiff = Quantity - pod.Quantity;
                        }


                        // Same total formula as Add, recomputed from the current quantity and
                        // costs.
                        DeliveryTotal = this.PurchaseOrderLineItem.UnitCost * Convert.ToDecimal(Quantity) + EstimatedShippingCost + (Convert.ToDecimal(EstimatedTaxRate) / 100) * this.PurchaseOrderLineItem.UnitCost * Convert.ToDecimal(Quantity);
                        result += this.UpdateInternal();
                        if (result.IsSuccess)
                        {
                            // The line item is changed only when the quantity changed, and only by
                            // the difference.
                            if (result.IsSuccess && qtyDiff != 0)
                            {

                                this.PurchaseOrderLineItem.QuantityOrdered += qtyDiff;

                                result += this.PurchaseOrderLineItem.UpdatePurchaseOrderLineItem();
                            }
                            if (result.IsSuccess)
                            {
                                result += PurchaseOrder.UpdatePurchaseOrderStatus();
                            }
                            if (result.IsSuccess)
                            {
                                result += this.CommitTransaction("UpdatePODelivery");
                            }
                            else
                                result += this.RollBackTransaction("UpdatePODelivery");
                        }
                        else
                            result += this.RollBackTransaction("UpdatePODelivery");
                    }
                }
                catch (Exception e)
                {
                    // Exceptions roll back and add fatal result 2032.
                    result += this.RollBackTransaction("UpdatePODelivery");
                    result += new Result(2032, ResultSeverity.Fatal, e);

                }
            }
            return result;
        }

        /// <summary>
        /// Deletion is refused with error 9017999 when receipt transactions exist for this
        /// delivery. It is refused with 9017998 when requests are attached. If the receipt
        /// collection cannot be created, only the request check applies.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            IReceiptTransactionCollection collection = (IReceiptTransactionCollection)ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransactionCollection", UserInfo);
			
            if (collection != null)
            {
                collection.PurchaseOrderDelivery = this.PurchaseOrderDeliveryKey;
                result = collection.Load();
                // A successful load that finds no data lets the delete continue.
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    result = new Result(9017999, ResultSeverity.Error, "");
                }
            }
            if (result.IsSuccess && this.PurchaseOrderRequests.Count > 0)
                result = new Result(9017998, ResultSeverity.Error, "");

            if (result.IsSuccess)
            {
                result += this.BeginTransaction("DeletePODelivery");

                try
                {
                    // The line item's ordered quantity is reduced before the row is removed; a
                    // failure in either step rolls both back.
                    this.PurchaseOrderLineItem.QuantityOrdered -= Quantity;
                    result += this.PurchaseOrderLineItem.UpdatePurchaseOrderLineItem();
                    if (result.IsSuccess)
                    {
                        result += this.DeleteInternal();
                    }
                    if (result.IsSuccess)
                    {
                        result += this.CommitTransaction("DeletePODelivery");
                    }
                    else
                        result += this.RollBackTransaction("DeletePODelivery");
                }
                catch (Exception e)
                {
                    // Exceptions roll back and add fatal result 2033.
                    result += this.RollBackTransaction("DeletePODelivery");
                    result += new Result(2033, ResultSeverity.Fatal, e);

                }
            }
            return result;
        }


        #endregion
	}
}
