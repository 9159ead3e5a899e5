/*
 * Runs the components end to end against a new database. It adds, loads, updates, searches and
 * deletes code-table rows, then takes one requisition line through approval, a purchase order and
 * two partial receipts. Every component comes from ServerApplication.NewComponent by its full type
 * name, with the same user. Each step prints the Result it got, so the run can be followed on the
 * console. The purchasing steps depend on their order: the employee is added before the
 * requisition names it, and the line is submitted and approved before it is put onto the order.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Resources;

namespace Welririx.Example
{
	/// <summary>Runs the code tables and a purchase through ServerApplication.NewComponent on a fresh database.</summary>
	public static class Program
	{
		public static void Main()
		{
			// A new GUID in the folder name gives each run its own database folder, so the Add
			// calls below do not meet rows left by an earlier run.
			DataServices.DatabaseFolder = Path.Combine(Path.GetTempPath(), "welririx-example-" + Guid.NewGuid().ToString("N"));
			UserInfo oUser = new UserInfo("EXAMPLE", "E100");
			Console.WriteLine("Database: " + DataServices.DatabaseFolder);

			#region Code tables
			// Each pair is a code and its description; both terms go through the same component
			// type, one new instance per row.
			foreach (string[] aTerms in new[] { new[] { "NET30", "Net 30 days" }, new[] { "NET60", "Net 60 days" } })
			{
				IPaymentTerms oTerms = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
				oTerms.Code = aTerms[0];
				oTerms.SetDataValue("DESCRIPT", aTerms[1]);
				Console.WriteLine("Add payment terms " + aTerms[0] + ": " + oTerms.Add());
			}
			IFOBTerms oFOB = (IFOBTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.FOBTerms", oUser);
			oFOB.Code = "ORIGIN";
			oFOB.SetDataValue("DESCRIPT", "FOB origin");
			Console.WriteLine("Add FOB terms ORIGIN: " + oFOB.Add());

			// A separate instance with only the code set shows that LoadByKey brings back the
			// other columns, here the description written above, before it is changed and saved
			// with Update.
			IPaymentTerms oLoaded = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oLoaded.Code = "NET30";
			Console.WriteLine("Load NET30: " + oLoaded.LoadByKey() + ", description '" + oLoaded.GetDataValue("DESCRIPT") + "'");
			oLoaded.SetDataValue("DESCRIPT", "Net 30 days from invoice");
			Console.WriteLine("Update NET30: " + oLoaded.Update());

			// The code is set on the collection before Load as the value to search for; Count and
			// the loop below are read only after Load has run.
			PaymentTermsCollection oSearch = (PaymentTermsCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTermsCollection", oUser);
			oSearch.Code = "NET30";
			Console.WriteLine("Search NET30: " + oSearch.Load() + ", found " + oSearch.Count);
			foreach (IPaymentTerms oFound in oSearch)
				Console.WriteLine("  " + oFound.Code + ": " + oFound.GetDataValue("DESCRIPT"));

			IPaymentTerms oDeleted = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oDeleted.Code = "NET60";
			Console.WriteLine("Delete NET60: " + oDeleted.Delete());
			// A fresh instance is loaded, so the check reads the database and not what the deleted
			// object still holds; IsNoDataFound on the Result tells that the row is gone.
			oDeleted = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oDeleted.Code = "NET60";
			Console.WriteLine("Load NET60 again: no data found = " + oDeleted.LoadByKey().IsNoDataFound);
			#endregion

			#region Purchasing: a requisition line approved, put onto a purchase order and received
			IEmployee oEmployee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", oUser);
			oEmployee.EmployeeID = "E100";	// the user's employee, named in the line's status history
			Console.WriteLine("Add employee E100: " + oEmployee.Add());
			// The line is never added by itself: it is placed in the requisition's LineItems
			// before the requisition's Add, with ProcessCollectionsRecursively set first.
			Requisition oRequisition = (Requisition)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.Requisition", oUser);
			oRequisition.Requester = oEmployee;
			oRequisition.ProcessCollectionsRecursively = true;
			LineItemSingle oLine = (LineItemSingle)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingle", oUser);
			oLine.LineItem = 1;
			oLine.RequestType = RequisitionRequestType.Purchase;
			oLine.ItemType = RequisitionItemType.Text;
			oLine.Description = "Safety gloves";
			oLine.Quantity = 10;
			oRequisition.LineItems.AddItem(oLine);
			Console.WriteLine("Add requisition with a purchase line of 10: " + oRequisition.Add());
			// Submit runs before approve, and both Results are printed on one line.
			Console.WriteLine("Submit: " + oRequisition.SubmitRequisition() + "; approve: " + oRequisition.ApproveRequisition());
			// This collection is keyed to the requisition and reused by PrintLine, which reloads
			// it, so each print shows the line's stored status and quantities after the step just
			// taken.
			LineItemSingleCollection oLines = (LineItemSingleCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", oUser);
			oLines.Requisition = oRequisition.RequisitionKey;
			PrintLine(oLines);

			PurchaseOrder oPO = (PurchaseOrder)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PurchaseOrder", oUser);
			// The order is added first so it exists when the approved lines are put onto it; the
			// next PrintLine shows the ordered quantity.
			Console.WriteLine("Add purchase order: " + oPO.Add() + "; put the approved lines onto it: " + oPO.AddRequisitionLineItem(oLines));
			PrintLine(oLines);
			// Each delivery is received in two parts, 4 and then 6, which sum to the line's
			// quantity of 10, so the prints after each part show how the delivery, order and line
			// statuses move.
			foreach (PurchaseOrderDelivery oDelivery in oPO.PurchaseOrderDeliveries)
				foreach (double dReceived in new[] { 4.0, 6.0 })
				{
					// ReceiptTransaction gets 1 as its first argument for both receipts; the
					// purchase order is reached back through the delivery and cast to read
					// POStatus.
					Console.WriteLine("Receive " + dReceived + " of the delivery's " + oDelivery.Quantity + ": " + oDelivery.ReceiptTransaction(1, dReceived)
						+ "; delivery " + Names(oDelivery.DeliveryStatus) + ", purchase order " + Names(((PurchaseOrder)oDelivery.PurchaseOrder).POStatus));
					PrintLine(oLines);
				}
			#endregion
		}

		/// <summary>
		/// Load runs on every call, so the output reflects the stored rows and not the values read
		/// at an earlier step.
		/// </summary>
		private static void PrintLine(LineItemSingleCollection oLines)
		{
			oLines.Load();
			foreach (ILineItemSingle oLine in oLines)
				Console.WriteLine("  requisition line " + oLine.LineItem + ": " + Names(oLine.Status) + ", ordered " + oLine.QuantityOrdered + ", received " + oLine.QuantityReceived);
		}

		/// <summary>The names of a status: names sharing one stored code are one value.</summary>
		private static string Names(Enum eStatus)
		{
			// Enum.ToString would show only one name for a value shared by several names; here
			// every name is parsed and kept when it equals the status. For an enum with Open = 1,
			// Pending = 1 and Closed = 2, a status of 1 prints as Open/Pending and 2 as Closed.
			return string.Join("/", Array.FindAll(Enum.GetNames(eStatus.GetType()), s => Enum.Parse(eStatus.GetType(), s).Equals(eStatus)));
		}
	}
}
