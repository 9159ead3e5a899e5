/*
 * Saves, changes and removes a payment-terms code record, wrapping each operation in its own named
 * transaction. Add, Update and Delete follow one pattern: begin the transaction, run the matching
 * inherited internal operation, then commit if it succeeded or roll back if not. Each method
 * passes one transaction name to begin, commit and rollback. Failures and exceptions are gathered
 * into the returned Result rather than thrown.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPaymentTerms : IPaymentTermsBase
	{
	}
	/// <summary>
	/// Terms table for Receipting, storing the Terms as a variable table of code
	/// </summary>
	[Serializable()]
	public class PaymentTerms : PaymentTermsBase, IPaymentTerms
	{
		#region Constructors
		
		public PaymentTerms() : base()
		{
		}

		public PaymentTerms(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructors

		#region Public Methods and Properties

		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot begin, its failing Result is returned as is and
			// AddInternal never runs.
			result = BeginTransaction("A_1145_9025");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// On success the commit result replaces the success value; on failure +=
					// appends the rollback result, so the original error is kept.
					if (result.IsSuccess)
						result = CommitTransaction("A_1145_9025");
					else
						result += RollBackTransaction("A_1145_9025");
				}
				catch (Exception ex)
				{
					// An exception also rolls back, then adds error 2031 carrying the exception;
					// Update and Delete do the same with 2032 and 2033.
					result += RollBackTransaction("A_1145_9025");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1145_9025");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1145_9025");
					else
						result += RollBackTransaction("U_1145_9025");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1145_9025");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1145_9025");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1145_9025");
					else
						result += RollBackTransaction("D_1145_9025");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1145_9025");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		#endregion Public Methods and Properties
	}
}
