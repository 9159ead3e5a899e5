using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Validation.Rule;
using Welririx.Core.Diagnostics;
using Welririx.Core.Configuration.Settings;
using Welririx.Core.Data.Map;
using Welririx.Collections;
using Welririx.Core.Data.Expression.LinqToHql;
using Welririx.Core.Attachments;
using Welririx.Security.Authentication;
using Welririx.Security.Authorization;
using Welririx.Core.Internal;
using Welririx.Core.Attributes;
using Welririx.Utilities;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business.AsyncScripting;
using Welririx.Core.Business.Proxy;

namespace Welririx.Inventory.MaterialsManagement
{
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
