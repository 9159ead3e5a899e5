namespace Welririx.Inventory.MaterialsManagement
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	public interface ILineItemStatusHistory : ILineItemStatusHistoryBase
	{
		Result AddLineItemStatusHistory();
	}
	/// <summary>
	/// This a custom business entity for LineItemStatusHistory CLASS.
	/// <para>
	/// The properties and methods in this class are used with the LineItemStatusHistory module.
	/// </para>
	/// </summary>
	[Serializable]
	public class LineItemStatusHistory : LineItemStatusHistoryBase, ILineItemStatusHistory
#region Constructors 
{
	/// <summary>
	/// Default Constructor.
	/// </summary>
	public LineItemStatusHistory() : base() 
	{
	}

	/// <summary>
	/// Deserialization constructor. Required for Remoting between tiers. Not intended for actual code use.
	/// </summary>
	public LineItemStatusHistory (SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
#endregion

		#region Obsolete Methods

		/// <summary>
		/// [OBSOLETE] This method is obsolete and should no longer be used, all functionality is now provided in the Add method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddLineItemStatusHistory()
		{
			// Routes the old name through Add so callers still get the transaction and rollback
			// handling.
			return Add();
		}


		/// <summary>
		/// [OBSOLETE] This method is obsolete and should no longer be used, all functionality is now provided in the Update method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateLineItemStatusHistory()
		{
			return Update();
		}



		/// <summary>
		/// [OBSOLETE] This method is obsolete and should no longer be used, all functionality is now provided in the Delete method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public new Result DeleteLineItemStatusHistory()
		{
			return Delete();
		}
		#endregion


		#region Methods
		/// <summary>
		/// Adds the record within a transaction, rolling the transaction back on failure.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to the commit or rollback that closes it.
			// Update and Delete use their own names.
			result = this.BeginTransaction("A_1145_8987");

			// If the transaction cannot begin, nothing is written and the begin failure is
			// returned as is.
			if (result.IsSuccess)
			{
	
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// This is an assignment, so on success the caller sees only the commit
						// outcome.
						result = this.CommitTransaction("A_1145_8987");
					}
					else
					{
						// The rollback result is appended rather than assigned, so the caller
						// keeps both the add failure and any rollback failure.
						result += this.RollBackTransaction("A_1145_8987");
					}
				}
				catch (System.Exception e)
				{
					// An exception from AddInternal or from the commit still rolls back. The
					// exception is then kept in a 2031 error; Update and Delete use 2032 and 2033
					// instead.
					result += this.RollBackTransaction("A_1145_8987");
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the record within a transaction, rolling the transaction back on failure.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			// Follows the same begin, commit or roll back order as Add.
			result = this.BeginTransaction("U_1145_8987");

			if (result.IsSuccess)
			{
	
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1145_8987");
					}					
					else
					{
						result += this.RollBackTransaction("U_1145_8987");
					}
				}
				catch (System.Exception e)
				{
					result += this.RollBackTransaction("U_1145_8987");
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the record within a transaction, rolling the transaction back on failure.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("D_1145_8987");

			if (result.IsSuccess)
			{
	
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1145_8987");
					}
					else
					{
						result += this.RollBackTransaction("D_1145_8987");
					}
				}
				catch (System.Exception e)
				{
					result += this.RollBackTransaction("D_1145_8987");
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		
		#endregion
	}

}
