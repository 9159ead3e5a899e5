/*
 * Drives requisitions through their approval and fulfilment workflow against a live data store and
 * checks the stored results. Each test builds its own approval levels, employees and requisitions
 * through the helpers at the bottom. Changes are made through one object, and then checked by
 * reloading a fresh object under a chosen user. The line-status history is read back per user, so
 * each user's history shows only the transitions that user made. Every level a test creates is
 * dropped at the end of that test.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	/// <summary>
	/// Inherits the temporary database folder and the New, NewCode and NewEmployee factories from
	/// TestDatabase.
	/// </summary>
	public class RequisitionWorkflowTests : TestDatabase
	{
		/// <summary>
		/// An approver's access name is this folder followed by a level name, which grants the
		/// right to approve lines covered by that level.
		/// </summary>
		private const string PurchaseFolder = "Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Purchase Request/";
		/// <summary>
		/// Shared counter that gives each created level a distinct, higher amount.
		/// </summary>
		private static int m_nLevels;

		[Fact]
		public void RequisitionIsSubmittedApprovedAndTakesTheEarliestNeedDate()
		{
			ReqApprovalLevel oLevel = NewLevel();
			UserInfo oRequester = NewUser(), oApprover = NewUser(PurchaseFolder + oLevel.Name);
			// Each line totals its given amount, so all three fall under oLevel. For example, if
			// the level is 10,010,000, the lines are 10,009,990, 10,009,980 and 10,009,970.
			int nKey = NewRequisition(oRequester, Line(1, oLevel.Amount - 10, new DateTime(2031, 5, 9)), Line(2, oLevel.Amount - 20, new DateTime(2031, 3, 4)), Line(3, oLevel.Amount - 30, null));

			// Submitting and approving each go through a freshly loaded object, so every assertion
			// reads stored state and not in-memory state.
			Assert.True(Load(nKey, oRequester).SubmitRequisition().IsSuccess);
			Assert.Equal(RequisitionStatus.Submitted, Load(nKey, oRequester).RequisitionStatus);
			Requisition oRequisition = Load(nKey, oApprover);
			Assert.True(oRequisition.ApproveRequisition().IsSuccess);
			// The need date is calculated after approval and saved. It is read back below as the
			// earliest dated line.
			Assert.True(oRequisition.CalculateNeedDate().IsSuccess);

			Requisition oSaved = Load(nKey, oRequester);
			Assert.Equal(RequisitionStatus.Approved, oSaved.RequisitionStatus);
			Assert.Equal(new DateTime(2031, 3, 4), oSaved.NeedDate); // the undated line 3 gives no date
			Assert.All(oSaved.LineItems.Cast<ILineItemSingle>(), l => Assert.Equal(RequisitionStatus.Approved, l.Status));
			Assert.Equal(new[] { "1 Pending to Pending Approval", "2 Pending to Pending Approval", "3 Pending to Pending Approval" }, History(oRequester, nKey));
			Assert.Equal(new[] { "1 Pending Approval to Approved", "2 Pending Approval to Approved", "3 Pending Approval to Approved" }, History(oApprover, nKey));
			DropLevel(oLevel);
		}

		[Fact]
		public void ApprovalIsRefusedWithoutTheRightOfTheCoveringLevel()
		{
			ReqApprovalLevel oLower = NewLevel(), oLevel = NewLevel();
			UserInfo oRequester = NewUser(), oApprover = NewUser(PurchaseFolder + oLower.Name);
			int nKey = NewRequisition(oRequester, Line(1, oLower.Amount - 10, null), Line(2, oLevel.Amount - 10, null));
			Assert.True(Load(nKey, oRequester).SubmitRequisition().IsSuccess);

			Assert.True(Load(nKey, oApprover).ApproveRequisition().IsSuccess);
			Requisition oSaved = Load(nKey, oRequester);
			Assert.Equal(RequisitionStatus.Submitted, oSaved.RequisitionStatus); // the least advanced line rules
			Assert.Equal(new[] { RequisitionStatus.Approved, RequisitionStatus.PendingApproval }, oSaved.LineItems.Cast<ILineItemSingle>().OrderBy(l => l.LineItem).Select(l => l.Status));
			Assert.Equal(new[] { "1 Pending Approval to Approved" }, History(oApprover, nKey));
			DropLevel(oLower);
			DropLevel(oLevel);
		}

		[Fact]
		public void RejectedThenCancelledRequisitionEndsCanceled()
		{
			ReqApprovalLevel oLevel = NewLevel();
			UserInfo oRequester = NewUser(), oApprover = NewUser(PurchaseFolder + oLevel.Name);
			int nKey = NewRequisition(oRequester, Line(1, oLevel.Amount - 10, null), Line(2, oLevel.Amount - 20, null));
			Assert.True(Load(nKey, oRequester).SubmitRequisition().IsSuccess);

			// Rejection cancels the header but leaves the lines Rejected. The later
			// CancelRequisition moves those lines on to Canceled.
			Assert.True(Load(nKey, oApprover).RejectRequisition().IsSuccess);
			Requisition oRejected = Load(nKey, oRequester);
			Assert.Equal(RequisitionStatus.Canceled, oRejected.RequisitionStatus);
			Assert.All(oRejected.LineItems.Cast<ILineItemSingle>(), l => Assert.Equal(RequisitionStatus.Rejected, l.Status));
			Assert.True(oRejected.CancelRequisition().IsSuccess);
			Requisition oCanceled = Load(nKey, oRequester);
			Assert.Equal(RequisitionStatus.Canceled, oCanceled.RequisitionStatus);
			Assert.All(oCanceled.LineItems.Cast<ILineItemSingle>(), l => Assert.Equal(RequisitionStatus.Canceled, l.Status));
			Assert.Equal(new[] { "1 Pending Approval to Rejected", "2 Pending Approval to Rejected" }, History(oApprover, nKey));
			Assert.Equal(new[] { "1 Pending to Pending Approval", "2 Pending to Pending Approval", "1 Rejected to Canceled", "2 Rejected to Canceled" }, History(oRequester, nKey));
			DropLevel(oLevel);
		}

		[Fact]
		public void HeaderStatusIsTheLeastAdvancedLinesWhateverTheLineOrder()
		{
			UserInfo oUser = NewUser();
			LineItemSingle oWithdrawn = Line(2, 0, null);
			oWithdrawn.Status = RequisitionStatus.CancelledRequisition;
			// Both statuses are set before the save, so no history is written. The header status
			// comes only from the stored lines.
			int nKey = NewRequisition(oUser, Approved(Line(1, 0, null)), oWithdrawn);
			Assert.Equal(RequisitionStatus.Approved, Load(nKey, oUser).RequisitionStatus);
		}

		[Fact]
		public void IssueTransferAndPurchaseLinesMoveToComplete()
		{
			UserInfo oUser = NewUser();
			int nKey = NewRequisition(oUser, Approved(Line(1, 0, null, RequisitionRequestType.Issue)), Approved(Line(2, 0, null, RequisitionRequestType.Transfer)), Approved(Line(3, 0, null)));
			// Each line is loaded on its own object, and its steps are written as oUser's changes.
			LineItemSingle oIssue = LineOf(nKey, 1, oUser), oTransfer = LineOf(nKey, 2, oUser), oPurchase = LineOf(nKey, 3, oUser);

			// No issued, accepted or received quantity is set yet. Issue therefore ends Partially
			// Issued and receipt ends Partially Received, as the history below shows.
			foreach (Func<Result> fStep in new Func<Result>[] { oIssue.LineItemBackordered, oIssue.LineItemReady, oIssue.LineItemPicked, oIssue.LineItemIssued,
				oTransfer.LineItemReady, oTransfer.LineItemPicked, oTransfer.LineItemInTransit, oTransfer.LineItemTransferred, oTransfer.LineItemAccepted,
				oPurchase.LineItemOrdered, oPurchase.LineItemReceived })
				Assert.True(fStep().IsSuccess);
			oIssue.QuantityIssued = 2;
			// With 1 of quantity 2 accepted, Complete sends the transfer line from Accepted back
			// to Transferred to Store.
			oTransfer.QuantityAccepted = 1; // part accepted: back to Transferred, then accepted in full
			oPurchase.QuantityReceived = 2;
			foreach (LineItemSingle oLine in new[] { oIssue, oTransfer, oPurchase })
				Assert.True(oLine.LineItemComplete().IsSuccess);
			oTransfer.QuantityAccepted = 2;
			Assert.True(oTransfer.LineItemAccepted().IsSuccess);
			Assert.True(oTransfer.LineItemComplete().IsSuccess);

			// The lines are reloaded so the statuses are the saved ones.
			Assert.All(new[] { 1, 2, 3 }, n => Assert.Equal(RequisitionStatus.Complete, LineOf(nKey, n, oUser).Status));
			Assert.Equal(new[] { "1 Approved to Backordered", "1 Backordered to Ready", "1 Ready to Picked", "1 Picked to Partially Issued",
				"2 Approved to Ready", "2 Ready to Picked", "2 Picked to In Transit to Store", "2 In Transit to Store to Transferred to Store", "2 Transferred to Store to Accepted",
				"3 Approved to Ordered", "3 Ordered to Partially Received",
				"1 Partially Issued to Complete", "2 Accepted to Transferred to Store", "3 Partially Received to Complete",
				"2 Transferred to Store to Accepted", "2 Accepted to Complete" }, History(oUser, nKey));
		}

		[Fact]
		public void AChangeAskedFromAWrongStateChangesNothing()
		{
			UserInfo oUser = NewUser();
			int nKey = NewRequisition(oUser, Line(1, 0, null), Approved(Line(2, 0, null, RequisitionRequestType.Issue)), Line(3, 0, null, RequisitionRequestType.Transfer));
			LineItemSingle oPending = LineOf(nKey, 1, oUser), oIssue = LineOf(nKey, 2, oUser), oTransfer = LineOf(nKey, 3, oUser);
			Assert.True(oTransfer.CancelLineItem().IsSuccess);

			// Each call asks for a change not allowed from the line's current state. Each one
			// still succeeds, and the statuses and the single history row below show that nothing
			// changed.
			foreach (Func<Result> fStep in new Func<Result>[] { oPending.ApproveLineItem, oPending.LineItemOrdered, oIssue.LineItemInTransit, oIssue.LineItemComplete, oTransfer.LineItemComplete })
				Assert.True(fStep().IsSuccess);

			Assert.Equal(new[] { RequisitionStatus.Pending, RequisitionStatus.Approved, RequisitionStatus.Canceled }, new[] { 1, 2, 3 }.Select(n => LineOf(nKey, n, oUser).Status));
			Assert.Equal(new[] { "3 Pending to Canceled" }, History(oUser, nKey));
		}

		[Fact]
		public void WorkListsShowTheRequestersLinesAndTheLinesOfChosenLevels()
		{
			ReqApprovalLevel oLow = NewLevel(), oHigh = NewLevel();
			UserInfo oRequester = NewUser();
			int nKey = NewRequisition(oRequester, Line(1, oLow.Amount - 10, null), Line(2, oHigh.Amount - 10, null), Approved(Line(3, 0, null, RequisitionRequestType.Issue)));
			Assert.True(Load(nKey, oRequester).SubmitRequisition().IsSuccess);
			// An empty line object used only to run the work-list queries as the requester.
			LineItemSingle oLines = New<LineItemSingle>("LineItemSingle", oRequester);
			DataTable oTable;

			Assert.True(oLines.LoadPendingApprovalsDataTable(oRequester.Employee.EmployeeID, out oTable).IsSuccess);
			Assert.Equal(new[] { "1 Purchase " + oLow.Name, "2 Purchase " + oHigh.Name }, Rows(oTable, nKey));
			// gcAmount comes back as a double holding the line total, which is the level amount
			// minus 10.
			Assert.Equal((double)oLow.Amount - 10, oTable.Rows[0]["gcAmount"]);
			Assert.True(oLines.LoadReviewedApprovalsDataTable(oRequester.Employee.EmployeeID, out oTable).IsSuccess);
			Assert.Equal(new[] { "3 Issue Approved" }, Rows(oTable, nKey));
			// Level keys are joined with semicolons, and a trailing separator is accepted. Only
			// lines whose covering level is listed are returned.
			Assert.True(oLines.LoadApprovalsForReviewDataTable(oHigh.ReqApprovalLevelKey + ";", out oTable).IsSuccess);
			Assert.Equal(new[] { "2 Purchase " + oHigh.Name }, Rows(oTable, nKey));
			Assert.True(oLines.LoadApprovalsForReviewDataTable(oLow.ReqApprovalLevelKey + ";" + oHigh.ReqApprovalLevelKey, out oTable).IsSuccess);
			Assert.Equal(new[] { "1 Purchase " + oLow.Name, "2 Purchase " + oHigh.Name }, Rows(oTable, nKey));
			DropLevel(oLow);
			DropLevel(oHigh);
		}

		#region Rows
		/// <summary>
		/// Adds a Purchase approval level with a unique name. The first call in a run gives
		/// 10,010,000 and the second gives 10,020,000. Callers must drop it with DropLevel.
		/// </summary>
		private static ReqApprovalLevel NewLevel()
		{
			ReqApprovalLevel oLevel = New<ReqApprovalLevel>("ReqApprovalLevel");
			oLevel.Name = NewCode("WF");
			oLevel.Amount = 10000000m + 10000m * System.Threading.Interlocked.Increment(ref m_nLevels); // above every other test's level
			oLevel.ApprovalType = RequisitionApprovalType.Purchase;
			Assert.True(oLevel.Add().IsSuccess);
			return oLevel;
		}

		private static void DropLevel(ReqApprovalLevel oLevel)
		{
			Assert.True(oLevel.Delete().IsSuccess);
		}

		/// <summary>
		/// Saves a new employee and returns a user for it whose ID is "U" plus the employee ID. The
		/// access names become that user's rights.
		/// </summary>
		private static UserInfo NewUser(params string[] aAccessNames)
		{
			IEmployee oEmployee = NewEmployee();
			return new UserInfo("U" + oEmployee.EmployeeID, oEmployee.EmployeeID, aAccessNames);
		}

		/// <summary>
		/// Builds an unsaved text line of quantity 2. Halving the amount into the unit price makes
		/// the line total equal dAmount, for example 100 gives 50 each. The need date is left unset
		/// when null.
		/// </summary>
		private static LineItemSingle Line(int nLine, decimal dAmount, DateTime? dtNeed, RequisitionRequestType eType = RequisitionRequestType.Purchase)
		{
			LineItemSingle oLine = New<LineItemSingle>("LineItemSingle");
			oLine.LineItem = nLine;
			oLine.RequestType = eType;
			oLine.ItemType = RequisitionItemType.Text;
			oLine.Description = "Line " + nLine;
			oLine.Quantity = 2;
			oLine.EstimatedUnitPrice = (double)dAmount / 2;
			if (dtNeed.HasValue)
				oLine.NeedDate = dtNeed.Value;
			return oLine;
		}

		/// <summary>
		/// Sets the status directly before the requisition is saved, so the line starts Approved
		/// without any workflow transition or history.
		/// </summary>
		private static LineItemSingle Approved(LineItemSingle oLine)
		{
			oLine.Status = RequisitionStatus.Approved;
			return oLine;
		}

		private static LineItemSingle LineOf(int nRequisition, int nLine, UserInfo oUser)
		{
			// Single throws unless the reloaded requisition has exactly one line with that number.
			return Load(nRequisition, oUser).LineItems.Cast<LineItemSingle>().Single(l => l.LineItem == nLine);
		}

		/// <summary>The rows of a work list that belong to the requisition, as "line type level" or "line type status".</summary>
		private static string[] Rows(DataTable oTable, int nRequisition)
		{
			// Work lists span every requisition in the store, so rows are filtered to this
			// requisition. A table with a gcStatus column shows the status, and otherwise the
			// approval level is shown.
			return oTable.Rows.Cast<DataRow>().Where(r => (int)r["gcRequisitionNum"] == nRequisition).OrderBy(r => r["gcLineItem"])
				.Select(r => r["gcLineItem"] + " " + r["gcApprovalType"] + " " + (oTable.Columns.Contains("gcStatus") ? r["gcStatus"] : r["gcApprovalLevel"])).ToArray();
		}

		/// <summary>
		/// Saves the header and its lines together, because recursive collection processing is on.
		/// Returns the key that Add assigned.
		/// </summary>
		private static int NewRequisition(UserInfo oRequester, params LineItemSingle[] aLines)
		{
			Requisition oRequisition = New<Requisition>("Requisition", oRequester);
			oRequisition.Requester.EmployeeID = oRequester.Employee.EmployeeID;
			oRequisition.ProcessCollectionsRecursively = true;
			foreach (LineItemSingle oLine in aLines)
				oRequisition.LineItems.AddItem(oLine);
			Assert.True(oRequisition.Add().IsSuccess);
			return oRequisition.RequisitionKey;
		}

		/// <summary>
		/// Only the key is set on a new component created under oUser. Workflow calls made through
		/// it are recorded as oUser's changes.
		/// </summary>
		private static Requisition Load(int nKey, UserInfo oUser)
		{
			Requisition oRequisition = New<Requisition>("Requisition", oUser);
			oRequisition.RequisitionKey = nKey;
			return oRequisition;
		}

		/// <summary>The status changes the user wrote on the requisition's lines, as "line change".</summary>
		private static string[] History(UserInfo oUser, int nRequisition)
		{
			// Filters by change user and requisition, and orders by history key so rows come back
			// in the order they were written.
			LineItemStatusHistoryCollection oHistory = New<LineItemStatusHistoryCollection>("LineItemStatusHistoryCollection");
			oHistory.ChangeUser = oUser.Employee.EmployeeID;
			oHistory.SetDataValue("REQUISITION", nRequisition);
			oHistory.SetOrderBy("LineItemStatusHistoryKey", OrderByDirection.Ascending);
			Assert.True(oHistory.Load().IsSuccess);
			// Checks that every history row was stamped within the last minute.
			Assert.All(oHistory.Cast<ILineItemStatusHistory>(), h => Assert.InRange(h.ChangeDate, DateTime.Now.AddMinutes(-1), DateTime.Now));
			return oHistory.Cast<ILineItemStatusHistory>().Select(h => h.LineItem + " " + h.Change).ToArray();
		}
		#endregion
	}
}
