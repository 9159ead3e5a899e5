using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	/// <summary>Points the process-wide database setting at a fresh temporary folder; tests make their own rows.</summary>
	public abstract class TestDatabase
	{
		private static readonly object m_oSync = new object();
		private static int m_nCounter;

		protected TestDatabase()
		{
			lock (m_oSync)
			{
				if (DataServices.DatabaseFolder == null || !DataServices.DatabaseFolder.Contains("welririx-tests"))
					DataServices.DatabaseFolder = Path.Combine(Path.GetTempPath(), "welririx-tests-" + Guid.NewGuid().ToString("N"));
			}
		}

		protected static UserInfo User = new UserInfo("TESTER", "E1");

		/// <summary>A code no other test uses (code columns hold ten characters).</summary>
		protected static string NewCode(string sPrefix)
		{
			return sPrefix + System.Threading.Interlocked.Increment(ref m_nCounter) + DateTime.Now.ToString("ssfff");
		}

		protected static T New<T>(string sClass, UserInfo oUser = null)
		{
			return (T)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement." + sClass, oUser ?? User);
		}
	}
}
