/*
 * Exercises requisitions and their lines against a test database. The tests add a requisition with
 * its lines, load it, update it and delete it; find lines by requisition; read the stock figures
 * and display texts a line derives; save and find status history rows; and check two adds that
 * must be refused. NewRequisition sets ProcessCollectionsRecursively so the lines are saved with
 * the header. Each test then reads back through new components keyed by the saved key.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class RequisitionTests : TestDatabase
	{
		[Fact]
		public void RequisitionIsAddedWithItsLinesUpdatedAndDeleted()
		{
			IEmployee oRequester = NewEmployee();
			IStockArea oArea = NewStockArea();
			Requisition oRequisition = NewRequisition(oRequester, oArea, PurchaseLine(NewPart(), 1), TextLine(2));
			Assert.True(oRequisition.Add().IsSuccess);

			Requisition oLoaded = New<Requisition>("Requisition");
			// Setting the key is enough for the properties below to come from the stored row.
			oLoaded.RequisitionKey = oRequisition.RequisitionKey;
			Assert.Equal(oRequester.EmployeeID, oLoaded.Requester.EmployeeID);
			Assert.Equal(oArea.StockArea, oLoaded.RequestingStockArea.StockArea);
			// A newly added requisition starts as AwaitingSubmission.
			Assert.Equal(RequisitionStatus.AwaitingSubmission, oLoaded.RequisitionStatus);
			Assert.Equal(2, oLoaded.LineItems.Count);
			oLoaded.DeliveryInformation = "Dock 2";
			Assert.True(oLoaded.Update().IsSuccess);

			Requisition oChanged = New<Requisition>("Requisition");
			oChanged.RequisitionKey = oRequisition.RequisitionKey;
			Assert.Equal("Dock 2", oChanged.DeliveryInformation);
			// The lines are deleted one by one before the header's Delete.
			foreach (ILineItemSingle oLine in oChanged.LineItems)
				Assert.True(oLine.Delete().IsSuccess);
			Assert.True(oChanged.Delete().IsSuccess);
			Assert.True(oChanged.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void LinesAreFoundByRequisitionUpdatedAndDeleted()
		{
			Requisition oRequisition = NewRequisition(NewEmployee(), NewStockArea(), PurchaseLine(NewPart(), 1));
			Assert.True(oRequisition.Add().IsSuccess);
			LineItemSingle oText = TextLine(2);
			// Attached to the saved requisition and added on its own, not through the header.
			oText.Requisition = oRequisition;
			Assert.True(oText.Add().IsSuccess);

			LineItemSingleCollection oLines = New<LineItemSingleCollection>("LineItemSingleCollection");
			oLines.Requisition = oRequisition.RequisitionKey;
			Assert.True(oLines.Load().IsSuccess);
			Assert.Equal(2, oLines.Count);
			// The purchase line gets quantity 9 and the text line is deleted, so the reload shows
			// one line with 9.
			foreach (LineItemSingle oLine in oLines)
			{
				if (oLine.RequestType == RequisitionRequestType.Purchase)
				{
					oLine.Quantity = 9;
					Assert.True(oLine.Update().IsSuccess);
				}
				else
					Assert.True(oLine.Delete().IsSuccess);
			}

			Assert.True(oLines.Load().IsSuccess);
			Assert.Equal(1, oLines.Count);
			foreach (ILineItemSingle oLine in oLines)
				Assert.Equal(9, oLine.Quantity);
		}

		[Fact]
		public void LineReadsStockAndDisplayTextsFromTheData()
		{
			IPartCatalog oPart = NewPart();
			IStockArea oSupplier = NewStockArea();
			// Two stock rows sit in the supplier area, on hand 5 and 7 and available 3 and 4, plus
			// one in another area that must not count.
			NewStockInformation(oPart, oSupplier, true, 5, 3);
			NewStockInformation(oPart, oSupplier, true, 7, 4);
			NewStockInformation(oPart, NewStockArea(), true, 100, 100);
			LineItemSingle oNew = PurchaseLine(oPart, 1);
			oNew.SupplierStockArea = oSupplier;
			Assert.True(NewRequisition(NewEmployee(), NewStockArea(), oNew).Add().IsSuccess);

			LineItemSingle oLine = New<LineItemSingle>("LineItemSingle");
			oLine.LineItemSingleKey = oNew.LineItemSingleKey;
			// 5 + 7 = 12 on hand and 3 + 4 = 7 available, summed over the supplier area only.
			Assert.Equal(12, oLine.StockAreaQtyOnHand);
			Assert.Equal(7, oLine.StockAreaAvailable);
			Assert.Equal("Pending", oLine.DisplayStatus);
			Assert.Equal("Purchase", oLine.DisplayRequestType);
		}

		[Fact]
		public void StatusHistoryRowsAreSavedAndFound()
		{
			// A new employee, so the search by ChangeUser finds only the two rows written here.
			IEmployee oUser = NewEmployee();
			foreach (string sChange in new[] { "Pending to Pending Approval", "Pending Approval to Approved" })
			{
				ILineItemStatusHistory oHistory = New<ILineItemStatusHistory>("LineItemStatusHistory");
				oHistory.Change = sChange;
				oHistory.ChangeDate = DateTime.Now;
				oHistory.LineItem = 1;
				oHistory.Requisition = 7;
				oHistory.ChangeUser.EmployeeID = oUser.EmployeeID;
				Assert.True(oHistory.AddLineItemStatusHistory().IsSuccess);
			}

			LineItemStatusHistoryCollection oFound = New<LineItemStatusHistoryCollection>("LineItemStatusHistoryCollection");
			oFound.ChangeUser = oUser.EmployeeID;
			Assert.True(oFound.Load().IsSuccess);
			Assert.Equal(2, oFound.Count);
			foreach (ILineItemStatusHistory oHistory in oFound)
				Assert.Equal(7, oHistory.Requisition);
		}

		[Fact]
		public void PurchaseOfAPartTheRequestingAreaMayNotOrderIsRefused()
		{
			IPartCatalog oPart = NewPart();
			IStockArea oArea = NewStockArea();
			// CanBeOrdered is false for the requesting area, which is what makes the purchase line
			// refused.
			NewStockInformation(oPart, oArea, false, 1, 1);
			Requisition oRequisition = NewRequisition(NewEmployee(), oArea, PurchaseLine(oPart, 1));

			Result oResult = oRequisition.Add();
			Assert.Equal(8977999, oResult.Code);
			Assert.Equal(ServerApplication.GetMessage("PurchaseRequestNotAllowed"), oResult.Message);
			// The refusal comes before the requisition gets a key, and no line row for the part is
			// stored.
			Assert.Equal(0, oRequisition.RequisitionKey);
			LineItemSingleCollection oLines = New<LineItemSingleCollection>("LineItemSingleCollection");
			oLines.SetDataValue("PRTKEY", oPart.PartKey);
			Assert.True(oLines.Load().IsNoDataFound);
		}

		[Fact]
		public void LineWithAnUnknownPartIsRefusedOnAdd()
		{
			LineItemSingle oLine = TextLine(1);
			// PRTKEY is set directly on a text line, to a key no part is saved under.
			oLine.SetDataValue("PRTKEY", 999999);
			Requisition oRequisition = NewRequisition(NewEmployee(), NewStockArea(), oLine);

			Result oResult = oRequisition.Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(8979003, oResult.Code);
			// Here the requisition did get a key, but its row is gone afterwards, so the header's
			// insert is not kept when a line fails.
			Assert.True(oRequisition.RequisitionKey > 1);
			Requisition oGone = New<Requisition>("Requisition");
			oGone.RequisitionKey = oRequisition.RequisitionKey;
			Assert.True(oGone.LoadByKey().IsNoDataFound);
		}

		#region Rows
		/// <summary>
		/// Makes components of other modules, by their full moniker, for the shared User.
		/// </summary>
		private static T Make<T>(string sMoniker)
		{
			return (T)ServerApplication.NewComponent(sMoniker, User);
		}

		private static Requisition NewRequisition(IEmployee oRequester, IStockArea oArea, params LineItemSingle[] aLines)
		{
			Requisition oRequisition = New<Requisition>("Requisition");
			oRequisition.Requester = oRequester;
			oRequisition.RequestingStockArea = oArea;
			oRequisition.ProcessCollectionsRecursively = true;
			foreach (LineItemSingle oLine in aLines)
				oRequisition.LineItems.AddItem(oLine);
			return oRequisition;
		}

		private static LineItemSingle PurchaseLine(IPartCatalog oPart, int nLine)
		{
			LineItemSingle oLine = New<LineItemSingle>("LineItemSingle");
			oLine.LineItem = nLine;
			oLine.RequestType = RequisitionRequestType.Purchase;
			oLine.ItemType = RequisitionItemType.Part;
			oLine.Part = oPart;
			// Purchase lines ask for 3 of a part; text lines ask for 2 as Issue requests.
			oLine.Quantity = 3;
			return oLine;
		}

		private static LineItemSingle TextLine(int nLine)
		{
			LineItemSingle oLine = New<LineItemSingle>("LineItemSingle");
			oLine.LineItem = nLine;
			oLine.RequestType = RequisitionRequestType.Issue;
			oLine.ItemType = RequisitionItemType.Text;
			oLine.Description = "Safety gloves";
			oLine.Quantity = 2;
			return oLine;
		}

		private static IStockArea NewStockArea()
		{
			IStockArea oArea = Make<IStockArea>("Welririx.Inventory.StockArea");
			oArea.StockArea = NewCode("A");
			Assert.True(oArea.Add().IsSuccess);
			return oArea;
		}

		private static void NewStockInformation(IPartCatalog oPart, IStockArea oArea, bool bCanBeOrdered, double dOnHand, double dAvailable)
		{
			IStockInformation oInformation = Make<IStockInformation>("Welririx.Inventory.StockInformation");
			oInformation.SetDataValue("PRTKEY", oPart.PartKey);
			oInformation.StockArea = oArea;
			// Marks the stock row as the primary location.
			oInformation.SetDataValue("PRIMARYLOC", "Y");
			oInformation.CanBeOrdered = bCanBeOrdered;
			oInformation.QuantityOnHand = dOnHand;
			oInformation.QuantityAvailable = dAvailable;
			Assert.True(oInformation.Add().IsSuccess);
		}
		#endregion
	}
}
