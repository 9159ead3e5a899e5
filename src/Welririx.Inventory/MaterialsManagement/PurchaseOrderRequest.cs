#pragma warning disable 1591

namespace Welririx.Inventory.MaterialsManagement {
	public interface IPurchaseOrderRequest : IPurchaseOrderRequestBase
	{
		Welririx.Core.Result UpdatePurchaseOrderRequest();
	}
	
	
	/// <summary>
	///  PurchaseOrderRequest is a Link Component between and entity and its 
	///  children entities in this case PurchaseOrderRequest, represents the relationship between the COB PurchaseOrderDelivery and the
	///  COB RequisitionLine.The COB RequisitionLine and the COB PurchaseOrderDelivery are in a many to many relationship.
	/// Link between PO Delviery and Requistion Line
	/// This component has the following parents:
	/// PurchaseOrderDelivery
	/// RequisitionLine
	/// </summary>
	[System.Serializable()]
	public class PurchaseOrderRequest : PurchaseOrderRequestBase, IPurchaseOrderRequest {
		#region Class Constructor

		public PurchaseOrderRequest() : 
				base() {
		}
		public PurchaseOrderRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Derived value: quantity ordered in base units. For example, 3 ordered at QuantityPerUOP
		/// 12 gives 36. A zero or negative QuantityPerUOP leaves 3 unchanged. Assignments are
		/// ignored.
		/// </summary>
		public double PartsOrdered {
			get {
				double retVal = Welririx.Core.Business.NullDefault.DoubleDefault;
				retVal = QuantityOrdered;
				if(PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP > 0) {
					retVal *= PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP;
				}
				return retVal;
			}
			set {
			}
		}
		#endregion

		/// <summary>
		/// Method is obsolete; Superseded by Add
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddPurchaseOrderRequest() {
			return Add();
		}
		/// <summary>
		/// Method is obsolete; Superseded by Update
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdatePurchaseOrderRequest() {
			return Update();
		}
		/// <summary>
		/// Method is obsolete; Superseded by Delete
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeletePurchaseOrderRequest() {
			return Delete();
		}
		/// <summary>
		/// Sums QuantityOrdered over every request already on the delivery, then adds ChangingQty.
		/// This works in purchase units, without QuantityPerUOP. For example, requests 4 and 3,
		/// delivery Quantity 10 and ChangingQty 4 give 11, so this returns false.
		/// </summary>
		private bool ValidateDeliveryQuantity(double ChangingQty) {
			bool retVal = true;

			double qtyordered = 0.0;
			foreach(IPurchaseOrderRequest request in PurchaseOrderDelivery.PurchaseOrderRequests) {
				qtyordered += request.QuantityOrdered;
			}

			if(qtyordered + ChangingQty > PurchaseOrderDelivery.Quantity) {
				retVal = false;
			}
			return retVal;
		}

		#region Overridden Methods

		public override Welririx.Core.Result Add() {
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;
			
			// Requisition quantities are held in base units, so the ordered quantity is scaled
			// before it is compared. The same scaled value is later added to
			// RequisitionLine.QuantityOrdered.
			double qty = QuantityOrdered;

			// Converting the ordered qty to BUOM if the UOP is created for an item
			if(this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP > 0) {
				qty *=
					this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP;
			}


			// Check if there's enough requested quantity available for this po request
			double availableQty = 
				this.RequisitionLine.Quantity - this.RequisitionLine.QuantityOrdered;

			// Available is what the requisition still lacks. For example, Quantity 100 with 60
			// already ordered leaves 40, so a scaled qty of 48 fails.
			if(qty > availableQty) {
				string msg = "NotEnoughQuantityAvailable";
				LoadLocalString(ref msg, msg);
				retVal = new Welririx.Core.Result(1, Welririx.Core.ResultSeverity.Error, msg);
			}

			// Only Requisition lines with Item as 'Purchase'
			// can have one/many PO Requests mapped to it
			if ((
				RequisitionLine.RequestType) 
				!= Welririx.Inventory.MaterialsManagement.RequisitionRequestType.PURCHASE) {
				string msg = "OnlyPurchaseRequestType";
				LoadLocalString(ref msg, msg);				
				retVal = new Welririx.Core.Result(1, Welririx.Core.ResultSeverity.Error, msg);
			}

			// Only a positive quantity is checked against the delivery total.
			if((QuantityOrdered) > 0 && 
				!this.ValidateDeliveryQuantity(QuantityOrdered)) {
				string msg = "QuantityMoreThanDelivery";
				LoadLocalString(ref msg, msg);
				retVal = new Welririx.Core.Result(1, Welririx.Core.ResultSeverity.Error, msg);
			}

			// This runs before the transaction begins, so a later rollback does not cover it.
			if(retVal.IsSuccess) {
				retVal += RequisitionLine.LineItemOrdered();
			}

			// Update the Quantity ordered for the line ITem
			if(retVal.IsSuccess) {
				
				// The insert and the requisition update share one transaction. If either fails,
				// both are rolled back.
				retVal += this.BeginTransaction("AddPORequest");

				if(retVal.IsSuccess) {
					retVal += base.AddInternal();
					// Update the Quantity Ordered on the LIne item
					// as well as associate the PO LIne Item w/ it.
					if(retVal.IsSuccess) {
						this.RequisitionLine.QuantityOrdered += qty;
						this.RequisitionLine.POLineItem = 
							this.PurchaseOrderDelivery.PurchaseOrderLineItem;

						retVal += this.RequisitionLine.UpdateLineItemSingle();
					}



					if(retVal.IsSuccess) {
						retVal += this.CommitTransaction("AddPORequest");
					}
					else {
						retVal += this.RollBackTransaction("AddPORequest");
					}
				}
			}
			return retVal;
		}

		public override Welririx.Core.Result Update() {
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;

			// A separate instance is loaded by the same keys to read the stored quantity. Only the
			// difference is applied to the requisition.
			IPurchaseOrderRequest tempPOReq = (IPurchaseOrderRequest) 
				Welririx.Core.ServerApplication.NewComponent(
				"Welririx.Inventory.MaterialsManagement.PurchaseOrderRequest", 
				this.UserInfo);
			
			if (tempPOReq != null) {
				tempPOReq.PurchaseOrderDelivery.PurchaseOrderDeliveryKey = 
					this.PurchaseOrderDelivery.PurchaseOrderDeliveryKey;

				tempPOReq.RequisitionLine.LineItemSingleKey = 
					this.RequisitionLine.LineItemSingleKey;

				retVal += tempPOReq.LoadByKey();

				double qty = 0.0;
				double qtyStock = 0.0;

				if (retVal.IsSuccess) {
					// For example, stored 5 and new 8 give qty 3; with QuantityPerUOP 12, qtyStock
					// is 36. A negative difference lowers RequisitionLine.QuantityOrdered and
					// skips the delivery check.
					qty = this.QuantityOrdered - tempPOReq.QuantityOrdered;

					// The change in BUOM for the requisition line, as in Add
					qtyStock = qty;
					if(this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP > 0) {
						qtyStock *= this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP;
					}

					double availableQty = 
						this.RequisitionLine.Quantity - 
						this.RequisitionLine.QuantityOrdered;

					if(qtyStock > availableQty) {
						string msg = "NotEnoughQuantityAvailable";
						LoadLocalString(ref msg, msg);
						retVal = new Welririx.Core.Result(1
							, Welririx.Core.ResultSeverity.Error, msg);
					}
				}
				if((retVal.IsSuccess) && qty > 0 && !ValidateDeliveryQuantity(qty)) {
					string msg = "QuantityMoreThanDelivery";
					LoadLocalString(ref msg, msg);
					retVal = new Welririx.Core.Result(1
						, Welririx.Core.ResultSeverity.Error, msg);
				}
				if(retVal.IsSuccess) {

					retVal += this.BeginTransaction("UpdatePORequest");

					if(retVal.IsSuccess) {

						retVal += this.UpdateInternal();

						if(retVal.IsSuccess) {
							this.RequisitionLine.QuantityOrdered += qtyStock;
							this.RequisitionLine.POLineItem = 
								this.PurchaseOrderDelivery.PurchaseOrderLineItem;

							retVal += this.RequisitionLine.UpdateLineItemSingle();
						}
						if(retVal.IsSuccess) {
							retVal += this.CommitTransaction("UpdatePORequest");
						}
						else {
							retVal += this.RollBackTransaction("UpdatePORequest");
						}
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Undoes the quantity that Add put on the requisition, scaled the same way, inside one
		/// transaction.
		/// </summary>
		public override Welririx.Core.Result Delete() {
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;
			
			retVal = this.BeginTransaction("D_1145_9019");

			if(retVal.IsSuccess) {
				try {
					retVal = this.DeleteInternal();

					if(retVal.IsSuccess) {
						if(this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP > 0) {
							this.RequisitionLine.QuantityOrdered -=
								this.QuantityOrdered * this.PurchaseOrderDelivery.PurchaseOrderLineItem.QuantityPerUOP;
						}
						else {
							this.RequisitionLine.QuantityOrdered -=
								this.QuantityOrdered;
						}

						this.RequisitionLine.POLineItem.PurchaseOrderLineItemKey = 1;
						retVal += this.RequisitionLine.UpdateLineItemSingle();
					}
					if(retVal.IsSuccess) {
						retVal = this.CommitTransaction("D_1145_9019");
					}
					else {
						retVal += this.RollBackTransaction("D_1145_9019");
					}
				}
				catch(System.Exception ex) {
					retVal += this.RollBackTransaction("D_1145_9019");
					retVal += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return retVal;
		}
		#endregion
	}
}

#pragma warning restore 1591
