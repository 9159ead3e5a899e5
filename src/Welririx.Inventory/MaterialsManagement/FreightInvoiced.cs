/*
 * Runs each add, update and delete of this code record inside its own named transaction, handing
 * the actual work to the base class's internal methods. Each method begins the transaction, runs
 * the internal step, commits on success and rolls back otherwise. Rollback outcomes and caught
 * exceptions are merged into the returned Result instead of being thrown.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IFreightInvoiced : IFreightInvoicedBase
	{
	}
	#region FreightInvoiced Generated Class
	[Serializable()]
	public class FreightInvoiced : FreightInvoicedBase, IFreightInvoiced
	{

		#region Construction and Destruction
		public FreightInvoiced (  ) 
		 
		 : base()
		{
		}

		public	FreightInvoiced ( SerializationInfo info, StreamingContext context ) : base ( info , context )
		{
		}
		#endregion

		#region Add method

		public override Result Add( )
		{
		    Result result = Result.Success;
		    // If beginning the transaction fails, nothing else runs and that failure is returned.
		    result = BeginTransaction("A_1145_9029");
		    if (result.IsSuccess)
		    {
		        try
		        {
		            result = AddInternal();
		            if (result.IsSuccess)
		            {
		                result = CommitTransaction("A_1145_9029");
		            }
		            else
		            {
		                // Appending keeps the AddInternal failure and adds the rollback outcome,
		                // so the caller sees both.
		                result += RollBackTransaction("A_1145_9029");
		            }
		        }
		        catch(Exception ex)
		        {
		            // Any exception is caught here; the rollback outcome and an error wrapping the
		            // exception, code 2031, are added to the result held before the throw.
		            result += RollBackTransaction("A_1145_9029");
		            result += new Result(2031, ResultSeverity.Error, ex);
		        }
		    }
		    return result;
		}
		#endregion

		#region Update method

		/// <summary>
		/// Same sequence as Add, with its own transaction name and exception code 2032.
		/// </summary>
		public override Result Update( )
		{
		    Result result = Result.Success;
		    result = BeginTransaction("U_1145_9029");
		    if (result.IsSuccess)
		    {
		        try
		        {
		            result = UpdateInternal();
		            if (result.IsSuccess)
		            {
		                result = CommitTransaction("U_1145_9029");
		            }
		            else
		            {
		                result += RollBackTransaction("U_1145_9029");
		            }
		        }
		        catch(Exception ex)
		        {
		            result += RollBackTransaction("U_1145_9029");
		            result += new Result(2032, ResultSeverity.Error, ex);
		        }
		    }
		    return result;
		}
		#endregion

		#region Delete method

		/// <summary>
		/// Same sequence as Add, with its own transaction name and exception code 2033.
		/// </summary>
		public override Result Delete( )
		{
		    Result result = Result.Success;
		    result = BeginTransaction("D_1145_9029");
		    if (result.IsSuccess)
		    {
		        try
		        {
		            result = DeleteInternal();
		            if (result.IsSuccess)
		            {
		                result = CommitTransaction("D_1145_9029");
		            }
		            else
		            {
		                result += RollBackTransaction("D_1145_9029");
		            }
		        }
		        catch(Exception ex)
		        {
		            result += RollBackTransaction("D_1145_9029");
		            result += new Result(2033, ResultSeverity.Error, ex);
		        }
		    }
		    return result;
		}
		#endregion
	}
	#endregion
}
