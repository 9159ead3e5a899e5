/*
 * Adds, updates and deletes a purchase order line item attachment, running each change inside its
 * own named transaction. Each method begins the transaction, runs the matching internal step, and
 * commits if that step succeeds. Otherwise it rolls back and adds the rollback result to the
 * failure. A thrown exception also triggers a rollback and adds an abort result that carries the
 * exception.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Core.Attachments;
using Welririx.Core.Data;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPurchaseOrderLineItemAttachment : IPurchaseOrderLineItemAttachmentBase
	{
	}
	#region PurchaseOrderLineItemAttachment
	/// <summary>
	/// Single instance of PurchaseOrderLineItemAttachment object. Components and 
	/// decorators should not extend directly from this class. Client 
	/// applications should not access methods in this object directly.
	/// </summary>
	
 [Serializable()]	public class PurchaseOrderLineItemAttachment : PurchaseOrderLineItemAttachmentBase, Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemAttachment
	{
		#region Constructors
		/// <summary>Standard constructor</summary>
		public PurchaseOrderLineItemAttachment() : base() {}

		/// <summary>Serialization constructor</summary>
		public PurchaseOrderLineItemAttachment(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Public Methods

		/// <see cref="Welririx.Core.Business.Component.Add" />
		public override Result Add()
		{
			Result result  = Result.Success;

			// If the transaction cannot begin, that result is returned at once and AddInternal
			// never runs.
			result = BeginTransaction("A_1145_9033");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so a failed commit is
						// reported even though the add itself succeeded.
						result = CommitTransaction("A_1145_9033");
					}
					else
					{
						// The rollback result is added rather than assigned, so the caller keeps
						// the reason the add failed.
						result += RollBackTransaction("A_1145_9033");
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("A_1145_9033");
					// Code 2031 marks an exception during add; Update uses 2032 and Delete 2033 in
					// this position.
					result += new Result(2031, ResultSeverity.Abort, ex);
				}
			}
			return result ;
		}

		/// <see cref="Welririx.Core.Business.Component.Update" />
		public override Result Update()
		{
			Result result  = Result.Success;

			result = BeginTransaction("U_1145_9033");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1145_9033");
					}
					else
					{
						result += RollBackTransaction("U_1145_9033");
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("U_1145_9033");
					result += new Result(2032, ResultSeverity.Abort, ex);
				}
			}
			return result ;
		}

		/// <see cref="Welririx.Core.Business.Component.Delete" />
		public override Result Delete()
		{
			Result result  = Result.Success;

			result = BeginTransaction("D_1145_9033");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1145_9033");
					}
					else
					{
						result += RollBackTransaction("D_1145_9033");
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("D_1145_9033");
					result += new Result(2033, ResultSeverity.Abort, ex);
				}
			}
			return result ;
		}
		#endregion
	}
	#endregion
}
