using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.ComponentModel;

using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderAttachment : IPurchaseOrderAttachmentBase
	{
	}
    /// <summary>Link between a purchase order and an attachment.</summary>
    [Serializable]
    public class PurchaseOrderAttachment : PurchaseOrderAttachmentBase, IPurchaseOrderAttachment
    {
        #region Constructors

        /// <summary>
        /// This overloaded constructor handles serialization/deserialization
        /// tasks so that the instance can be exposed as a remote object.
        /// </summary>
        /// <param name="info">Holds the serialized object data. </param>
        /// <param name="context">Contains the contextual information about the source or destination.</param>
        public PurchaseOrderAttachment(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Creates an empty purchase order attachment link.</summary>
        public PurchaseOrderAttachment(){}

		#endregion

        #region Component Actions
		
        /// <summary>This method will add a component to the database</summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
            Result rst = Result.Success;
            // The same transaction name must be passed to the begin, commit and rollback calls, or
            // they will not pair up.
            rst = BeginTransaction("A_1145_9021");

			// If the transaction cannot be started, nothing is written and the begin result is
			// returned as is.
			if ( rst.IsSuccess )
			{
				try
				{
                    rst = AddInternal();

                    if (rst.IsSuccess)
                    {
                        // Plain assignment here, so the commit result replaces the result of
                        // AddInternal.
                        rst = CommitTransaction("A_1145_9021");
                    }
                    else
                    {
                        // += keeps the original failure in the result and appends the rollback
                        // outcome after it.
                        rst += RollBackTransaction("A_1145_9021");
                    }
                }
				catch (Exception ex)
				{
                    // This also covers an exception thrown by the commit. The rollback and error
                    // 2031 are added to whatever result was held at that point.
                    rst += RollBackTransaction("A_1145_9021");

					rst += new Result(2031L, ResultSeverity.Error, ex);
				}
			}

			return rst;
		}
		// Add

        /// <summary>This method will update a component in the database</summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
            Result rst = Result.Success;
            // Same pattern as Add, with its own transaction name and error 2032.
            rst = BeginTransaction("U_1145_9021");

			if ( rst.IsSuccess )
			{
				try
				{
                    rst = UpdateInternal();

                    if (rst.IsSuccess)
                    {
                        rst = CommitTransaction("U_1145_9021");
                    }
                    else
                    {
                        rst += RollBackTransaction("U_1145_9021");
                    }
                }
				catch (Exception ex)
				{
                    rst += RollBackTransaction("U_1145_9021");

					rst += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return rst;
		}
		// Update

        /// <summary>This method will delete a component in the database</summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
            Result rst = Result.Success;
            // Same pattern as Add, with its own transaction name and error 2033.
            rst = BeginTransaction("D_1145_9021");

			if ( rst.IsSuccess )
			{
				try
				{
                    rst = DeleteInternal();

                    if (rst.IsSuccess)
                    {
                        rst = CommitTransaction("D_1145_9021");
                    }
                    else
                    {
                        rst += RollBackTransaction("D_1145_9021");
                    }
                }
				catch (Exception ex)
				{
                    rst += RollBackTransaction("D_1145_9021");

					rst += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return rst;
		}
		// Delete
        #endregion

    }
}
