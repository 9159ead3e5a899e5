/*
 * Exercises purchase orders, their lines and their deliveries against a test database. The row
 * makers build a purchase order with its vendor, buyer and terms, then lines on it and deliveries
 * on a line, and each is saved as it is made. Saved then re-reads a row by key so the assertions
 * see stored values. The tests cover the add, find, update and delete cycle; numbers, quantities
 * and totals derived from deliveries; a PO status that follows its deliveries; bulk activation and
 * cancellation; deletes refused while child rows exist; and a refused add that leaves no open
 * transaction behind.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class PurchaseOrderTests : TestDatabase
	{
		#region Row makers
		/// <summary>
		/// Makes components of other modules, by their full moniker, for the shared User.
		/// </summary>
		private static T Other<T>(string sMoniker)
		{
			return (T)ServerApplication.NewComponent(sMoniker, User);
		}

		private static PurchaseOrder NewPurchaseOrder()
		{
			// The vendor, buyer and both terms are saved first so the PO can refer to them.
			IVendor oVendor = Other<IVendor>("Welririx.Resources.Vendor");
			IEmployee oBuyer = Other<IEmployee>("Welririx.Resources.Employee");
			oBuyer.EmployeeID = NewCode("E");
			IPaymentTerms oTerms = New<IPaymentTerms>("PaymentTerms");
			oTerms.Code = NewCode("P");
			IFOBTerms oFob = New<IFOBTerms>("FOBTerms");
			oFob.Code = NewCode("F");
			// The && stops at the first failed add, and the assert then fails without adding the
			// rest.
			Assert.True(oVendor.Add().IsSuccess && oBuyer.Add().IsSuccess && oTerms.Add().IsSuccess && oFob.Add().IsSuccess);

			PurchaseOrder oPO = New<PurchaseOrder>("PurchaseOrder");
			oPO.Vendor = oVendor;
			oPO.Buyer = oBuyer;
			oPO.PaymentTerms = oTerms;
			oPO.FOBTerms = oFob;
			Assert.True(oPO.Add().IsSuccess);
			return oPO;
		}

		private static PurchaseOrderLineItem NewLine(int nPO, decimal dUnitCost, int nPart = 0)
		{
			PurchaseOrderLineItem oLine = New<PurchaseOrderLineItem>("PurchaseOrderLineItem");
			oLine.PurchaseOrder.PurchaseOrderKey = nPO;
			oLine.UnitCost = dUnitCost;
			// A part key above 1 makes a part line on that part; any other value, including the
			// default 0, makes a service line.
			oLine.LineItemType = nPart > 1 ? PurchaseOrderItemType.Part : PurchaseOrderItemType.Service;
			if (nPart > 1)
				oLine.PartCatalog.PartKey = nPart;
			Assert.True(oLine.Add().IsSuccess);
			return oLine;
		}

		private static PurchaseOrderDelivery NewDelivery(IPurchaseOrderLineItem oLine, double dQty, PurchaseOrderStatus eStatus)
		{
			PurchaseOrderDelivery oDelivery = New<PurchaseOrderDelivery>("PurchaseOrderDelivery");
			oDelivery.PurchaseOrder.PurchaseOrderKey = oLine.PurchaseOrder.PurchaseOrderKey;
			oDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey = oLine.PurchaseOrderLineItemKey;
			oDelivery.Quantity = dQty;
			oDelivery.DeliveryStatus = eStatus;
			// These fixed values enter every delivery total: 2 × 4 + 5 + 10% of 8 = 13.8.
			oDelivery.EstimatedShippingCost = 5m;
			oDelivery.EstimatedTaxRate = 10;
			Assert.True(oDelivery.Add().IsSuccess);
			return oDelivery;
		}

		/// <summary>A new component of the class for the saved row of that key, read from the database when first used.</summary>
		private static T Saved<T>(string sClass, int nKey) where T : IComponent
		{
			T oComponent = New<T>(sClass);
			// Any class name other than the first two is keyed by PODELIVERYKEY.
			oComponent.SetDataValue(sClass == "PurchaseOrder" ? "PURCHASEORDERKEY" : sClass == "PurchaseOrderLineItem" ? "POLINEITEMKEY" : "PODELIVERYKEY", nKey);
			return oComponent;
		}
		#endregion

		[Fact]
		public void PurchaseOrderIsAddedFoundUpdatedAndDeleted()
		{
			PurchaseOrder oPO = NewPurchaseOrder();

			PurchaseOrderCollection oSearch = New<PurchaseOrderCollection>("PurchaseOrderCollection");
			// The vendor is new to this test, so the search finds just this purchase order.
			oSearch.Vendor = oPO.Vendor.VendorKey;
			Assert.True(oSearch.Load().IsSuccess);
			Assert.Equal(1, oSearch.Count);
			foreach (PurchaseOrder oFound in oSearch)
			{
				Assert.Equal(oPO.Buyer.EmployeeID, oFound.Buyer.EmployeeID);
				Assert.Equal(oPO.PaymentTerms.Code, oFound.PaymentTerms.Code);
				Assert.Equal(oPO.FOBTerms.Code, oFound.FOBTerms.Code);
				// Updates the found object itself; a fresh read below checks that the change was
				// stored.
				oFound.ReferenceNumber = "REF-2";
				Assert.True(oFound.Update().IsSuccess);
			}

			PurchaseOrder oChanged = Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey);
			Assert.Equal("REF-2", oChanged.ReferenceNumber);
			Assert.True(oChanged.Delete().IsSuccess);
			Assert.True(Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void LinesAreNumberedAndComputeStatusQuantitiesAndTotals()
		{
			PurchaseOrder oPO = NewPurchaseOrder();
			PurchaseOrderLineItem oFirst = NewLine(oPO.PurchaseOrderKey, 2m);
			PurchaseOrderLineItem oSecond = NewLine(oPO.PurchaseOrderKey, 3m);
			// Line numbers run 1, 2 in the order the lines are added to the purchase order.
			Assert.Equal(1, oFirst.POLineNumber);
			Assert.Equal(2, oSecond.POLineNumber);
			Assert.Equal("Pending", oSecond.LineItemStatus);	// no deliveries yet
			NewDelivery(oFirst, 4, PurchaseOrderStatus.Open);
			NewDelivery(oFirst, 6, PurchaseOrderStatus.Received);
			NewDelivery(oSecond, 1, PurchaseOrderStatus.Received);

			// A new unit cost is carried down to the deliveries' totals.
			PurchaseOrderLineItem oLine = Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oFirst.PurchaseOrderLineItemKey);
			oLine.UnitCost = 1m;
			// With QuantityPerUOP 2 the parts counts are 10 × 2 = 20 ordered and 6 × 2 = 12
			// received.
			oLine.QuantityPerUOP = 2;
			oLine.QuantityReceived = 6;
			Assert.True(oLine.Update().IsSuccess);

			oLine = Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oFirst.PurchaseOrderLineItemKey);
			// QuantityOrdered is the sum of the line's deliveries, 4 + 6.
			Assert.Equal(10, oLine.QuantityOrdered);
			Assert.Equal(20, oLine.PartsOrdered);
			Assert.Equal(12, oLine.PartsReceived);
			// One delivery still Open keeps the first line Pending, while the second line's only
			// delivery is Received.
			Assert.Equal("Pending", oLine.LineItemStatus);
			Assert.Equal("Received", Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oSecond.PurchaseOrderLineItemKey).LineItemStatus);
			// With unit cost 1 the totals are 1 × 4 + 5 + 0.4 = 9.4 and 1 × 6 + 5 + 0.6 = 11.6.
			// The second line adds 3 × 1 + 5 + 0.3 = 8.3 to the order total.
			Assert.Equal(9.4m + 11.6m, oLine.LineItemTotal);
			Assert.Equal(9.4m + 11.6m + 8.3m, Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).GetTotalCost());
		}

		[Fact]
		public void DeliveriesAreNumberedTotalledAndKeepTheLineQuantity()
		{
			PurchaseOrderLineItem oLine = NewLine(NewPurchaseOrder().PurchaseOrderKey, 2m);
			PurchaseOrderDelivery oFirst = NewDelivery(oLine, 4, PurchaseOrderStatus.Open);
			PurchaseOrderDelivery oSecond = NewDelivery(oLine, 6, PurchaseOrderStatus.Open);
			// Deliveries are numbered within their line in the order they are added.
			Assert.Equal(new[] { 1, 2 }, new[] { oFirst.DeliveryNumber, oSecond.DeliveryNumber });
			Assert.Equal(2m * 4 + 5m + 0.8m, oFirst.DeliveryTotal);
			Assert.Equal(10, Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).QuantityOrdered);

			PurchaseOrderDelivery oChanged = Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oSecond.PurchaseOrderDeliveryKey);
			oChanged.Quantity = 2;
			Assert.True(oChanged.Update().IsSuccess);
			// The total is recomputed from the new quantity: 2 × 2 + 5 + 0.4.
			Assert.Equal(2m * 2 + 5m + 0.4m, Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oSecond.PurchaseOrderDeliveryKey).DeliveryTotal);
			Assert.Equal(6, Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).QuantityOrdered);

			Assert.True(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oFirst.PurchaseOrderDeliveryKey).Delete().IsSuccess);
			Assert.Equal(2, Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).QuantityOrdered);
		}

		[Fact]
		public void PurchaseOrderStatusFollowsTheDeliveriesAndStampsThePartWhenReceived()
		{
			IPartCatalog oPart = Other<IPartCatalog>("Welririx.Inventory.PartCatalog");
			Assert.True(oPart.Add().IsSuccess);
			PurchaseOrder oPO = NewPurchaseOrder();
			PurchaseOrderLineItem oLine = NewLine(oPO.PurchaseOrderKey, 2m, oPart.PartKey);
			PurchaseOrderDelivery oDelivery = NewDelivery(oLine, 4, PurchaseOrderStatus.Draft);
			// With its only delivery in Draft, the PO is Draft too.
			Assert.Equal(PurchaseOrderStatus.Draft, Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).POStatus);

			// The same delivery, changed again: its purchase order must count the deliveries as they are now.
			foreach (PurchaseOrderStatus eStatus in new[] { PurchaseOrderStatus.Open, PurchaseOrderStatus.Cancelled, PurchaseOrderStatus.Received })
			{
				oDelivery.DeliveryStatus = eStatus;
				Assert.True(oDelivery.Update().IsSuccess);
				Assert.Equal(eStatus, Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).POStatus);
			}
			// A fresh part component, read by key, shows the date written when the delivery was
			// received.
			IPartCatalog oStamped = Other<IPartCatalog>("Welririx.Inventory.PartCatalog");
			oStamped.PartKey = oPart.PartKey;
			Assert.Equal(DateTime.Today, oStamped.LastPurchasedDate);
		}

		[Fact]
		public void DeliveriesAreActivatedAndCancelledTogether()
		{
			PurchaseOrderLineItem oLine = NewLine(NewPurchaseOrder().PurchaseOrderKey, 2m);
			// One New and one Cancelled delivery on the same PO.
			NewDelivery(oLine, 1, PurchaseOrderStatus.New);
			NewDelivery(oLine, 2, PurchaseOrderStatus.Cancelled);
			int nPO = oLine.PurchaseOrder.PurchaseOrderKey;

			PurchaseOrderDeliveryCollection oDeliveries = New<PurchaseOrderDeliveryCollection>("PurchaseOrderDeliveryCollection");
			oDeliveries.PurchaseOrder = nPO;
			// Activation moves New to Action and leaves Cancelled alone, and the PO becomes Open.
			Assert.True(oDeliveries.ActivateDeliveries().IsSuccess);
			Assert.Equal(new[] { PurchaseOrderStatus.Action, PurchaseOrderStatus.Cancelled }, Statuses(oDeliveries));
			Assert.Equal(PurchaseOrderStatus.Open, Saved<PurchaseOrder>("PurchaseOrder", nPO).POStatus);

			// Cancelling sets every delivery, and the PO, to Cancelled.
			Assert.True(oDeliveries.CancelDeliveries().IsSuccess);
			Assert.Equal(new[] { PurchaseOrderStatus.Cancelled, PurchaseOrderStatus.Cancelled }, Statuses(oDeliveries));
			Assert.Equal(PurchaseOrderStatus.Cancelled, Saved<PurchaseOrder>("PurchaseOrder", nPO).POStatus);
		}

		private static PurchaseOrderStatus[] Statuses(PurchaseOrderDeliveryCollection oDeliveries)
		{
			// Reloads so the statuses come from the stored rows, in the collection's load order.
			oDeliveries.Load();
			return oDeliveries.Cast<IPurchaseOrderDelivery>().Select(d => d.DeliveryStatus).ToArray();
		}

		[Fact]
		public void PurchaseOrderWithLinesIsNotDeleted()
		{
			PurchaseOrderLineItem oLine = NewLine(NewPurchaseOrder().PurchaseOrderKey, 2m);
			PurchaseOrder oPO = Saved<PurchaseOrder>("PurchaseOrder", oLine.PurchaseOrder.PurchaseOrderKey);
			// The delete returns this code and keeps both the PO row and its line while the line
			// exists.
			Assert.Equal(9013999, oPO.Delete().Code);
			Assert.False(Saved<PurchaseOrder>("PurchaseOrder", oPO.PurchaseOrderKey).LoadByKey().IsNoDataFound);
			Assert.False(Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void LineWithDeliveriesIsNotDeleted()
		{
			PurchaseOrderLineItem oLine = NewLine(NewPurchaseOrder().PurchaseOrderKey, 2m);
			PurchaseOrderDelivery oDelivery = NewDelivery(oLine, 1, PurchaseOrderStatus.Open);
			// The delete returns this code and keeps both the line and its delivery.
			Assert.Equal(9015999, Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).Delete().Code);
			Assert.False(Saved<PurchaseOrderLineItem>("PurchaseOrderLineItem", oLine.PurchaseOrderLineItemKey).LoadByKey().IsNoDataFound);
			Assert.False(Saved<PurchaseOrderDelivery>("PurchaseOrderDelivery", oDelivery.PurchaseOrderDeliveryKey).LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void RefusedDeliveryLeavesNoTransactionOpen()
		{
			PurchaseOrderLineItem oLine = NewLine(NewPurchaseOrder().PurchaseOrderKey, 2m);
			PurchaseOrderDelivery oDelivery = New<PurchaseOrderDelivery>("PurchaseOrderDelivery");
			// No purchase order key is set, only the line and a shipping method code that matches
			// nothing.
			oDelivery.PurchaseOrderLineItem.PurchaseOrderLineItemKey = oLine.PurchaseOrderLineItemKey;
			oDelivery.SetDataValue("SHIPMETHOD", NewCode("S"));	// names no shipment method
			Assert.Equal(9017003, oDelivery.Add().Code);

			// If the refused Add had left its transaction open, this add would run inside it and
			// vanish when the connection closes below. Finding the row afterwards shows it was
			// committed.
			IComponentCode oAfter = New<IComponentCode>("PaymentTerms");
			oAfter.Code = NewCode("A");
			Assert.True(oAfter.Add().IsSuccess);
			DataServices.DatabaseFolder = DataServices.DatabaseFolder;	// closes the connection: what was not committed is gone
			IComponentCode oKept = New<IComponentCode>("PaymentTerms");
			oKept.Code = oAfter.Code;
			Assert.False(oKept.LoadByKey().IsNoDataFound);
		}
	}
}
