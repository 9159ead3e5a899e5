#pragma warning disable 1591

namespace Welririx.Inventory.MaterialsManagement {
	public interface IPurchaseOrderRequestCollection : IPurchaseOrderRequestCollectionBase
	{
		Welririx.Core.Result CancelPurchaseOrderRequests();
	}
	
	
	/// <summary>
	/// Represents a collection of PurchaseOrderRequestBase components,
	/// which are filtered by the class properties.
	/// PurchaseOrderRequest is a Link Component between and entity and its 
	///  children entities in this case PurchaseOrderRequest, represents the relationship between the COB PurchaseOrderDelivery and the
	///  COB RequisitionLine.The COB RequisitionLine and the COB PurchaseOrderDelivery are in a many to many relationship.
	/// 
	/// This component has the following parents:
	/// 
	/// PurchaseOrderDelivery
	/// RequisitionLine
	/// </summary>
	[System.Serializable()]
	public class PurchaseOrderRequestCollection : PurchaseOrderRequestCollectionBase, IPurchaseOrderRequestCollection {
		
		#region Class Constructor
		
		public PurchaseOrderRequestCollection() : 
				base() {
		}
		public PurchaseOrderRequestCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		#endregion

		/// <summary>
		/// Cancels the requisition line behind every link. Results are summed rather than returned
		/// early, so every line is attempted even after a failure; an empty collection returns
		/// Success.
		/// </summary>
		public Welririx.Core.Result CancelPurchaseOrderRequests() {
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;

			foreach (IPurchaseOrderRequest poReq in this) {
				retVal += poReq.RequisitionLine.CancelLineItem();
			}
			return retVal;
		}
	}
}

#pragma warning restore 1591
