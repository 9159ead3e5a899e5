/*
 * Keeps requisition approval levels and the access items that guard them in step. Each level has
 * an approval type (issue, purchase or transfer), a name and an amount. Add, Update and Delete
 * each run inside one named transaction: they change the level's row first, then create, rename or
 * remove the matching access item in the access group for that type, and they commit only if both
 * steps succeed. CheckReqApprovalLevelPermission uses the same type-and-name pairing to decide
 * whether the current user may act on a level.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data.Common;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.AccessControl;
namespace Welririx.Inventory.MaterialsManagement
{
	public interface IReqApprovalLevel : IReqApprovalLevelBase
	{
		bool CheckReqApprovalLevelPermission();
	}
	/// <summary>
	/// Issue, Purchase and Transfer hold the character codes of the one-letter strings "I", "P" and
	/// "T" that are stored for the type and used in permission queries. Empty is 0 and matches none
	/// of them.
	/// </summary>
	public enum RequisitionApprovalType
	{
		Empty = 0,
		Issue = 'I',
		Purchase = 'P',
		Transfer = 'T'
	}
    [Serializable]
    public class ReqApprovalLevel : ReqApprovalLevelBase, Welririx.Inventory.MaterialsManagement.IReqApprovalLevel
    {
        private const int m_IssueAccessGroup = 12949;
        private const int m_TransferAccessGroup = 12950;
        private const int m_PurchaseAccessGroup = 12951;

        /// <summary>
        /// Maps the approval type to its access group. Empty, or any other value, falls through to
        /// 1. The callers act only when the key is above 1, so a level with no type never touches
        /// access control. For example, Purchase gives 12951.
        /// </summary>
        private int AccessGroupKey
        {
            get
            {
                int iAccGrpKey = 1;
                switch (this.ApprovalType)
                {
                    case RequisitionApprovalType.Issue :
                        iAccGrpKey = m_IssueAccessGroup;
                        break;
                    case RequisitionApprovalType.Purchase :
                        iAccGrpKey = m_PurchaseAccessGroup;
                        break;
                    case RequisitionApprovalType.Transfer :
                        iAccGrpKey = m_TransferAccessGroup;
                        break;
                }
                return iAccGrpKey;
            }
        }

        public ReqApprovalLevel() { }

        public ReqApprovalLevel(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Each Begin, Commit and RollBack call uses the same transaction name. The access item is
        /// added only after the row insert succeeds, and a failure in either step rolls back both.
        /// An exception is caught, the transaction is rolled back and error 9137999 is added to the
        /// result, so the caller always gets a Result rather than an exception.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("A_1145_9137");
            if (result.IsSuccess)
            {
                try
                {
                    result += this.AddInternal();
                    if (result.IsSuccess)
                    {
                        result += this.AddAccessControl();
                    }

                    if (result.IsSuccess)
                        result += this.CommitTransaction("A_1145_9137");
                    else
                        result += this.RollBackTransaction("A_1145_9137");
                }
                catch (Exception ex)
                {
                    this.RollBackTransaction("A_1145_9137");
                    result += new Result(9137999, ResultSeverity.Error, ex);
                }
            }
            return result;

        }

        /// <summary>
        /// Creates the access item only when LoadByID finds none for this group and name. If an
        /// item already exists it is left alone and the load's result is returned. A load error is
        /// also returned unchanged, which makes Add roll back.
        /// </summary>
        private Result AddAccessControl()
        {
            Result oResult = Result.Success;

            IAccessItem oAccessItem = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", this.UserInfo);
            if (oAccessItem != null)
            {
                int iAccessGrpKey = this.AccessGroupKey;
                if (iAccessGrpKey > 1)
                {
                    oAccessItem.AccessGroup.AccessGroupKey = iAccessGrpKey;
                    oAccessItem.AccessName = this.Name;
                    oResult = oAccessItem.LoadByID();
                    if (oResult.IsNoDataFound)
                    {
                        oAccessItem.AccessGroup.AccessGroupKey = iAccessGrpKey;
                        oAccessItem.AccessName = this.Name;
                        oResult = oAccessItem.Add();
                    }
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("U_1145_9137");
            if (result.IsSuccess)
            {
                try
                {
                    // By now this.Name already holds the edited value. If Name is marked changed,
                    // the stored row is loaded into a fresh component to recover the name the
                    // access item was filed under. If Name is unchanged, the two names are equal
                    // and the access-control step is skipped.
                    string sOldAccessName = this.Name;

                    if (this.IsDataChanged("Name"))
                    {
                        IReqApprovalLevel oReqApprovalLevel = (IReqApprovalLevel)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.ReqApprovalLevel", this.UserInfo);
                        if (oReqApprovalLevel != null)
                        {
                            oReqApprovalLevel.ReqApprovalLevelKey = this.ReqApprovalLevelKey;
                            oReqApprovalLevel.LoadByKey();
                            sOldAccessName = oReqApprovalLevel.Name;
                        }
                    }

                    result += this.UpdateInternal();

                    // The access item is renamed only after the row update succeeds, and inside
                    // the same transaction, so the two cannot drift apart on a failure.
                    if (result.IsSuccess && sOldAccessName != this.Name)
                    {
                        result += UpdateAccessControl(sOldAccessName);
                    }

                    if (result.IsSuccess)
                        result += this.CommitTransaction("U_1145_9137");
                    else
                        result += this.RollBackTransaction("U_1145_9137");
                }
                catch (Exception ex)
                {
                    this.RollBackTransaction("U_1145_9137");
                    result += new Result(9137998, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up the access item by its old name. If it is found, it is renamed to the current
        /// name. If no data is found, a new item is created under the current name, so a level
        /// whose item was missing gains one. Any other load result is returned unchanged without a
        /// change.
        /// </summary>
        private Result UpdateAccessControl(string OldName)
        {

            Result oResult = Result.Success;

            int iAccessGrpKey = this.AccessGroupKey;
            if (iAccessGrpKey > 1)
            {
                IAccessItem oAccessItem = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", this.UserInfo);
                if (oAccessItem != null)
                {
                    oAccessItem.AccessGroup.AccessGroupKey = iAccessGrpKey;
                    oAccessItem.AccessName = OldName;
                    oResult = oAccessItem.LoadByID();
                    if(oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        oAccessItem.AccessName = this.Name;
                        oResult = oAccessItem.Update();
                    }
                    else if (oResult.IsSuccess && oResult.IsNoDataFound)
                    {
                        oAccessItem.AccessGroup.AccessGroupKey = iAccessGrpKey;
                        oAccessItem.AccessName = this.Name;
                        oResult = oAccessItem.Add();
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// The row is deleted before its access item. A failure in either step rolls back both, and
        /// an exception adds error 9137997 after the rollback.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("D_1145_9137");
            if (result.IsSuccess)
            {
                try
                {
                    result += this.DeleteInternal();
                    if (result.IsSuccess)
                        result += this.DeleteAccessControl();

                    if (result.IsSuccess)
                        result += this.CommitTransaction("D_1145_9137");
                    else
                        result += this.RollBackTransaction("D_1145_9137");
                }
                catch (Exception ex)
                {
                    this.RollBackTransaction("D_1145_9137");
                    result += new Result(9137997, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes the item in this type's group under the current name. When the load reports no
        /// data found, nothing is deleted and that load result is returned.
        /// </summary>
        private Result DeleteAccessControl()
        {
            Result oResult = Result.Success;

            int iAccessGrpKey = this.AccessGroupKey;
            if (iAccessGrpKey > 1)
            {
                IAccessItem oAccessItem = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", this.UserInfo);
                if (oAccessItem != null)
                {
                    oAccessItem.AccessGroup.AccessGroupKey = iAccessGrpKey;
                    oAccessItem.AccessName = this.Name;
                    oResult = oAccessItem.LoadByID();
                    if (!oResult.IsNoDataFound)
                    {
                        oResult = oAccessItem.Delete();
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Grants permission when the user has the access right for this level. The right's name is
        /// the type's folder path plus the level name, for example ".../Issue Request/" followed by
        /// the name. If the user lacks it, the method loads the other levels of the same type whose
        /// Amount is strictly greater. A right on any one of them also grants permission. For
        /// example, a user who holds only the level with amount 1000 passes the check for the level
        /// with amount 500, but not for another level with amount 500.
        /// </summary>
        public bool CheckReqApprovalLevelPermission()
        {
            Result result = Result.Success;
            bool permission = false;
            string sFolderPath = string.Empty;
            string sAccessName = string.Empty;
            string sApprovalType = string.Empty;


            if (this.ApprovalType == RequisitionApprovalType.Issue)
            {
                sApprovalType = "I";
                sFolderPath = "Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Issue Request/";
            }
            else if (this.ApprovalType == RequisitionApprovalType.Transfer)
            {
                sApprovalType = "T";
                sFolderPath = "Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Transfer Request/";
            }
            else if (this.ApprovalType == RequisitionApprovalType.Purchase)
            {
                sApprovalType = "P";
                sFolderPath = "Inventory Control/Setup/Setup Management/Requisition Approval Types/Approval Types/Purchase Request/";
            }


            sAccessName = sFolderPath + this.Name;
            if (this.UserInfo.HaveAccRight(sAccessName))
            {
                permission = true;
            }
            else
            {

                IReqApprovalLevelCollection oReqApprovalLevelCollection = (IReqApprovalLevelCollection)ServerApplication.NewComponent("Welririx.Inventory.MaterialsManagement.ReqApprovalLevelCollection", this.UserInfo);
                if (oReqApprovalLevelCollection != null)
                {
                    // The three filters are combined by the collection's Load. They select levels
                    // of the same type code, exclude this level's own key, and keep only amounts
                    // above this one.
                    DBOperativeCollection oOperatives = new DBOperativeCollection();
                    oOperatives.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "ReqApprovalLevel.ApprovalType", ComparisonOperator.EqualTo, sApprovalType));
                    oOperatives.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "ReqApprovalLevel.ReqApprovalLevelKey", ComparisonOperator.NotEqualTo, this.ReqApprovalLevelKey));
                    oOperatives.Add(new IDOperativeByCommonID("Inventory.MaterialsManagement", "ReqApprovalLevel.Amount", ComparisonOperator.GreaterThan, this.Amount));

                    result = oReqApprovalLevelCollection.Load(oOperatives);
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        foreach (IReqApprovalLevel oReqApprovalLevel in oReqApprovalLevelCollection)
                        {
                            sAccessName = sFolderPath + oReqApprovalLevel.Name;
                            if (this.UserInfo.HaveAccRight(sAccessName))
                            {
                                permission = true;
                                break;
                            }
                        }
                    }
                }
            }

            return permission;
        }
    }
}
