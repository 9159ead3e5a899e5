/*
 * Exercises requisition approval levels against a test database. Adding, renaming and deleting a
 * level is expected to keep an access item of the level's name in step. An add without a name must
 * write to neither table. The permission check must compare the user's access paths with the
 * levels of the same type by their amount.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class ReqApprovalLevelTests : TestDatabase
	{
		/// <summary>
		/// Access path prefix for purchase approval levels; a user holding the prefix plus a
		/// level's name holds that level.
		/// </summary>
		private const string PurchaseFolder = "Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Purchase Request/";

		private static ReqApprovalLevel NewLevel(string sName, decimal dAmount)
		{
			ReqApprovalLevel oLevel = New<ReqApprovalLevel>("ReqApprovalLevel");
			oLevel.Name = sName;
			oLevel.Amount = dAmount;
			oLevel.ApprovalType = RequisitionApprovalType.Purchase;
			Assert.True(oLevel.Add().IsSuccess);
			return oLevel;
		}

		private static ReqApprovalLevel LevelByKey(int nKey, UserInfo oUser = null)
		{
			ReqApprovalLevel oLevel = New<ReqApprovalLevel>("ReqApprovalLevel", oUser);
			oLevel.ReqApprovalLevelKey = nKey;
			return oLevel;
		}

		private static bool AccessItemExists(int nGroup, string sName)
		{
			IAccessItem oItem = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", User);
			oItem.AccessGroup.AccessGroupKey = nGroup;
			oItem.AccessName = sName;
			// LoadByID succeeds whether or not the item exists, and IsNoDataFound tells which.
			Result oResult = oItem.LoadByID();
			Assert.True(oResult.IsSuccess);
			return !oResult.IsNoDataFound;
		}

		private static long CountRows(string sTable)
		{
			// Counts raw rows outside the components, so any partial write would show up.
			using (var oCommand = DataServices.CreateCommand("SELECT COUNT(*) FROM " + sTable, null))
				return Convert.ToInt64(oCommand.ExecuteScalar());
		}

		[Fact]
		public void LevelIsKeptInStepWithItsAccessItem()
		{
			string sName = NewCode("Buyer");
			int nKey = NewLevel(sName, 500m).ReqApprovalLevelKey;
			ReqApprovalLevel oSaved = LevelByKey(nKey);
			Assert.Equal(sName, oSaved.Name);
			Assert.Equal(500m, oSaved.Amount);
			Assert.Equal(RequisitionApprovalType.Purchase, oSaved.ApprovalType);
			Assert.True(AccessItemExists(12951, sName));

			string sNewName = NewCode("Buyer");
			ReqApprovalLevel oRenamed = LevelByKey(nKey);
			oRenamed.Name = sNewName;
			Assert.True(oRenamed.Update().IsSuccess);
			Assert.Equal(sNewName, LevelByKey(nKey).Name);
			// The rename replaces the access item's name rather than adding a second item.
			Assert.False(AccessItemExists(12951, sName));
			Assert.True(AccessItemExists(12951, sNewName));

			Assert.True(LevelByKey(nKey).Delete().IsSuccess);
			Assert.True(LevelByKey(nKey).LoadByKey().IsNoDataFound);
			Assert.False(AccessItemExists(12951, sNewName));
		}

		[Fact]
		public void AddingALevelWithNoNameIsAnErrorAndWritesNothing()
		{
			// The counts taken before the add are compared after it: a failed Add must leave
			// neither a level nor an access item.
			long nLevels = CountRows("Inventory_MaterialsManagement.REQAPPROVALLEVEL");
			long nItems = CountRows("Core_AccessControl.ACCESSITEM");
			ReqApprovalLevel oLevel = New<ReqApprovalLevel>("ReqApprovalLevel");
			oLevel.Amount = 500m;
			oLevel.ApprovalType = RequisitionApprovalType.Purchase;
			Result oResult = oLevel.Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(9137000, oResult.Code);
			Assert.Equal(nLevels, CountRows("Inventory_MaterialsManagement.REQAPPROVALLEVEL"));
			Assert.Equal(nItems, CountRows("Core_AccessControl.ACCESSITEM"));
		}

		[Fact]
		public void PermissionComesFromTheLevelOrAHigherOneOfItsType()
		{
			string sLow = NewCode("Low"), sLevel = NewCode("Mid"), sHigh = NewCode("High");
			NewLevel(sLow, 100m);
			int nKey = NewLevel(sLevel, 200m).ReqApprovalLevelKey;
			NewLevel(sHigh, 300m);

			// The level under test is Mid at 200. A user holding Mid or High (300) passes, one
			// holding Low (100) fails, and a user with no access path fails.
			Assert.True(LevelByKey(nKey, new UserInfo("U1", "E1", PurchaseFolder + sLevel)).CheckReqApprovalLevelPermission());
			Assert.True(LevelByKey(nKey, new UserInfo("U2", "E2", PurchaseFolder + sHigh)).CheckReqApprovalLevelPermission());
			Assert.False(LevelByKey(nKey, new UserInfo("U3", "E3", PurchaseFolder + sLow)).CheckReqApprovalLevelPermission());
			Assert.False(LevelByKey(nKey, new UserInfo("U4", "E4")).CheckReqApprovalLevelPermission());
		}
	}
}
