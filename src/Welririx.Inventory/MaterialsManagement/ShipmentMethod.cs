/*
 * Wraps each inherited insert, update and delete step in a transaction whose name is specific to
 * that operation. Begin, the internal step, then commit or rollback are called in that order, and
 * their Results are combined.
 */
namespace Welririx.Inventory.MaterialsManagement
{
	using System;
	using System.Data.OleDb;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	
	public interface IShipmentMethod : Welririx.Core.Business.IComponentCode
	{
	}


    [Serializable]
    public class ShipmentMethod:ShipmentMethodBase, IShipmentMethod
	{
		public ShipmentMethod():base()
		{
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, the internal step is skipped and the failure from
			// beginning is returned as is.
			result = BeginTransaction("A_1145_9023");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// Assignment here means a successful run reports only the commit's Result.
						result = CommitTransaction("A_1145_9023");
					}
					else
					{
						// The rollback's Result is added with += so the step's original failure is
						// kept alongside it.
						result += RollBackTransaction("A_1145_9023");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("A_1145_9023");
					// After the rollback, the exception is wrapped as an error Result with its own
					// code. The same pattern repeats in Update and Delete.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1145_9023");	
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1145_9023");	
					}
					else
					{
						result += RollBackTransaction("U_1145_9023");	
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1145_9023");	
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1145_9023");	
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();	
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1145_9023");	
					}
					else
					{
						result += RollBackTransaction("D_1145_9023");	
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1145_9023");	
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			
			return result;
		}
        /// <summary>
        /// This constructor is used during deserialization and hands its arguments to the base
        /// class.
        /// </summary>
        public ShipmentMethod(SerializationInfo info, StreamingContext context):base(info, context)
        {
        }
    }
    
    
}
