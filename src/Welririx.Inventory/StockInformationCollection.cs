/*
 * Holds the filter for a set of StockInformation components in its own StockInformationData
 * holder; setting Part writes PRTKEY there with dirty and null tracking. ChildMoniker names the
 * child class. Schema calls go to StockInformation's static schema method, so the collection and
 * its children use the same SchemaTable.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	#region Interfaces

	public interface IStockInformationCollection : IComponentCollection
	{
		int Part { set; }
	}

	#endregion // Interfaces

	/// <summary>
	/// Collection of <see cref="StockInformation"/> components, filtered by the properties set on it
	/// (the stock of one part: PartCatalog.PartStockInformation).
	/// </summary>
	[Serializable]
	public class StockInformationCollection : ComponentCollection, IStockInformationCollection
	{
		/// <summary>
		/// Part is the only member of this class that writes to this holder. The other fields keep
		/// the values SetDefaultValues gives them.
		/// </summary>
		private StockInformation.StockInformationData _stockInformationData = new StockInformation.StockInformationData();

		#region Class Constructor

		public StockInformationCollection() : base()
		{
			m_sTableName = "PRTSTKINFO";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTSTKINFOKEY"));
			SetDefaultValues();
		}

		public StockInformationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTSTKINFO";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTSTKINFOKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.StockInformation";
			}
		}

		public virtual int Part
		{
			get
			{
				return _stockInformationData.PRTKEY;
			}
			set
			{
				bool bChanged = false;

				// A new part key clears IsValid and IsLoaded, since a loaded set belongs to the
				// old part. Setting the same key again leaves the flags and the dirty mark alone.
				if (_stockInformationData.PRTKEY != value)
				{
					_stockInformationData.SetDirty("PRTKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
				}
				// This runs on every set, and an empty key is stored as NullDefault.IntDefault.
				if (Component.IsEmptyValue(value))
				{
					_stockInformationData.SetNull("PRTKEY");
					_stockInformationData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockInformationData.SetNotNull("PRTKEY");
					_stockInformationData.PRTKEY = value;
				}
				// NotifyParent and the event fire only on a change and only after the value is
				// stored, so the event carries the stored value.
				if (bChanged)
				{
					this.NotifyParent();
					InternalOnPropertyChanged("PRTKEY", _stockInformationData.PRTKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		#endregion

		#region IComponentCollection Implementation

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockInformationData;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StockInformation.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			// The table is returned as is; unlike a component's GetTheSchemaTable, nothing is
			// passed to AppendParentClassColumnsToSchema.
			return StockInformation.GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			// Resets thirteen holder fields, PRTKEY included, so PRTKEY stays at
			// NullDefault.IntDefault until Part is set. ISDELETED gets NullDefault.IntDefault
			// here.
			_stockInformationData.ADDBY = NullDefault.StringDefault;
			_stockInformationData.ADDDTTM = NullDefault.DateTimeDefault;
			_stockInformationData.CANBEORDERED = NullDefault.StringDefault;
			_stockInformationData.ISDELETED = NullDefault.IntDefault;
			_stockInformationData.MODBY = NullDefault.StringDefault;
			_stockInformationData.MODDTTM = NullDefault.DateTimeDefault;
			_stockInformationData.PRIMARYLOC = NullDefault.StringDefault;
			_stockInformationData.PRTKEY = NullDefault.IntDefault;
			_stockInformationData.PRTLOCKEY = NullDefault.IntDefault;
			_stockInformationData.PRTSTKINFOKEY = NullDefault.IntDefault;
			_stockInformationData.QTYAVAILABLE = NullDefault.DoubleDefault;
			_stockInformationData.QTYONHAND = NullDefault.DoubleDefault;
			_stockInformationData.STKAREAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
