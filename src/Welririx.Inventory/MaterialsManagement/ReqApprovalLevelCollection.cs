/*
 * Collection of requisition approval levels that adds a string ApprovalType accessor over the
 * collection's stored APPROVALTYPE value.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IReqApprovalLevelCollection : IReqApprovalLevelCollectionBase
	{
		string ApprovalType { get; set; }
	}
    /// <summary>
    /// Implements methods, properties of a collection of Requisition Approval Level objects.
    /// </summary>
    [Serializable]
    public class ReqApprovalLevelCollection : ReqApprovalLevelCollectionBase, Welririx.Inventory.MaterialsManagement.IReqApprovalLevelCollection
    {
        /// <summary>
        /// Reads and writes go through the inherited GetDataValue and SetDataValue under the
        /// "APPROVALTYPE" name. The setter ignores the Result that SetDataValue returns.
        /// </summary>
        public string ApprovalType
        {
            get
            {
                return GetDataValue("APPROVALTYPE").ToString();
            }
            set
            {
                SetDataValue("APPROVALTYPE", value);
            }
        }


        public ReqApprovalLevelCollection() { }

        public ReqApprovalLevelCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
