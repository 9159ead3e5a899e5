using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Culture;
using Welririx.Core.Business;
using Welririx.Core.Business.Data.SqlClient;
using Welririx.Core.Business.Exceptions;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Utility;
using Welririx.Inventory;
using Welririx.Inventory.Data;
using Welririx.Inventory.MaterialsManagement;
using Welririx.Inventory.MaterialsManagement.Business;
using Welririx.Inventory.MaterialsManagement.Data;
using Welririx.Inventory.MaterialsManagement.Culture;

namespace Welririx.Inventory.MaterialsManagement
{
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
