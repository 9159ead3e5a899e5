/*
 * Requisition status, request type and item type codes, each a character value that
 * DataServices.ToDatabase stores as a one-character string.
 */
namespace Welririx.Inventory.MaterialsManagement
{
	public enum RequisitionStatus
	{
		T_NULL = 0,
		NullValue = 0,
		Approved = 'A',
		Backordered = 'B',
		Canceled = 'C',
		NeedsResubmission = 'D',
		Accepted = 'E',
		BackOrdered = 'F',
		OutstandingRequest = 'G',
		Purchased = 'H',
		Pending = 'I',
		AwaitingSubmission = 'I',
		CapitalProject = 'J',
		Picked = 'K',
		Project = 'L',
		Complete = 'M',
		IntransitToStore = 'N',
		Ordered = 'O',
		PartiallyReceived = 'P',
		ApprovalRequired = 'Q',
		Rejected = 'R',
		/// <summary>
		/// PendingApproval and Submitted share 'S', so they are a single value, and
		/// EnumerationUtil's display text comes from one of the two names.
		/// </summary>
		PendingApproval = 'S',
		Submitted = 'S',
		TransferredToStore = 'T',
		PartiallyIssued = 'U',
		Waiting4Purchase = 'W',
		POStatusedOrdered = 'X',
		Ready = 'Y',
		CancelledRequisition = 'Z'
	}
	public enum RequisitionRequestType
	{
		T_NULL = 0,
		Issue = 'I',
		Purchase = 'P',
		PURCHASE = 'P',
		PurchaseRequest = 'P',
		Transfer = 'T'
	}
	public enum RequisitionItemType
	{
		T_NULL = 0,
		Capital = 'C',
		Part = 'P',
		Service = 'S',
		Text = 'T'
	}
}
