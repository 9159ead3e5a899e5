/*
 * Drives one requisition line item through its status workflow and saves it, and builds the grids
 * used to review line items awaiting approval. Each transition method checks the request type
 * (Issue, Transfer or Purchase) and the current status, sets the new status, then calls Update.
 * Update saves the row and recalculates the parent requisition's status in one named transaction.
 * Only after a successful Update is a localized history entry written through AddLineItemHistory.
 * Approval rights and the three DataTable loaders share GetApprovalLevel, which maps quantity ×
 * estimated unit price to the lowest configured approval threshold above it.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Inventory;
using System.Xml.Serialization;
using Welririx.Core.Data;
using System.Data;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Status operations exposed to callers through the interface; the Backordered, Ready, Picked,
	/// InTransit, Transferred, Accepted and Issued transitions exist only on the class, so callers
	/// holding just this interface cannot reach them.
	/// </summary>
	public interface ILineItemSingle : ILineItemSingleBase
	{
		Result CancelLineItem();
		Result ApproveLineItem();
		Result RejectLineItem();
		Result SubmitLineItem();
		Result LineItemOrdered();
		Result LineItemReceived();
		Result LineItemComplete();
		Result UpdateLineItemSingle();
	}
	/// <summary>
	/// Each transition returns Result.Success without changing anything when the request type or
	/// current status does not allow it, so a success result does not by itself mean the status
	/// moved.
	/// </summary>
	[Serializable()]
	public class LineItemSingle : LineItemSingleBase, 
		ILineItemSingle
	{
		/// <summary>
		/// New line items start in Pending, which is one of the two states SubmitLineItem accepts.
		/// </summary>
		public LineItemSingle()
		{
			this.Status = RequisitionStatus.Pending;
		}

        /// <summary>
        /// Serialization constructor; all state is restored by the base class.
        /// </summary>
        public LineItemSingle(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region LineItem Status Methods
        /// <summary>
        /// Cancels from any status except Complete, including Canceled itself, so cancelling twice
        /// saves again and writes a second history row whose from and to are both the canceled
        /// status.
        /// </summary>
        public Result CancelLineItem()
        {
            Result result = Result.Success;

            if (this.Status != RequisitionStatus.Complete)
            {
                // The old status is captured as text before assignment because the history entry
                // needs both the before and after names.
                string oldStatus = this.Status.ToString();
                this.Status = RequisitionStatus.Canceled;
                // The new status is assigned before Update so the saved row carries it; Update
                // also recalculates the parent requisition within its transaction.
                result += this.Update();
                if (result.IsSuccess)
                {
                    // History is written only after a successful save and outside Update's
                    // transaction, so a failure here leaves the new status saved.
                    result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Moves PendingApproval to Approved, but only when CanApproveLineItem grants the current
        /// user the right; otherwise it still returns success and the status is unchanged.
        /// </summary>
        public Result ApproveLineItem()
        {
            Result result = Result.Success;
            if (this.Status == RequisitionStatus.PendingApproval)
            {
                bool canApprove = CanApproveLineItem();
                string oldStatus = this.Status.ToString();
                if (canApprove)
                {
                    this.Status = RequisitionStatus.Approved;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Decides whether the current user may approve or reject this line item, based on its
        /// request type and total value.
        /// </summary>
        private bool CanApproveLineItem()
        {
            Result result = Result.Success;
            bool canApprove = false;
            string ApprovalLevel = "";
            int ApprovalLevelKey = 1;
            // The amount checked is quantity × estimated unit price; for example 4 units at 250.0
            // gives 1000.0.
            result = GetApprovalLevel(this.RequestType, (this.Quantity * this.EstimatedUnitPrice), out ApprovalLevel, out ApprovalLevelKey);
            // When no approval levels are configured for this request type, any user may approve.
            if (result.IsNoDataFound)
            {
                canApprove = true;
            }
            else if (ApprovalLevel != "")
            {
                // A level was found, so the user's permission is checked against that level's
                // stored record, loaded by the key GetApprovalLevel returned.
                IReqApprovalLevel topLevel = (IReqApprovalLevel)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.ReqApprovalLevel", this.UserInfo);
                if (topLevel != null)
                {
                    topLevel.ReqApprovalLevelKey = ApprovalLevelKey;
                    result = topLevel.LoadByKey();
                    // If the level record cannot be loaded or the permission check fails,
                    // canApprove stays false; the same happens when the amount is at or above
                    // every configured threshold, since ApprovalLevel then remains empty.
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        if (topLevel.CheckReqApprovalLevelPermission())
                        {
                            canApprove = true;
                        }
                    }
                }
            }
            return canApprove;
        }

        /// <summary>
        /// Finds the approval level for a request type and amount: the first level, in ascending
        /// Amount order, whose Amount is strictly greater than the given amount. ApprovalLevel and
        /// AppLevelKey are reset on every call to "" and 1, and keep those values when nothing
        /// matches.
        /// </summary>
        private Result GetApprovalLevel(RequisitionRequestType ReqRequestType, double Amount, out string ApprovalLevel, out int AppLevelKey)
        {
            Result result = Result.Success;
            ApprovalLevel = "";
            AppLevelKey = 1;

            // Request types are mapped to the single-letter ApprovalType filter; any other request
            // type leaves the filter as an empty string.
            string type = "";
            if (ReqRequestType == RequisitionRequestType.Issue)
            {
                type = "I";
            }
            else if (ReqRequestType == RequisitionRequestType.Transfer)
            {
                type = "T";
            }
            else if (ReqRequestType == RequisitionRequestType.Purchase)
            {
                type = "P";
            }

            IReqApprovalLevelCollection collection = (IReqApprovalLevelCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.ReqApprovalLevelCollection", this.UserInfo);
            if (collection != null)
            {
                collection.ApprovalType = type;
                // Ascending order makes the first match the smallest threshold above the amount.
                // With levels at 500 and 5000, an amount of 1200 picks the 5000 level, an amount
                // of exactly 500 also picks 5000 because the comparison is strict, and 6000
                // matches none.
                collection.SetOrderBy("Amount", OrderByDirection.Ascending);
                result = collection.Load();

                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    foreach (IReqApprovalLevel level in collection)
                    {
                        // Amount arrives as a double and is cast to decimal to compare with the
                        // level's decimal Amount.
                        if (level.Amount > (decimal)Amount)
                        {
                            ApprovalLevel = level.Name;
                            AppLevelKey = level.ReqApprovalLevelKey;
                            break;
                        }
                    }
                }
            }
            // The returned Result is that of the collection load, so callers can tell "no levels
            // configured" (IsNoDataFound) apart from "no level above this amount".
            return result;
        }

        /// <summary>
        /// Moves PendingApproval to Rejected under the same permission rule as approval; a user
        /// without the right gets success and no change.
        /// </summary>
        public Result RejectLineItem()
        {
            Result result = Result.Success;
            if (this.Status == RequisitionStatus.PendingApproval)
            {
                bool canApprove = CanApproveLineItem();
                string oldStatus = this.Status.ToString();
                if (canApprove)
                {
                    this.Status = RequisitionStatus.Rejected;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Submission is allowed from Pending or, for resubmission, from Rejected; both move to
        /// PendingApproval.
        /// </summary>
        public Result SubmitLineItem()
        {
            Result result = Result.Success;
            if (this.Status == RequisitionStatus.Pending || this.Status == RequisitionStatus.Rejected)
            {
                string oldStatus = this.Status.ToString();
                this.Status = RequisitionStatus.PendingApproval;
                result += this.Update();
                if (result.IsSuccess)
                {
                    result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Issue requests only: Approved becomes Backordered.
        /// </summary>
        public Result LineItemBackordered()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Issue)
            {
                if (this.Status == RequisitionStatus.Approved)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.Backordered;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Issue and Transfer requests: Approved or Backordered becomes Ready.
        /// </summary>
        public Result LineItemReady()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Issue || this.RequestType == RequisitionRequestType.Transfer)
            {
                if (this.Status == RequisitionStatus.Approved || this.Status == RequisitionStatus.Backordered)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.Ready;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Issue requests may be picked from Approved, Backordered or Ready, while Transfer
        /// requests must first be Ready.
        /// </summary>
        public Result LineItemPicked()
        {
            Result result = Result.Success;
            // Captured before the branches so that a single history step at the end can serve both
            // request types.
            string oldStatus = this.Status.ToString();

            if (this.RequestType == RequisitionRequestType.Issue)
            {
                if (this.Status == RequisitionStatus.Approved || this.Status == RequisitionStatus.Backordered || this.Status == RequisitionStatus.Ready)
                {
                    this.Status = RequisitionStatus.Picked;
                    result += this.Update();
                }
            }
            else if (this.RequestType == RequisitionRequestType.Transfer)
            {
                if (this.Status == RequisitionStatus.Ready)
                {
                    this.Status = RequisitionStatus.Picked;
                    result += this.Update();
                }
            }
            // History is written only when the status text actually changed, which also skips it
            // when neither branch applied.
            if (result.IsSuccess && oldStatus != this.Status.ToString())
            {
                result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
            }
            return result;
        }

        /// <summary>
        /// Transfer requests only: Picked becomes IntransitToStore.
        /// </summary>
        public Result LineItemInTransit()
        {
            Result result = Result.Success;

            if (this.RequestType == RequisitionRequestType.Transfer)
            {
                if (this.Status == RequisitionStatus.Picked)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.IntransitToStore;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transfer requests: Ready, Picked or IntransitToStore becomes TransferredToStore, so the
        /// picking and in-transit steps can be skipped.
        /// </summary>
        public Result LineItemTransferred()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Transfer)
            {
                if (this.Status == RequisitionStatus.Ready || this.Status == RequisitionStatus.Picked || this.Status == RequisitionStatus.IntransitToStore)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.TransferredToStore;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transfer requests: IntransitToStore or TransferredToStore becomes Accepted.
        /// </summary>
        public Result LineItemAccepted()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Transfer)
            {
                if (this.Status == RequisitionStatus.IntransitToStore || this.Status == RequisitionStatus.TransferredToStore)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.Accepted;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Issue requests: Approved, Backordered, Ready or Picked becomes PartiallyIssued; whether
        /// the line is fully issued is decided later by LineItemComplete from the quantities.
        /// </summary>
        public Result LineItemIssued()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Issue)
            {
                if (this.Status == RequisitionStatus.Approved || this.Status == RequisitionStatus.Backordered || this.Status == RequisitionStatus.Ready || this.Status == RequisitionStatus.Picked)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.PartiallyIssued;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Purchase requests only: Approved becomes Ordered.
        /// </summary>
        public Result LineItemOrdered()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Purchase)
            {
                if (this.Status == RequisitionStatus.Approved)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.Ordered;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Purchase requests: Ordered becomes PartiallyReceived; as with issuing, completion is
        /// settled by LineItemComplete.
        /// </summary>
        public Result LineItemReceived()
        {
            Result result = Result.Success;
            if (this.RequestType == RequisitionRequestType.Purchase)
            {
                if (this.Status == RequisitionStatus.Ordered)
                {
                    string oldStatus = this.Status.ToString();
                    this.Status = RequisitionStatus.PartiallyReceived;
                    result += this.Update();
                    if (result.IsSuccess)
                    {
                        result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Recomputes the status from the quantities issued, accepted or received, and can move the
        /// line forward to Complete or back to an earlier state. It may be called again on a
        /// Complete line to re-evaluate it.
        /// </summary>
        public Result LineItemComplete()
        {
            Result result = Result.Success;
            // Update runs whenever a branch's status guard passes, even if the recomputed status
            // is unchanged; history is written only when the text differs.
            string oldStatus = this.Status.ToString();

            if (this.RequestType == RequisitionRequestType.Issue)
            {
                if (this.Status == RequisitionStatus.PartiallyIssued || this.Status == RequisitionStatus.Complete)
                {
                    // Issue example with Quantity 10: QuantityIssued 10 or more gives Complete, 4
                    // gives PartiallyIssued, and 0 or less returns the line to Approved.
                    if (this.Quantity <= this.QuantityIssued)
                    {
                        this.Status = RequisitionStatus.Complete;
                    }
                    else
                    {
                        if (this.QuantityIssued <= 0)
                        {
                            this.Status = RequisitionStatus.Approved;
                        }
                        else
                        {
                            this.Status = RequisitionStatus.PartiallyIssued;
                        }
                    }
                    result += this.Update();
                }
            }
            else if (this.RequestType == RequisitionRequestType.Transfer && (this.Status == RequisitionStatus.Accepted || this.Status == RequisitionStatus.TransferredToStore || this.Status == RequisitionStatus.Complete))
            {
                // Transfer example with Quantity 10: QuantityAccepted 12 gives Complete, 3 gives
                // TransferredToStore, and 0 returns the line to Approved. A Transfer line in any
                // other status falls through and is left alone.
                if (this.Quantity <= this.QuantityAccepted)
                {
                    this.Status = RequisitionStatus.Complete;
                }
                else
                {
                    if (this.QuantityAccepted <= 0)
                    {
                        this.Status = RequisitionStatus.Approved;
                    }
                    else
                    {
                        this.Status = RequisitionStatus.TransferredToStore;
                    }
                }
                result += this.Update();
            }
            else if (this.RequestType == RequisitionRequestType.Purchase)
            {
                if (this.Status == RequisitionStatus.PartiallyReceived || this.Status == RequisitionStatus.Complete)
                {
                    // Purchase example with Quantity 10: QuantityReceived 10 gives Complete, 3
                    // gives PartiallyReceived, and 0 or less returns the line to Ordered.
                    if (this.Quantity <= this.QuantityReceived)
                    {
                        this.Status = RequisitionStatus.Complete;
                    }
                    else if (this.Quantity > this.QuantityReceived && this.QuantityReceived > 0)
                    {
                        this.Status = RequisitionStatus.PartiallyReceived;
                    }
                    else if (this.QuantityReceived <= 0)
                    {
                        this.Status = RequisitionStatus.Ordered;
                    }
                    result += this.Update();
                }
            }
            if (result.IsSuccess && oldStatus != this.Status.ToString())
            {
                result += this.AddLineItemHistory(oldStatus, this.Status.ToString());
            }
            return result;
        }

        /// <summary>
        /// Writes one status-history row for this line item: both raw status names are first turned
        /// into localized text, then formatted into the "StatusChange" message together with the
        /// current time, the line item, its requisition key and the acting user's employee ID.
        /// </summary>
        protected Result AddLineItemHistory(string sChangeFrom, string sChangeTo)
        {
            Result result = Result.Success;
            ILineItemStatusHistory lineitemstatushistory = (ILineItemStatusHistory)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemStatusHistory", this.UserInfo);
            string sLocalChangeFrom = "";
            string sLocalChangeTo = "";
            string sChange = "";
            // Failures from the localization lookups are added to the result but do not stop the
            // history row from being saved.
            result += this.LoadLocalString(ref sLocalChangeFrom, sChangeFrom);
            result += this.LoadLocalString(ref sLocalChangeTo, sChangeTo);
            result += this.LoadLocalString(ref sChange, "StatusChange", sLocalChangeFrom, sLocalChangeTo);
            lineitemstatushistory.Change = sChange;
            lineitemstatushistory.ChangeDate = ServerApplication.GetDateNow();
            lineitemstatushistory.LineItem = this.LineItem;
            lineitemstatushistory.Requisition = this.Requisition.RequisitionKey;
            lineitemstatushistory.ChangeUser.EmployeeID = this.UserInfo.Employee.EmployeeID;
            result += lineitemstatushistory.AddLineItemStatusHistory();
            return result;
        }
		#endregion

		#region Deprecated public methods
		/// <summary>
		/// Kept for existing callers; each deprecated method simply delegates to the transactional
		/// CRUD override below.
		/// </summary>
		[Obsolete ("This method has been deprecated, use the Add method")]
		public Result AddLineItemSingle()
		{
			return this.Add();
		}
		[Obsolete ("This method has been deprecated, use the Delete method")]
		public Result DeleteLineItemSingle()
		{
			return this.Delete();
		}
		[Obsolete ("This method has been deprecated, use the Update method")]
		public Result UpdateLineItemSingle()
		{
			return this.Update();
		}
		#endregion

        /// <summary>
        /// Builds a grid of this employee's own requisition line items that have status code "S",
        /// with the approval level each one would need. dt stays null if the collection component
        /// cannot be created.
        /// </summary>
        public Result LoadPendingApprovalsDataTable(string sEmployeeID, out DataTable dt)
        {
            Result result = Result.Success;
            dt = null;


            try
            {
                // The ten columns are positional: the values passed to Rows.Add below must keep
                // this order and these types.
                ILineItemSingleCollection lineitemsinglecoll = (ILineItemSingleCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", this.UserInfo);
                if (lineitemsinglecoll != null)
                {
                    dt = new DataTable();
                    dt.Columns.Add("gcLineItemSingleKey", typeof(int));
                    dt.Columns.Add("gcRequisitionNum", typeof(int));
                    dt.Columns.Add("gcLineItem", typeof(int));
                    dt.Columns.Add("gcItemType", typeof(string));
                    dt.Columns.Add("gcPartNumber", typeof(string));
                    dt.Columns.Add("gcDescription", typeof(string));
                    dt.Columns.Add("gcQuantity", typeof(double));
                    dt.Columns.Add("gcApprovalType", typeof(string));
                    dt.Columns.Add("gcApprovalLevel", typeof(string));
                    dt.Columns.Add("gcAmount", typeof(double));
                    string level = "";
                    double amt = 0;
                    string sItemType = "";
                    string sRequestType = "";
                    int AppLevelKey = 1;
                    // Both filters are added to one operative collection and apply together:
                    // status "S" and requester equal to sEmployeeID.
                    DBOperativeCollection where = new DBOperativeCollection();
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.Equals, "S"));
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Requisition.Requester", ComparisonOperator.Equals, sEmployeeID));

                    result = lineitemsinglecoll.Load(where);
                    if (result.IsSuccess)
                    {
                        EnumerationUtil itemtypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionItemType));
                        EnumerationUtil requesttypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionRequestType));
                        foreach (ILineItemSingle item in lineitemsinglecoll)
                        {
                            // The amount is worked out the same way as in CanApproveLineItem, so
                            // the grid shows the level that approval will actually check.
                            amt = item.Quantity * item.EstimatedUnitPrice;

                            // result is overwritten on each pass, so after the loop it reflects
                            // the last item's level lookup rather than the collection load. An
                            // empty level name means the amount is at or above every threshold.
                            result = this.GetApprovalLevel(item.RequestType, amt, out level, out AppLevelKey);
                            sItemType = itemtypeutil.GetDisplayText(item.ItemType).ToString();
                            sRequestType = requesttypeutil.GetDisplayText(item.RequestType).ToString();

                            // The gcApprovalType column receives the request type's display text.
                            dt.Rows.Add(item.LineItemSingleKey, item.Requisition.RequisitionKey, item.LineItem, 
                                sItemType, item.Part.PartNumber, item.Description, item.Quantity,
                                sRequestType, level, amt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is added to the result instead of being thrown; dt may then be
                // partly filled or null.
                result += new Result(8979999, ResultSeverity.Error, "Error loading pending work order approvals", ex);
            }
            return result;
        }
        /// <summary>
        /// Like the pending grid, but lists this requester's line items in every status except the
        /// codes "S", "C", "I" and "M", and adds a column with the status display text.
        /// </summary>
        public Result LoadReviewedApprovalsDataTable(string sEmployeeID, out DataTable dt)
        {
            Result result = Result.Success;
            dt = null;


            try
            {
                ILineItemSingleCollection lineitemsinglecoll = (ILineItemSingleCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", this.UserInfo);
                if (lineitemsinglecoll != null)
                {
                    dt = new DataTable();
                    dt.Columns.Add("gcLineItemSingleKey", typeof(int));
                    dt.Columns.Add("gcRequisitionNum", typeof(int));
                    dt.Columns.Add("gcLineItem", typeof(int));
                    dt.Columns.Add("gcItemType", typeof(string));
                    dt.Columns.Add("gcPartNumber", typeof(string));
                    dt.Columns.Add("gcDescription", typeof(string));
                    dt.Columns.Add("gcQuantity", typeof(double));
                    dt.Columns.Add("gcApprovalType", typeof(string));
                    dt.Columns.Add("gcApprovalLevel", typeof(string));
                    dt.Columns.Add("gcAmount", typeof(double));
                    dt.Columns.Add("gcStatus", typeof(string));
                    string level = "";
                    double amt = 0;
                    string sItemType = "";
                    string sRequestType = "";
                    string sStatus = "";
                    int AppLevelKey = 1;
                    // Each NotEquals operative excludes one status code; together with the
                    // requester filter they must all hold.
                    DBOperativeCollection where = new DBOperativeCollection();
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Requisition.Requester", ComparisonOperator.Equals, sEmployeeID));
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.NotEquals, "S"));
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.NotEquals, "C"));
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.NotEquals, "I"));
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.NotEquals, "M"));
                    result = lineitemsinglecoll.Load(where);
                    if (result.IsSuccess)
                    {
                        EnumerationUtil itemtypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionItemType));
                        EnumerationUtil requesttypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionRequestType));
                        EnumerationUtil statusutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionStatus));

                        foreach (ILineItemSingle item in lineitemsinglecoll)
                        {
                            amt = item.Quantity * item.EstimatedUnitPrice;

                            result = this.GetApprovalLevel(item.RequestType, amt, out level, out AppLevelKey);
                            sItemType = itemtypeutil.GetDisplayText(item.ItemType).ToString();
                            sRequestType = requesttypeutil.GetDisplayText(item.RequestType).ToString();
                            sStatus = statusutil.GetDisplayText(item.Status).ToString();

                            dt.Rows.Add(item.LineItemSingleKey, item.Requisition.RequisitionKey, item.LineItem,
                                sItemType, item.Part.PartNumber, item.Description, item.Quantity,
                                sRequestType, level, amt, sStatus);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result += new Result(8979999, ResultSeverity.Error, "Error loading pending work order approvals", ex);
            }
            return result;
        }
        /// <summary>
        /// Builds a grid of every line item with status code "S", from any requester, keeping only
        /// those whose approval level key appears in SelectedLevels.
        /// </summary>
        public Result LoadApprovalsForReviewDataTable(string SelectedLevels, out DataTable dt)
        {
            Result result = Result.Success;
            dt = null;


            try
            {
                System.Collections.ArrayList levels = new System.Collections.ArrayList();
                // SelectedLevels is a semicolon-separated list of level keys; "3;7;" yields 3 and
                // 7, with the empty trailing piece skipped.
                string[] parts = SelectedLevels.Split(new char[] { ';' });
                foreach (string s in parts)
                {
                    if (s != "")
                    {
                        levels.Add(Converter.CastToInt(s));
                    }
                }
                ILineItemSingleCollection lineitemsinglecoll = (ILineItemSingleCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", this.UserInfo);
                if (lineitemsinglecoll != null)
                {
                    dt = new DataTable();
                    dt.Columns.Add("gcLineItemSingleKey", typeof(int));
                    dt.Columns.Add("gcRequisitionNum", typeof(int));
                    dt.Columns.Add("gcLineItem", typeof(int));
                    dt.Columns.Add("gcItemType", typeof(string));
                    dt.Columns.Add("gcPartNumber", typeof(string));
                    dt.Columns.Add("gcDescription", typeof(string));
                    dt.Columns.Add("gcQuantity", typeof(double));
                    dt.Columns.Add("gcApprovalType", typeof(string));
                    dt.Columns.Add("gcApprovalLevel", typeof(string));
                    dt.Columns.Add("gcAmount", typeof(double));
                    string level = "";
                    double amt = 0;
                    string sItemType = "";
                    string sRequestType = "";
                    int AppLevelKey = 1;
                    DBOperativeCollection where = new DBOperativeCollection();
                    where.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "LineItemSingle.Status", ComparisonOperator.Equals, "S"));
                    result = lineitemsinglecoll.Load(where);
                    if (result.IsSuccess)
                    {
                        EnumerationUtil itemtypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionItemType));
                        EnumerationUtil requesttypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionRequestType));
                        foreach (ILineItemSingle item in lineitemsinglecoll)
                        {
                            // Same amount calculation as the approval check, so filtering matches
                            // the level that approval would require.
                            amt = item.Quantity * item.EstimatedUnitPrice;

                            result = this.GetApprovalLevel(item.RequestType, amt, out level, out AppLevelKey);
                            // An item whose amount matches no threshold keeps the default key 1,
                            // so it is listed whenever 1 is among the selected levels.
                            if (levels.Contains(AppLevelKey))
                            {
                                sItemType = itemtypeutil.GetDisplayText(item.ItemType).ToString();
                                sRequestType = requesttypeutil.GetDisplayText(item.RequestType).ToString();

                                dt.Rows.Add(item.LineItemSingleKey, item.Requisition.RequisitionKey, item.LineItem,
                                    sItemType, item.Part.PartNumber, item.Description, item.Quantity,
                                    sRequestType, level, amt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result += new Result(8979999, ResultSeverity.Error, "Error loading pending work order approvals", ex);
            }
            return result;
        }

        #region Overridable CRUD Members
        /// <summary>
        /// Inserts the row inside a named transaction: commit on success, roll back on a failed
        /// result or an exception. Begin, commit and rollback must use the same name to pair.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("A_1145_8979");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("A_1145_8979");
                    }
                    else
                    {
                        // The rollback result is added with += so the original failure stays in
                        // the returned result.
                        result += this.RollBackTransaction("A_1145_8979");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1145_8979");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        /// <summary>
        /// Saves the row and recalculates the parent requisition's status in one transaction, so
        /// the two cannot diverge. Every status transition above goes through here.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("U_1145_8979");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // The requisition's status depends on its line items, so it is
                        // recalculated after this row is saved; if it fails, the line item update
                        // is rolled back too.
                        result += this.Requisition.CalculateRequisitionStatus();
                    }
                    if (result.IsSuccess)
                    {
                        // Assignment rather than += replaces the earlier successful results with
                        // the commit result.
                        result = this.CommitTransaction("U_1145_8979");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1145_8979");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1145_8979");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the row inside a named transaction with the same commit and rollback pattern as
        /// Add.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1145_8979");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1145_8979");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1145_8979");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1145_8979");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion

        #region Generated Property properties
        /// <summary>
        /// Sums QuantityOnHand over the part's stock-information records whose stock area equals
        /// the supplier stock area of this line item; it is 0 when none match.
        /// </summary>
        public double StockAreaQtyOnHand
        {
            get
            {
                double qty = 0;
                foreach (IStockInformation info in this.Part.PartStockInformation)
                {
                    if (info.StockArea.StockArea == this.SupplierStockArea.StockArea)
                    {
                        qty += info.QuantityOnHand;
                    }
                }
                return qty;
            }
        }
        /// <summary>
        /// Same summation as StockAreaQtyOnHand, but over QuantityAvailable.
        /// </summary>
        public double StockAreaAvailable
        {
            get
            {
                double qty = 0;
                foreach (IStockInformation info in this.Part.PartStockInformation)
                {
                    if (info.StockArea.StockArea == this.SupplierStockArea.StockArea)
                    {
                        qty += info.QuantityAvailable;
                    }
                }
                return qty;
            }
        }
        /// <summary>
        /// Display text for the current status, taken from the configured RequisitionStatus
        /// enumeration; any exception is passed on to the caller.
        /// </summary>
        public string DisplayStatus
        {
            get
            {
                string status = "";
                try
                {
                    EnumerationUtil statutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionStatus));
                    status = statutil.GetDisplayText(this.Status);
                }
                catch (Exception ex)
                {
                    new Result(-1, ResultSeverity.Error, ex);
                    throw ex;
                }
                return status;
            }
        }
        /// <summary>
        /// Display text for the request type from the configured RequisitionRequestType
        /// enumeration; any exception is passed on to the caller.
        /// </summary>
        public string DisplayRequestType
        {
            get
            {
                string requestType = "";
                try
                {
                    EnumerationUtil requesttypeutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(RequisitionRequestType));
                    requestType = requesttypeutil.GetDisplayText(this.RequestType);
                }
                catch (Exception ex)
                {
                    new Result(-1, ResultSeverity.Error, ex);
                    throw ex;
                }
                return requestType;
            }
        }
        #endregion
	}
}
