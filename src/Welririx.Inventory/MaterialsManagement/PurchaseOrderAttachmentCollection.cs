using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Adds no members to the base interface. PurchaseOrderBase.PurchaseOrderAttachments returns
	/// this type and sets its PurchaseOrder to the order's key. The base collection links that
	/// value to the PURCHASEORDER column of POATTACHMENT.
	/// </summary>
	public interface IPurchaseOrderAttachmentCollection : IPurchaseOrderAttachmentCollectionBase
	{
	}
	/// <summary>Collection of purchase order attachment links.</summary>
	/// <block>
    ///     <para>Welririx.Inventory.MaterialsManagement.PurchaseOrderAttachmentCollection</para>
    ///
	/// </block>
	[Serializable]
	public class PurchaseOrderAttachmentCollection: PurchaseOrderAttachmentCollectionBase, IPurchaseOrderAttachmentCollection
	{
		#region "Constructors"
		
        /// <summary>
        /// This overloaded constructor handles serialization/deserialization
        /// tasks so that the instance can be exposed as a remote object.
        /// </summary>
        /// <param name="info">Holds the serialized object data. </param>
        /// <param name="context">Contains the contextual information about the source or destination.</param>
		public PurchaseOrderAttachmentCollection(SerializationInfo info, StreamingContext context): base (info, context){}
		
		/// <summary>Creates an empty purchase order attachment collection.</summary>
		public PurchaseOrderAttachmentCollection(){}
        #endregion
    }				
}					
