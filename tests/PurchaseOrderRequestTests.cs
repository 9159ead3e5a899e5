/*
 * Exercises purchase order requests, the rows that tie an approved requisition line to a purchase
 * order delivery, against a test database. Each test builds approved lines with Line and
 * ApprovedLines. It then either lets a purchase order turn those lines into PO lines, deliveries
 * and requests, or builds a bare delivery with Delivery and links a line to it through Request.
 * After each step Saved re-reads rows by key, so the assertions check what was stored rather than
 * the objects in memory. Every component is made through Mine with the per-test user, whose
 * employee the status changes record.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class PurchaseOrderRequestTests : TestDatabase
	{
		/// <summary>
		/// The one user every component of this class is made with; it is set before any test step
		/// runs.
		/// </summary>
		private readonly UserInfo m_oUser;

		/// <summary>Status changes write the user's employee into the line's history: each test has its own, saved.</summary>
		public PurchaseOrderRequestTests()
		{
			m_oUser = new UserInfo("TESTER", NewEmployee().EmployeeID);
		}

		[Fact]
		public void ApprovedLinesBecomePurchaseOrderLinesDeliveriesAndRequests()
		{
			IPartCatalog oPart = NewPart();
			LineItemSingleCollection oLines = ApprovedLines(Line(1, RequisitionRequestType.Purchase, oPart, 3), Line(2, RequisitionRequestType.Purchase, oPart, 2), Line(3, RequisitionRequestType.Purchase, null, 4));
			PurchaseOrder oPO = Mine<PurchaseOrder>("PurchaseOrder");
			Assert.True(oPO.Add().IsSuccess);
			Assert.True(oPO.AddRequisitionLineItem(oLines).IsSuccess);

			// One PO line for the part (both lines) and one for the text, each with an open delivery and a request per line.
			IPurchaseOrderLineItem[] aPOLines = Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).PurchaseOrderLineItems.Cast<IPurchaseOrderLineItem>().ToArray();
			// The two part lines share the first PO line, and the text line gets the second.
			Assert.Equal(new[] { PurchaseOrderItemType.Part, PurchaseOrderItemType.Text }, aPOLines.Select(l => l.LineItemType));
			Assert.Equal(oPart.PartKey, aPOLines[0].PartCatalog.PartKey);
			// 3 + 2 = 5 from the merged part lines, and 4 from the text line.
			Assert.Equal(new[] { 5.0, 4 }, aPOLines.Select(l => l.QuantityOrdered));
			foreach (IPurchaseOrderLineItem oPOLine in aPOLines)
			{
				IPurchaseOrderDelivery oDelivery = oPOLine.PurchaseOrderDeliveries.Cast<IPurchaseOrderDelivery>().Single();
				Assert.Equal(PurchaseOrderStatus.Open, oDelivery.DeliveryStatus);
				Assert.Equal(oPOLine.QuantityOrdered, oDelivery.Quantity);
				// The requests on a delivery add up to its quantity: for the part delivery, 3 + 2
				// = 5.
				Assert.Equal(oDelivery.Quantity, oDelivery.PurchaseOrderRequests.Cast<IPurchaseOrderRequest>().Sum(r => r.QuantityOrdered));
				Assert.Equal(oDelivery.Quantity, oDelivery.PurchaseOrderRequests.Cast<PurchaseOrderRequest>().Sum(r => r.PartsOrdered));	// one part a unit, or no unit of purchase (text)
			}
			// Reloads the lines so the status and quantities read below are the ones now stored.
			oLines.Load();
			foreach (ILineItemSingle oLine in oLines)
			{
				Assert.Equal(RequisitionStatus.Ordered, oLine.Status);
				Assert.Equal(oLine.Quantity, oLine.QuantityOrdered);
				Assert.Equal(aPOLines[oLine.LineItem == 3 ? 1 : 0].PurchaseOrderLineItemKey, oLine.POLineItem.PurchaseOrderLineItemKey);
			}
		}

		[Fact]
		public void RequestOrdersTheLineInStockUnitsIsCancelledWithItAndDeleted()
		{
			ILineItemSingle oLine = ApprovedLines(Line(1, RequisitionRequestType.Purchase, null, 10)).Cast<ILineItemSingle>().Single();
			PurchaseOrderDelivery oDelivery = Delivery(5, 2);	// five packs of two
			// The request is for 2 units of purchase, which is 2 × 2 = 4 stock units on the line.
			Assert.True(Request(oDelivery, oLine, 2).Add().IsSuccess);
			oLine = Saved<LineItemSingle>("LineItemSingle", oLine.LineItemSingleKey);
			Assert.Equal(RequisitionStatus.Ordered, oLine.Status);
			Assert.Equal(4, oLine.QuantityOrdered);
			Assert.Equal(oDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey, oLine.POLineItem.PurchaseOrderLineItemKey);

			// Update replaces the request's quantity rather than adding to it: 3 packs × 2 = 6 on
			// the line, not 4 + 6.
			Assert.True(Request(oDelivery, oLine, 3).Update().IsSuccess);
			Assert.Equal(6, Saved<LineItemSingle>("LineItemSingle", oLine.LineItemSingleKey).QuantityOrdered);
			Assert.Equal(ServerApplication.GetMessage("NotEnoughQuantityAvailable"), Request(oDelivery, oLine, 6).Update().Message);	// 6 more units, 4 left

			// Cancelling every request on the delivery also cancels the requisition line they
			// order.
			PurchaseOrderRequestCollection oRequests = Mine<PurchaseOrderRequestCollection>("PurchaseOrderRequestCollection");
			oRequests.PurchaseOrderDelivery = oDelivery.PurchaseOrderDeliveryKey;
			Assert.True(oRequests.CancelPurchaseOrderRequests().IsSuccess);
			Assert.Equal(RequisitionStatus.Canceled, Saved<LineItemSingle>("LineItemSingle", oLine.LineItemSingleKey).Status);

			Assert.True(Request(oDelivery, oLine, 0).Delete().IsSuccess);	// gives the line its units back and unlinks it
			oLine = Saved<LineItemSingle>("LineItemSingle", oLine.LineItemSingleKey);
			Assert.Equal(0, oLine.QuantityOrdered);
			Assert.Equal(1, oLine.POLineItem.PurchaseOrderLineItemKey);
		}

		[Fact]
		public void ReceiptsAndReturnsMoveDeliveryLinePurchaseOrderRequestsAndRequisitionLines()
		{
			IPartCatalog oPart = NewPart();
			LineItemSingle oFirst = Line(1, RequisitionRequestType.Purchase, oPart, 3);
			oFirst.NeedDate = DateTime.Today.AddDays(1);	// received first, returned last
			LineItemSingle oSecond = Line(2, RequisitionRequestType.Purchase, oPart, 2);
			oSecond.NeedDate = DateTime.Today.AddDays(2);
			LineItemSingleCollection oLines = ApprovedLines(oFirst, oSecond);
			PurchaseOrder oPO = Mine<PurchaseOrder>("PurchaseOrder");
			Assert.True(oPO.Add().IsSuccess);
			Assert.True(oPO.AddRequisitionLineItem(oLines).IsSuccess);
			// Both lines name the one part, so the order has a single delivery of 5, and every
			// receipt and return below acts on it.
			int nDelivery = Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).PurchaseOrderDeliveries.Cast<IPurchaseOrderDelivery>().Single().PurchaseOrderDeliveryKey;

			// Two received go to the line needed first: the first line has 2 of its 3 and the
			// second has none, so the delivery and first line are partly done and the PO stays
			// open.
			Assert.True(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", nDelivery).ReceiptTransaction(1, 2).IsSuccess);
			AssertState(nDelivery, oLines, PurchaseOrderStatus.PartCompleted, 2, PurchaseOrderStatus.Open, new[] { 2.0, 0 }, RequisitionStatus.PartiallyReceived, RequisitionStatus.Ordered);

			// Three more make 5 of 5: the first line fills to 3, the second gets 2, and the
			// delivery, the PO and both lines close.
			Assert.True(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", nDelivery).ReceiptTransaction(1, 3).IsSuccess);
			AssertState(nDelivery, oLines, PurchaseOrderStatus.Completed, 5, PurchaseOrderStatus.Received, new[] { 3.0, 2 }, RequisitionStatus.Complete, RequisitionStatus.Complete);

			// One back from the later line, then two: its last one and one of the first line's.
			Assert.True(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", nDelivery).ReturnToVendorTransaction(1).IsSuccess);
			// After one unit comes back, the delivery holds 4 and reopens, while the first line
			// stays complete.
			AssertState(nDelivery, oLines, PurchaseOrderStatus.PartCompleted, 4, PurchaseOrderStatus.Open, new[] { 3.0, 1 }, RequisitionStatus.Complete, RequisitionStatus.PartiallyReceived);
			Assert.True(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", nDelivery).ReturnToVendorTransaction(2).IsSuccess);
			AssertState(nDelivery, oLines, PurchaseOrderStatus.PartCompleted, 2, PurchaseOrderStatus.Open, new[] { 2.0, 0 }, RequisitionStatus.PartiallyReceived, RequisitionStatus.Ordered);
		}

		/// <summary>
		/// Checks one state at every level a receipt touches: delivery status and received count,
		/// the PO line's received count, the PO status, and for each requisition line its received
		/// count, its status and its request's received count. The PO line must equal the delivery
		/// here because it has only that one delivery. aReceived and aStatus are in line-number
		/// order, matching the collection's ascending sort.
		/// </summary>
		private void AssertState(int nDelivery, LineItemSingleCollection oLines, PurchaseOrderStatus eDelivery, double dReceived, PurchaseOrderStatus ePO, double[] aReceived, params RequisitionStatus[] aStatus)
		{
			PurchaseOrderDelivery oDelivery = Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", nDelivery);
			Assert.Equal(eDelivery, oDelivery.DeliveryStatus);
			Assert.Equal(dReceived, oDelivery.QuantityReceived);
			Assert.Equal(dReceived, Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey).QuantityReceived);
			Assert.Equal(ePO, Saved<PurchaseOrder>("PurchaseOrder", oDelivery.PurchaseOrder.PurchaseOrderKey).POStatus);
			// Reloads so the lines show the counts stored by the latest transaction.
			oLines.Load();
			ILineItemSingle[] aLines = oLines.Cast<ILineItemSingle>().ToArray();
			Assert.Equal(aReceived, aLines.Select(l => l.QuantityReceived));
			Assert.Equal(aStatus, aLines.Select(l => l.Status));
			// A quantity of 0 leaves the request as loaded, so each request must carry the same
			// received count as its line.
			Assert.Equal(aReceived, aLines.Select(l => Request(oDelivery, l, 0).QuantityReceived));
		}

		/// <summary>
		/// Each case breaks one rule: 4 requested against a line of 3; an Issue line where only
		/// Purchase lines are accepted; 11 requested against a delivery of 10, though the line of
		/// 20 has room.
		/// </summary>
		[Theory]
		[InlineData(RequisitionRequestType.Purchase, 3, 4, "NotEnoughQuantityAvailable")]
		[InlineData(RequisitionRequestType.Issue, 3, 1, "OnlyPurchaseRequestType")]
		[InlineData(RequisitionRequestType.Purchase, 20, 11, "QuantityMoreThanDelivery")]
		public void RequestBreakingAQuantityOrTypeRuleIsRefused(RequisitionRequestType eType, double dLineQty, double dRequestQty, string sMessage)
		{
			ILineItemSingle oLine = ApprovedLines(Line(1, eType, null, dLineQty)).Cast<ILineItemSingle>().Single();
			// With QuantityPerUOP 0, the request's quantity is compared with the line as it
			// stands, so a request of 4 counts as 4 of the line's 3.
			PurchaseOrderDelivery oDelivery = Delivery(10, 0);

			Result oResult = Request(oDelivery, oLine, dRequestQty).Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(ServerApplication.GetMessage(sMessage), oResult.Message);
			// The message must be the resolved text, not the bare resource name.
			Assert.NotEqual(sMessage, oResult.Message);
			// The refused add wrote no request row.
			Assert.True(Request(oDelivery, oLine, 0).LoadByKey().IsNoDataFound);
			oLine = Saved<LineItemSingle>("LineItemSingle", oLine.LineItemSingleKey);
			// The line is left approved with nothing ordered.
			Assert.Equal(RequisitionStatus.Approved, oLine.Status);
			Assert.Equal(0, oLine.QuantityOrdered);
		}

		[Theory]
		[InlineData(true, 9017999)]
		[InlineData(false, 9017998)]
		public void DeliveryWithReceiptsOrRequestsIsNotDeleted(bool bReceipt, long nCode)
		{
			// A receipt row or a request row is hung on a delivery of 10 before the delete is
			// tried.
			PurchaseOrderDelivery oDelivery = Delivery(10, 0);
			if (bReceipt)
			{
				// A receipt that only points at the delivery's key is enough; nothing else on it
				// is set.
				IReceiptTransaction oReceipt = (IReceiptTransaction)ServerApplication.NewComponent("Welririx.Inventory.ReceiptTransaction", m_oUser);
				oReceipt.SetDataValue("PODELIVERYKEY", oDelivery.PurchaseOrderDeliveryKey);
				Assert.True(oReceipt.Add().IsSuccess);
			}
			else
				Assert.True(Request(oDelivery, ApprovedLines(Line(1, RequisitionRequestType.Purchase, null, 1)).Cast<ILineItemSingle>().Single(), 1).Add().IsSuccess);

			// Each case expects its own result code, and the delivery row must still be there
			// afterwards.
			Assert.Equal(nCode, Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oDelivery.PurchaseOrderDeliveryKey).Delete().Code);
			Assert.False(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oDelivery.PurchaseOrderDeliveryKey).LoadByKey().IsNoDataFound);
		}

		#region Rows
		/// <summary>A component made for this test's user.</summary>
		private T Mine<T>(string sClass)
		{
			return New<T>(sClass, m_oUser);
		}

		/// <summary>A new component of the class for the saved row of that key, read from the database when first used.</summary>
		private T Saved<T>(string sClass, int nKey) where T : IComponent
		{
			T oComponent = Mine<T>(sClass);
			// The key column is chosen by class name; any name not listed, PurchaseOrderDelivery
			// included, is keyed by PODELIVERYKEY.
			oComponent.SetDataValue(sClass == "PurchaseOrder" ? "PURCHASEORDERKEY" : sClass == "PurchaseOrderLineItem" ? "POLINEITEMKEY" : sClass == "LineItemSingle" ? "LINEITEMSINGLEKEY" : "PODELIVERYKEY", nKey);
			return oComponent;
		}

		/// <summary>A requisition line, already approved (the approval workflow is not what these tests are about); text when no part.</summary>
		private LineItemSingle Line(int nLine, RequisitionRequestType eType, IPartCatalog oPart, double dQty)
		{
			LineItemSingle oLine = Mine<LineItemSingle>("LineItemSingle");
			oLine.LineItem = nLine;
			oLine.RequestType = eType;
			// A null part makes a text line with a fixed description; otherwise a part line on
			// that part.
			oLine.ItemType = oPart == null ? RequisitionItemType.Text : RequisitionItemType.Part;
			if (oPart == null)
				oLine.Description = "Safety gloves";
			else
				oLine.Part = oPart;
			oLine.Quantity = dQty;
			oLine.Status = RequisitionStatus.Approved;
			return oLine;
		}

		/// <summary>The lines, saved on a new requisition, as a collection read from the database.</summary>
		private LineItemSingleCollection ApprovedLines(params LineItemSingle[] aLines)
		{
			Requisition oRequisition = Mine<Requisition>("Requisition");
			// Lets the one Add below save the lines together with the requisition.
			oRequisition.ProcessCollectionsRecursively = true;
			foreach (LineItemSingle oLine in aLines)
				oRequisition.LineItems.AddItem(oLine);
			Assert.True(oRequisition.Add().IsSuccess);
			LineItemSingleCollection oLines = Mine<LineItemSingleCollection>("LineItemSingleCollection");
			oLines.Requisition = oRequisition.RequisitionKey;
			oLines.SetOrderBy("LineItem", OrderByDirection.Ascending);
			return oLines;
		}

		/// <summary>An open delivery on a new text line of a new purchase order.</summary>
		private PurchaseOrderDelivery Delivery(double dQty, double dPerUOP)
		{
			PurchaseOrder oPO = Mine<PurchaseOrder>("PurchaseOrder");
			// The PO is added first so its key exists for the line and the delivery.
			Assert.True(oPO.Add().IsSuccess);
			PurchaseOrderLineItem oPOLine = Mine<PurchaseOrderLineItem>("PurchaseOrderLineItem");
			oPOLine.PurchaseOrder.PurchaseOrderKey = oPO.PurchaseOrderKey;
			oPOLine.LineItemType = PurchaseOrderItemType.Text;
			// Stock units per unit of purchase; 2 turns a request of 2 into 4 units on the
			// requisition line.
			oPOLine.QuantityPerUOP = dPerUOP;
			Assert.True(oPOLine.Add().IsSuccess);
			PurchaseOrderDelivery oDelivery = Mine<PurchaseOrderDelivery>("PurchaseOrderDelivery");
			oDelivery.PurchaseOrder.PurchaseOrderKey = oPO.PurchaseOrderKey;
			oDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey = oPOLine.PurchaseOrderLineItemKey;
			oDelivery.Quantity = dQty;
			oDelivery.DeliveryStatus = PurchaseOrderStatus.Open;
			Assert.True(oDelivery.Add().IsSuccess);
			return oDelivery;
		}

		/// <summary>The request linking the line to the delivery, with the quantity ordered (none: left as saved).</summary>
		private PurchaseOrderRequest Request(IPurchaseOrderDelivery oDelivery, ILineItemSingle oLine, double dQty)
		{
			PurchaseOrderRequest oRequest = Mine<PurchaseOrderRequest>("PurchaseOrderRequest");
			// The delivery key and the requisition line key together pick out the request;
			// LoadByKey and Delete work from these two alone.
			oRequest.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = oDelivery.PurchaseOrderDeliveryKey;
			oRequest.RequisitionLine.LineItemSingleKey = oLine.LineItemSingleKey;
			if (dQty > 0)
				oRequest.QuantityOrdered = dQty;
			return oRequest;
		}
		#endregion
	}
}
