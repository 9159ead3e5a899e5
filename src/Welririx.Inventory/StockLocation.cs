/*
 * Holds one PRTLOC record as a Component with seven fields, ending with the integer key PRTLOCKEY.
 * Both constructors name the table, register the key column and reset every field.
 * StockLocationData carries the values, and its GetColumnIndex and Copy cover the same seven
 * columns. The StockLocationKey setter writes through to that data object, tracks dirty and null
 * state, and raises notices only when the value differs. GetSchemaTable builds the column
 * description once and caches it for every instance, and GetTheSchemaTable extends it with
 * parent-class columns.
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

	public interface IStockLocationBase : IComponent
	{
		int StockLocationKey { get; set; }
	}

	public interface IStockLocation : IStockLocationBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A bin location that holds stock (PRTLOC.PRTLOCKEY); stock queries filter on StockLocation.IsDeleted.
	/// </summary>
	[Serializable]
	public class StockLocation : Component, IStockLocation
	{
		#region Constructor

		public StockLocation()
		{
			m_sTableName = "PRTLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTLOCKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same steps as the default constructor after the base constructor has used info,
		/// so every field of _stockLocationData ends at its default value. Both constructors must
		/// name the same table and key column.
		/// </summary>
		public StockLocation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTLOC";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTLOCKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		/// <summary>
		/// The field initializer runs before the base constructor, so this object already exists if
		/// that constructor reaches SetDefaultValues or UnderlyingDataStore through a virtual call.
		/// </summary>
		private StockLocationData _stockLocationData = new StockLocationData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockLocationData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class StockLocationData : ComponentData<StockLocationData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ISDELETED;
			public string LOCATION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PRTLOCKEY;

			/// <summary>
			/// The 7 matches the column count, which is the indexes 0 to 6 that GetColumnIndex
			/// hands out. It must stay in step with the switch, Copy, SetDefaultValues and the
			/// schema.
			/// </summary>
			public StockLocationData() : base(7) {}

			/// <summary>
			/// Names are upper-cased first, so matching ignores case: "isDeleted" becomes
			/// "ISDELETED" and yields 2. An unknown name yields -1, and a null name throws on
			/// ToUpper.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "ISDELETED" : nIndex = 2; break;
				case "LOCATION" : nIndex = 3; break;
				case "MODBY" : nIndex = 4; break;
				case "MODDTTM" : nIndex = 5; break;
				case "PRTLOCKEY" : nIndex = 6; break;
				}
				return nIndex;
			}

			protected override void Copy(StockLocationData from, StockLocationData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ISDELETED = from.ISDELETED;
				to.LOCATION = from.LOCATION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTLOCKEY = from.PRTLOCKEY;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region StockLocationKey

		public virtual int StockLocationKey
		{
			get
			{
				return _stockLocationData.PRTLOCKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// The raw value is compared before the empty check below normalises it. Only a
				// differing value marks the column dirty, clears IsValid and IsLoaded, and raises
				// both notices; the null marking below runs either way.
				if (_stockLocationData.PRTLOCKEY != value)
				{
					_stockLocationData.SetDirty("PRTLOCKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_stockLocationData.SetNull("PRTLOCKEY");
					_stockLocationData.PRTLOCKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockLocationData.SetNotNull("PRTLOCKEY");
					_stockLocationData.PRTLOCKEY = value;
				}
				// NotifyParent runs before InternalOnPropertyChanged, and the latter reports the
				// stored key, which for an empty value is NullDefault.IntDefault rather than the
				// value passed in.
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("PRTLOCKEY", _stockLocationData.PRTLOCKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				//Append additional sub-classes fields to the schema.
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		/// <summary>
		/// Double-checked locking: the outer test skips the lock once the table exists, and the
		/// inner test stops a thread that waited on the lock from building it twice. oResult is
		/// never reassigned, so every path returns Result.Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTLOC";
						oTable.Owner = "Inventory";
						oTable.CommonID = "StockLocation";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.StockLocation";
						oTable.TableType = TableType.Standard;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("ISDELETED", "IsDeleted", "I", 0, "0");
						oTable.AddColumn("LOCATION", "Location", "V", 30, "");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						SchemaColumn oPRTLOCKEY = oTable.AddColumn("PRTLOCKEY", "StockLocationKey", "I", 0, "");
						oPRTLOCKEY.Key = "PRIMARY";
						oPRTLOCKEY.RefTable = "ZEQ_PRTLOC";
						oTable.PrimaryKeyColl.Add("PRTLOCKEY");

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		#endregion // Get SchemaTable

		#region Set Default Values

		/// <summary>
		/// Set all of the underlying fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Fields are assigned directly, bypassing the StockLocationKey setter, so a reset
			// raises no dirty mark, null flag or notice. ISDELETED alone takes a literal rather
			// than a NullDefault value.
			_stockLocationData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_stockLocationData.ADDDTTM = NullDefault.DateTimeDefault;
			// default "0"
			_stockLocationData.ISDELETED = 0;
			_stockLocationData.LOCATION = NullDefault.StringDefault;
			_stockLocationData.MODBY = NullDefault.StringDefault;
			_stockLocationData.MODDTTM = NullDefault.DateTimeDefault;
			_stockLocationData.PRTLOCKEY = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component StockLocation

} // Namespace Welririx.Inventory
