using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory.MaterialsManagement{
	/// <summary>
	/// Carries no members of its own. PurchaseOrder and the collection contract come from
	/// IPurchaseOrderLineItemCollectionBase, so callers can use either interface to reach the same
	/// collection.
	/// </summary>
	public interface IPurchaseOrderLineItemCollection : IPurchaseOrderLineItemCollectionBase
	{
	}
    /// <summary>
    /// <para> PurchaseOrderLineItemCollection</para>
    /// </summary>
    [Serializable]
	public class PurchaseOrderLineItemCollection : PurchaseOrderLineItemCollectionBase, IPurchaseOrderLineItemCollection
    {
        #region Public Constructors
        /// <summary>
        /// Constructor Method.
        /// </summary>
        public PurchaseOrderLineItemCollection() : base()
        { 
		}
        
        /// <summary>
        /// This is the constructor overload that handles serialization of this object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PurchaseOrderLineItemCollection (SerializationInfo info, StreamingContext context) : base ( info, context)
        { 
		}
	#endregion
        #region Protected Members and Properties
        #endregion
        #region Public Members and Properties
        #endregion
    }
}
