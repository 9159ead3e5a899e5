/*
 * Models a purchase order line whose ordered and received part counts, money total and status are
 * worked out from its deliveries each time they are read. Adding, updating and deleting each run
 * inside a named transaction: begin, do the base work, then commit on success or roll back on
 * failure. Add first numbers the line one past the highest line number on the parent order. Update
 * saves the line and then each of its deliveries in the same transaction. Delete is refused while
 * the line has deliveries. The obsolete methods only forward to Add, Update and Delete.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Adds a money total and an update call to the base line item contract.
	/// </summary>
	public interface IPurchaseOrderLineItem : IPurchaseOrderLineItemBase
	{
		decimal LineItemTotal { get; }
		Result UpdatePurchaseOrderLineItem();
	}
    [Serializable()]
    public class PurchaseOrderLineItem : PurchaseOrderLineItemBase, IPurchaseOrderLineItem
    {
        public PurchaseOrderLineItem() : base() { }

        public PurchaseOrderLineItem(SerializationInfo info, StreamingContext context) : base(info, context) { }
        

        #region Properties

        /// <summary>
        /// Work out from the deliveries on every read. Assigned values are thrown away.
        /// </summary>
        public string LineItemStatus
        {
            get { return GetLineItemStatus(); }
            set { }
        }

        /// <summary>
        /// Turns units of purchase into parts. For example, 3 ordered at 12 per unit gives 36. A
        /// QuantityPerUOP of zero counts as one part per unit, so 3 ordered gives 3 rather than 0.
        /// </summary>
        public double PartsOrdered
        {
            get
            {
                double result = NullDefault.DoubleDefault;

                if (QuantityPerUOP == 0)
                {
                    result = QuantityOrdered;
                }
                else
                {
                    result = QuantityOrdered * QuantityPerUOP;
                }
                return result;
            }
            set { }
        }

        /// <summary>
        /// Same conversion as PartsOrdered, applied to the received quantity: 2 received at 12 per
        /// unit gives 24.
        /// </summary>
        public double PartsReceived
        {
            get
            {
                double result = NullDefault.DoubleDefault;

                if (QuantityPerUOP == 0)
                {
                    result = QuantityReceived;
                }
                else
                {
                    result = QuantityReceived * QuantityPerUOP;
                }
                return result;
            }
            set { }
        }

        /// <summary>
        /// Adds up DeliveryTotal over every delivery, starting from NullDefault.DecimalDefault,
        /// which is also the result when there are no deliveries. The setter does nothing.
        /// </summary>
        public decimal LineItemTotal
        {
            get
            {
                decimal result = NullDefault.DecimalDefault;

                foreach (IPurchaseOrderDelivery item in PurchaseOrderDeliveries)
                {
                    result = result + item.DeliveryTotal;
                }

                return result;
            }
            set { }
        }

        #endregion

        #region Methods

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddPurchaseOrderLineItem()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdatePurchaseOrderLineItem()
        {
            return Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeletePurchaseOrderLineItem()
        {
            return Delete();
        }

        /// <summary>
        /// Tallies the deliveries by status, then picks one status name in priority order:
        /// PartialyReceived, then Pending, then Received, then Returned. A line with no deliveries
        /// is Pending. For example, one Received and one Cancelled delivery is not all received, so
        /// it reports Returned.
        /// </summary>
        private string GetLineItemStatus()
        {
            int pending = NullDefault.IntDefault;
            int received = NullDefault.IntDefault;
            int cancelled = NullDefault.IntDefault;
            int short_shipped = NullDefault.IntDefault;
            int quantity_adjustment = NullDefault.IntDefault;
            int returned = NullDefault.IntDefault;
            string sresult = NullDefault.StringDefault;
            Boolean bresult = true;

            if (PurchaseOrderDeliveries.Count > 0)
            {
                foreach (IPurchaseOrderDelivery pod in PurchaseOrderDeliveries)
                {
                    // Statuses without a case are not counted. Such a delivery stops the line from
                    // reading as Received, and it can leave the result at StringDefault.
                    switch (pod.DeliveryStatus)
                    {
                        case PurchaseOrderStatus.PartialyReceived:
                            short_shipped += 1;
                            break;
                        case PurchaseOrderStatus.Pending:
                            pending += 1;
                            break;
                        case PurchaseOrderStatus.Returned:
                            returned += 1;
                            break;
                        case PurchaseOrderStatus.Received:
                            received += 1;
                            break;
                        case PurchaseOrderStatus.Cancelled:
                            cancelled += 1;
                            break;
                        case PurchaseOrderStatus.QuantityAdjustment:
                            quantity_adjustment += 1;
                            break;
                        default:
                            break;
                    }
                }
                // Any partly received delivery outranks every other status.
                if (short_shipped > 0)
                {
                    sresult = System.Enum.GetName(typeof(PurchaseOrderStatus), PurchaseOrderStatus.PartialyReceived);
                }
                else
                {
                    if (short_shipped == 0)
                    {
                        // A quantity adjustment still in progress reports the line as Pending, the
                        // same as a pending delivery.
                        if (((pending > 0) || (quantity_adjustment > 0)))
                        {
                            sresult = System.Enum.GetName(typeof(PurchaseOrderStatus), PurchaseOrderStatus.Pending);
                        }

                        else
                        {
                            // Received needs every delivery counted as Received, so a single
                            // cancelled or returned one rules it out.
                            if ((bresult == true) && (received == PurchaseOrderDeliveries.Count))
                            {
                                sresult = System.Enum.GetName(typeof(PurchaseOrderStatus), PurchaseOrderStatus.Received);
                            }
                            else
                            {
                                if (short_shipped == 0)
                                {
                                    if (pending == 0)
                                    {
                                        // Cancelled deliveries are reported under the Returned
                                        // name. If none of the checks match, the empty default is
                                        // returned.
                                        if ((returned > 0) || (cancelled > 0))
                                        {
                                            sresult = System.Enum.GetName(typeof(PurchaseOrderStatus), PurchaseOrderStatus.Returned);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                sresult = System.Enum.GetName(typeof(PurchaseOrderStatus), PurchaseOrderStatus.Pending);
            }
            return sresult;
        }

        public override Result Add()
        {

            Result result = Result.Success;
            result = BeginTransaction("A_1145_9015");
            // Set before AddInternal so that the base processing also takes in the line's
            // collections.
            base.ProcessCollectionsRecursively = true;


            if (result.IsSuccess == true)
            {

                try
                {
                    int lineNo = 1;
                    foreach (IPurchaseOrderLineItem poline in PurchaseOrder.PurchaseOrderLineItems)
                    {
                        if (poline.POLineNumber >= lineNo)
                            lineNo = poline.POLineNumber + 1;
                    }
                    this.POLineNumber = lineNo;

                    // The line number must be set before this insert so that it is stored with the
                    // row.
                    result = base.AddInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("A_1145_9015");
                    }
                    else
                    {
                        // Adds the rollback result to the failure so that the caller sees both
                        // outcomes.
                        result = result + base.RollBackTransaction("A_1145_9015");
                    }


                }
                catch (Exception e)
                {
                    // An exception also rolls back. It is then wrapped as error 2031 together with
                    // the exception.
                    result = result + base.RollBackTransaction("A_1145_9015");
                    result = result + new Result(2031, ResultSeverity.ApplicationError, e);
                }

            }

            return result;

        }

        public override Result Update()
        {
            Result result = Result.Success;
            
            result = BeginTransaction("U_1145_9015");
            // Set before UpdateInternal so that the base update also takes in child collections.
            base.ProcessCollectionsRecursively = true;

            if (result.IsSuccess == true)
            {

                try
                {

                    result = base.UpdateInternal();

                    // Each delivery's result is added to the running result. The loop stops at the
                    // first result that is not a success, so later deliveries are skipped and the
                    // whole transaction is rolled back below.
                    foreach (IPurchaseOrderDelivery delivery in PurchaseOrderDeliveries)
                    {
                        result = result + delivery.Update();
                        if (!result.IsSuccess) { break; }
                    }

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1145_9015");
                    }
                    else
                    {
                        // Rolls back the line update together with any deliveries already updated,
                        // because they all share this transaction.
                        result = result + base.RollBackTransaction("U_1145_9015");
                    }

                }
                catch (Exception e)
                {
                    // An exception rolls back and is then reported as error 2032.
                    result = result + base.RollBackTransaction("U_1145_9015");
                    result = result + new Result(2032, ResultSeverity.ApplicationError, e);
                }

            }

            return result;

        }

        public override Result Delete()
        {
            Result result = Result.Success;

            // A line with deliveries cannot be deleted. Error 9015999 is returned before any
            // transaction is opened.
            if (this.PurchaseOrderDeliveries.Count > 0)
            {
                result = new Result(9015999, ResultSeverity.Error, "");
            }
            
            if (result.IsSuccess == true)
            {
                result = base.BeginTransaction("D_1145_9015");

                if (result.IsSuccess == true)
                {
                    try
                    {

                        // Runs only when there are no deliveries and the transaction began without
                        // error.
                        result = base.DeleteInternal();

                        if (result.IsSuccess)
                        {
                            result = base.CommitTransaction("D_1145_9015");
                        }
                        else
                        {
                            // A failed delete is rolled back, and the rollback outcome is added to
                            // the failure.
                            result = result + base.RollBackTransaction("D_1145_9015");
                        }

                    }
                    catch (Exception e)
                    {
                        // An exception rolls back and is then reported as error 2033.
                        result = result + base.RollBackTransaction("D_1145_9015");
                        result = result + new Result(2033, ResultSeverity.ApplicationError, e);
                    }
                }

            }

            return result;

        }

        #endregion

    }
}
