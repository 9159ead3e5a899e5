using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;
using Welririx.Inventory.MaterialsManagement;

namespace Welririx.Inventory.MaterialsManagement
{
	/// <summary>
	/// Declares no members of its own; LineItemSingleCollection implements it, so Requisition and
	/// everything else callers reach through this interface comes from
	/// ILineItemSingleCollectionBase and IComponentCollection.
	/// </summary>
	public interface ILineItemSingleCollection : ILineItemSingleCollectionBase
	{
	}
	/// <summary>
	/// Collection for storing multiple <see cref="ILineItemSingle"/> objects.
	/// </summary>
	[Serializable]
	public class LineItemSingleCollection : LineItemSingleCollectionBase, ILineItemSingleCollection
	{
		/// <summary>
		/// Constructs a <see cref="LineItemSingleCollection"/> object.
		/// </summary>
		public LineItemSingleCollection()
		{
		}

		/// <summary>
		/// Constructor used during serialization and should not be called in your code for any reason.
		/// </summary>
		/// <param name="info">The data needed to deserialize the <see cref="LineItemSingleCollection"/>.</param>
		/// <param name="context">The source and destination of a given serialized stream.</param>
		public LineItemSingleCollection(SerializationInfo info, StreamingContext context)
		: base (info, context)
		{
		}
	}
}
