using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	/// <summary>Points the process-wide database setting at a fresh temporary folder; tests make their own rows.</summary>
	public abstract class TestDatabase
	{
		/// <summary>
		/// Guards the process-wide database setting while test classes are constructed.
		/// </summary>
		private static readonly object m_oSync = new object();
		private static int m_nCounter;

		protected TestDatabase()
		{
			lock (m_oSync)
			{
				// A new folder is chosen only when the setting is not already a test folder, so
				// every class in the run shares one folder. Parallel runs are disabled because the
				// setting is process-wide.
				if (DataServices.DatabaseFolder == null || !DataServices.DatabaseFolder.Contains("welririx-tests"))
					DataServices.DatabaseFolder = Path.Combine(Path.GetTempPath(), "welririx-tests-" + Guid.NewGuid().ToString("N"));
			}
		}

		protected static UserInfo User = new UserInfo("TESTER", "E1");

		/// <summary>A code no other test uses (code columns hold ten characters).</summary>
		protected static string NewCode(string sPrefix)
		{
			// Counter plus seconds and milliseconds. For example, "E", 12 and "07123" give
			// "E1207123".
			return sPrefix + System.Threading.Interlocked.Increment(ref m_nCounter) + DateTime.Now.ToString("ssfff");
		}

		protected static T New<T>(string sClass, UserInfo oUser = null)
		{
			// A null user falls back to the shared test user.
			return (T)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement." + sClass, oUser ?? User);
		}

		/// <summary>A saved employee, for the requesters, buyers and users whose changes write history.</summary>
		protected static IEmployee NewEmployee()
		{
			IEmployee oEmployee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
			oEmployee.EmployeeID = NewCode("E");
			Assert.True(oEmployee.Add().IsSuccess);
			return oEmployee;
		}

		/// <summary>A saved part with its own part number.</summary>
		protected static IPartCatalog NewPart()
		{
			IPartCatalog oPart = (IPartCatalog)ServerApplication.NewComponent("Welririx.Inventory.PartCatalog", User);
			oPart.PartNumber = NewCode("P");
			Assert.True(oPart.Add().IsSuccess);
			return oPart;
		}
	}
}
