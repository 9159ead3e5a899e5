namespace Welririx.Inventory.MaterialsManagement
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	/// <summary>
	/// Marker interface over the base collection contract; adds no members, so callers can depend
	/// on it instead of the concrete class.
	/// </summary>
	public interface ILineItemStatusHistoryCollection : ILineItemStatusHistoryCollectionBase
	{
	}
	/// <summary>
	/// This a custom business entity collection for LineItemStatusHistory CLASS.
	/// <para>
	/// The properties and methods in this class are used with the LineItemStatusHistory module.
	/// </para>
	/// </summary>
	[Serializable]
	public class LineItemStatusHistoryCollection : LineItemStatusHistoryCollectionBase, ILineItemStatusHistoryCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public LineItemStatusHistoryCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public LineItemStatusHistoryCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}

}
