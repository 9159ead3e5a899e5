using System;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Declares no members of its own. PurchaseOrderCollection implements it and only passes both
	/// constructors to the base, so all property, loading and dirty-tracking behaviour comes from
	/// PurchaseOrderCollectionBase.
	/// </summary>
	public interface IPurchaseOrderCollection : IPurchaseOrderCollectionBase
	{
	}
	/// <summary>
	/// The PurchaseOrderCollection component.
	/// PurchaseOrderCollection Enhanced methods of actual PurchaseOrderCollection
	/// component.
	/// </summary>
	[Serializable]
	public class PurchaseOrderCollection : PurchaseOrderCollectionBase, IPurchaseOrderCollection
	{
		/// <summary>
		/// Creates a new instance of PurchaseOrderCollection.
		/// </summary>
		public PurchaseOrderCollection(): base()
		{}
		
		/// <summary>
		/// Deserializing Constructor.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PurchaseOrderCollection(SerializationInfo info, StreamingContext context): base(info, context)
		{}

	}//End of class PurchaseOrderCollection 
}//End of namespace Welririx.Inventory.MaterialsManagement
