/*
 * Purchase order status and line item type codes, each held as a character value that
 * DataServices.ToDatabase writes as a one-character string; names sharing a character, such as
 * Draft and New, are one value.
 */
namespace Welririx.Inventory.MaterialsManagement
{
	public enum PurchaseOrderStatus
	{
		PURCHASEORDERSTATUS_UNDEFINED = 0,
		NoConstant = 0,
		Cancelled = 'C',
		OnHold = 'C',
		Draft = 'D',
		New = 'D',
		Closed = 'L',
		Pending = 'O',
		Open = 'O',
		Action = 'O',
		PartialyReceived = 'P',
		PartCompleted = 'P',
		Inspected = 'P',
		QuantityAdjustment = 'Q',
		Received = 'R',
		Completed = 'R',
		OverReceived = 'R',
		Returned = 'T'
	}
	public enum PurchaseOrderItemType
	{
		NullLineItemType = 0,
		Capital = 'C',
		Part = 'P',
		Service = 'S',
		Text = 'T'
	}
}
