namespace Welririx.Inventory.MaterialsManagement
{
	#region namespace reference
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	#endregion

	public interface IPurchaseOrderDeliveryCollection : IPurchaseOrderDeliveryCollectionBase
	{
	}
	/// <summary>
	/// Provides a strongly-typed collection of <see cref="PurchaseOrderDelivery"/> objects.
	/// </summary>
	[Serializable()]
	public class PurchaseOrderDeliveryCollection : PurchaseOrderDeliveryCollectionBase, IPurchaseOrderDeliveryCollection
	{
		/// <summary>
		/// Constructs a <see cref="PurchaseOrderDeliveryCollection"/> object.
		/// </summary>
		public PurchaseOrderDeliveryCollection() : base()
		{
			
		}

		#region Serialization Constructor
		
 		/// <summary>
		/// Constructs a <see cref="PurchaseOrderDeliveryCollection"/> object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PurchaseOrderDeliveryCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
		}
		
		#endregion
		
		/// <summary>
		/// Activates the New deliveries within the <see cref="PurchaseOrderDeliveryCollection"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="Welririx.Core.Result"/> object.
		/// </returns>
		public Result ActivateDeliveries()
		{
			Result result = Result.Success;
			// Each New delivery is set to Action and saved. Its purchase order's status is
			// recalculated only when the accumulated result is still a success. The loop never
			// stops early.
			foreach (IPurchaseOrderDelivery delivery in this)
			{
				if (delivery.DeliveryStatus == PurchaseOrderStatus.New)
				{
					delivery.DeliveryStatus = PurchaseOrderStatus.Action;
					result += delivery.UpdatePurchaseOrderDelivery();
					if (result.IsSuccess)
					{
						result += delivery.PurchaseOrder.UpdatePurchaseOrderStatus();
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Cancels the New, Action, and Received deliveries within the collection.
		/// </summary>
		/// <returns>
		/// A <see cref="Welririx.Core.Result"/> object.
		/// </returns>
		public Result CancelDeliveries()
		{
			Result result = Result.Success;
			// Matching uses enum values, so Received also matches Completed and OverReceived.
			// Later deliveries are still processed after an earlier failure.
			foreach (IPurchaseOrderDelivery delivery in this)
			{
				if (delivery.DeliveryStatus == PurchaseOrderStatus.New || delivery.DeliveryStatus == PurchaseOrderStatus.Action || delivery.DeliveryStatus == PurchaseOrderStatus.Received)
				{
					delivery.DeliveryStatus = PurchaseOrderStatus.Cancelled;
					result += delivery.UpdatePurchaseOrderDelivery();
					if (result.IsSuccess)
					{
						// Requests are cancelled after the delivery saves and before the order
						// status is recalculated from it.
						result += delivery.PurchaseOrderRequests.CancelPurchaseOrderRequests();
					}
					if (result.IsSuccess)
					{
						result += delivery.PurchaseOrder.UpdatePurchaseOrderStatus();
					}
				}
			}
			return result;
		}
	}
}
