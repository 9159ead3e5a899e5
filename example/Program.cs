using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Example
{
	/// <summary>Runs the code tables through ServerApplication.NewComponent on a fresh database.</summary>
	public static class Program
	{
		public static void Main()
		{
			DataServices.DatabaseFolder = Path.Combine(Path.GetTempPath(), "welririx-example-" + Guid.NewGuid().ToString("N"));
			UserInfo oUser = new UserInfo("EXAMPLE", "E100");
			Console.WriteLine("Database: " + DataServices.DatabaseFolder);

			#region Code tables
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

			IPaymentTerms oLoaded = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oLoaded.Code = "NET30";
			Console.WriteLine("Load NET30: " + oLoaded.LoadByKey() + ", description '" + oLoaded.GetDataValue("DESCRIPT") + "'");
			oLoaded.SetDataValue("DESCRIPT", "Net 30 days from invoice");
			Console.WriteLine("Update NET30: " + oLoaded.Update());

			PaymentTermsCollection oSearch = (PaymentTermsCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTermsCollection", oUser);
			oSearch.Code = "NET30";
			Console.WriteLine("Search NET30: " + oSearch.Load() + ", found " + oSearch.Count);
			foreach (IPaymentTerms oFound in oSearch)
				Console.WriteLine("  " + oFound.Code + ": " + oFound.GetDataValue("DESCRIPT"));

			IPaymentTerms oDeleted = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oDeleted.Code = "NET60";
			Console.WriteLine("Delete NET60: " + oDeleted.Delete());
			oDeleted = (IPaymentTerms)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.PaymentTerms", oUser);
			oDeleted.Code = "NET60";
			Console.WriteLine("Load NET60 again: no data found = " + oDeleted.LoadByKey().IsNoDataFound);
			#endregion
		}
	}
}
