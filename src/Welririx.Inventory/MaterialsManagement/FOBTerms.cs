/*
 * Runs each add, update or delete inside its own named transaction: begin, call the matching
 * internal operation, commit on success, otherwise roll back. Nothing runs if the transaction
 * fails to begin, and rollback results and any caught exception are added onto the returned result
 * with +=.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.Inventory.MaterialsManagement {
	public interface IFOBTerms : IFOBTermsBase
	{
	}
	[Serializable]
	public class FOBTerms : FOBTermsBase , IFOBTerms {
		#region Constructors
		public FOBTerms() {
		}
		/// <summary>
		/// Deserialization constructor that leaves all restoring to the base class.
		/// </summary>
		public FOBTerms(SerializationInfo info, StreamingContext context) 
			: base(info, context) {
		}
		#endregion

		public override Result Add() {
			Result oResult = Result.Success;

			oResult = BeginTransaction("A_1145_9027");
			if (oResult.IsSuccess) {
				try {
					oResult = AddInternal();
					if (oResult.IsSuccess) {
						// On success the commit result replaces the operation result, so a failed
						// commit is what the caller sees.
						oResult = CommitTransaction("A_1145_9027");
					}
					else {
						oResult += RollBackTransaction("A_1145_9027");
					}
				}
				catch (Exception e) {
					// Reached if AddInternal or the commit throws, so the rollback runs before the
					// error is recorded.
					oResult += RollBackTransaction("A_1145_9027");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
            return oResult;
		}
		/// <summary>
		/// Mirrors Add, but with its own transaction name and error code.
		/// </summary>
		public override Result Update() {
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1145_9027");
			if (oResult.IsSuccess) {
				try {
					oResult = UpdateInternal();
					if (oResult.IsSuccess) {
						oResult = CommitTransaction("U_1145_9027");
					}
					else {
						oResult += RollBackTransaction("U_1145_9027");
					}
				}
				catch (Exception e) {
					oResult += RollBackTransaction("U_1145_9027");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
            return oResult;
		}
		public override Result Delete() {
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1145_9027");
			if (oResult.IsSuccess) {
				try {
					oResult = DeleteInternal();
					if (oResult.IsSuccess) {
						oResult = CommitTransaction("D_1145_9027");
					}
					else {
						oResult += RollBackTransaction("D_1145_9027");
					}
				}
				catch (Exception e) {
					oResult += RollBackTransaction("D_1145_9027");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
            return oResult;
		}
	} //End of class
} //End of namespace
