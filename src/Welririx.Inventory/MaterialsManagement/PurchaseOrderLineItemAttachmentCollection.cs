/*
 * Declares the concrete collection of purchase order line item attachments and its interface,
 * neither of which adds members. Both constructors pass straight to the base collection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Carries only what IPurchaseOrderLineItemAttachmentCollectionBase declares, including the
	/// PurchaseOrderLineItem key.
	/// </summary>
	public interface IPurchaseOrderLineItemAttachmentCollection : IPurchaseOrderLineItemAttachmentCollectionBase
	{
	}
	#region PurchaseOrderLineItemAttachmentCollection

	/// <summary>
	/// Collection class for PurchaseOrderLineItemAttachment objects.
	/// </summary>

 [Serializable()]	public class PurchaseOrderLineItemAttachmentCollection : PurchaseOrderLineItemAttachmentCollectionBase, Welririx.Inventory.MaterialsManagement.IPurchaseOrderLineItemAttachmentCollection
	{	

		#region Constructors

		/// <summary>Standard constructor</summary>
		public PurchaseOrderLineItemAttachmentCollection() : base() {}

		/// <summary>Serialization constructor</summary>
		public PurchaseOrderLineItemAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
	}

	#endregion
}
