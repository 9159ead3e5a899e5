/*
 * Maps one PRTSTKINFO row, the stock of a part at a stock location, onto a component. The nested
 * data class holds the raw column values. The public properties read and write those values,
 * loading the row on demand through CanAutoLoad and LoadByKey and flagging each column dirty and
 * null or not null. Setting StockInformationKey points the component at another row and clears its
 * loaded state, so it comes before the other properties are read. The column schema is built on
 * first request and cached in a static field shared by all instances.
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

	public interface IStockInformation : IComponent
	{
		int StockInformationKey { get; set; }
		bool CanBeOrdered { get; set; }
		double QuantityAvailable { get; set; }
		double QuantityOnHand { get; set; }
		IStockArea StockArea { get; set; }
	}

	#endregion // Interfaces

	/// <summary>
	/// The stock of a part at a location of a stock area (PRTSTKINFO.PRTSTKINFOKEY).
	/// Queried by the CommonID paths StockInformation.{StockArea.StockArea, StockArea.IsDeleted, Part.PartNumber,
	/// Part.IsDeleted, StockLocation.IsDeleted, IsDeleted, PrimaryLocation} (Requisition.AllowPurchaseRequests).
	/// </summary>
	[Serializable]
	public class StockInformation : Component, IStockInformation
	{
		#region Constructor

		/// <summary>
		/// Both constructors name the table, register PRTSTKINFOKEY as the only key column and
		/// reset every field to its default. The data object they write to already exists, because
		/// field initializers run before a constructor body.
		/// </summary>
		public StockInformation()
		{
			m_sTableName = "PRTSTKINFO";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTSTKINFOKEY"));
			SetDefaultValues();
		}

		public StockInformation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTSTKINFO";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTSTKINFOKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		/// <summary>
		/// This is the single data object behind every property. UnderlyingDataStore hands out this
		/// same instance, so writes made through it show up in the properties.
		/// </summary>
		private StockInformationData _stockInformationData = new StockInformationData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockInformationData;
			}
		}

		#region Value Constructs

		/// <summary>
		/// Holds one value per PRTSTKINFO column. The base is given 13, the column count, and
		/// GetColumnIndex numbers the columns 0 to 12 in field order. Adding a column needs a
		/// field, a higher count, an index, a line in Copy, a default and a schema column.
		/// </summary>
		[Serializable]
		public class StockInformationData : ComponentData<StockInformationData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string CANBEORDERED;
			public int ISDELETED;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PRIMARYLOC;
			public int PRTKEY;
			public int PRTLOCKEY;
			public int PRTSTKINFOKEY;
			public double QTYAVAILABLE;
			public double QTYONHAND;
			public int STKAREAKEY;

			public StockInformationData() : base(13) {}

			/// <summary>
			/// The name is upper-cased first, so the lookup ignores case. An unknown name returns
			/// -1: "qtyonhand" gives 11 and "PARTKEY" gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "CANBEORDERED" : nIndex = 2; break;
				case "ISDELETED" : nIndex = 3; break;
				case "MODBY" : nIndex = 4; break;
				case "MODDTTM" : nIndex = 5; break;
				case "PRIMARYLOC" : nIndex = 6; break;
				case "PRTKEY" : nIndex = 7; break;
				case "PRTLOCKEY" : nIndex = 8; break;
				case "PRTSTKINFOKEY" : nIndex = 9; break;
				case "QTYAVAILABLE" : nIndex = 10; break;
				case "QTYONHAND" : nIndex = 11; break;
				case "STKAREAKEY" : nIndex = 12; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies all 13 column values. A column missing here would keep the target's old value
			/// after a copy.
			/// </summary>
			protected override void Copy(StockInformationData from, StockInformationData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CANBEORDERED = from.CANBEORDERED;
				to.ISDELETED = from.ISDELETED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRIMARYLOC = from.PRIMARYLOC;
				to.PRTKEY = from.PRTKEY;
				to.PRTLOCKEY = from.PRTLOCKEY;
				to.PRTSTKINFOKEY = from.PRTSTKINFOKEY;
				to.QTYAVAILABLE = from.QTYAVAILABLE;
				to.QTYONHAND = from.QTYONHAND;
				to.STKAREAKEY = from.STKAREAKEY;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region StockInformationKey

		/// <summary>
		/// Unlike the other setters, the key setter never auto-loads, since the key decides which
		/// row is loaded.
		/// </summary>
		public virtual int StockInformationKey
		{
			get
			{
				return _stockInformationData.PRTSTKINFOKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// The change test compares the raw incoming value before it is normalized below. A
				// change clears IsValid and IsLoaded and notifies the parent, so the component no
				// longer counts as holding the old row.
				if (_stockInformationData.PRTSTKINFOKEY != value)
				{
					_stockInformationData.SetDirty("PRTSTKINFOKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty value is stored as NullDefault.IntDefault with the column flagged null.
				// The change event then reports the stored value, not the one passed in.
				if (Component.IsEmptyValue(value))
				{
					_stockInformationData.SetNull("PRTSTKINFOKEY");
					_stockInformationData.PRTSTKINFOKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockInformationData.SetNotNull("PRTSTKINFOKEY");
					_stockInformationData.PRTSTKINFOKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("PRTSTKINFOKEY", _stockInformationData.PRTSTKINFOKEY);
			}
		}

		#endregion

		#region CanBeOrdered

		public virtual bool CanBeOrdered
		{
			get
			{
				// CANBEORDERED holds "Y" or "N". The getter is true only for exactly "Y", so a
				// null default or any other text reads as false.
				if (CanAutoLoad("CANBEORDERED"))
					this.LoadByKey();

				return _stockInformationData.CANBEORDERED == "Y";
			}
			set
			{
				if (CanAutoLoad("CANBEORDERED"))
					this.LoadByKey();

				bool bChanged = false;

				// The column is always marked not null, but a change is raised only when the
				// stored letter differs. Setting true over "Y" raises nothing.
				if (_stockInformationData.CANBEORDERED != (value ? "Y" : "N"))
				{
					_stockInformationData.SetDirty("CANBEORDERED");
					bChanged = true;
				}
				_stockInformationData.SetNotNull("CANBEORDERED");
				_stockInformationData.CANBEORDERED = (value ? "Y" : "N");

				if (bChanged)
					InternalOnPropertyChanged("CANBEORDERED", _stockInformationData.CANBEORDERED);
			}
		}

		#endregion

		#region QuantityAvailable

		public virtual double QuantityAvailable
		{
			get
			{
				if (CanAutoLoad("QTYAVAILABLE"))
					this.LoadByKey();

				return _stockInformationData.QTYAVAILABLE;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("QTYAVAILABLE"))
					this.LoadByKey();

				bool bChanged = false;

				// The load runs before this comparison, so the dirty test is made against the
				// stored quantity rather than the default. An empty value is then kept as
				// NullDefault.DoubleDefault and flagged null.
				if (_stockInformationData.QTYAVAILABLE != value)
				{
					_stockInformationData.SetDirty("QTYAVAILABLE");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_stockInformationData.SetNull("QTYAVAILABLE");
					_stockInformationData.QTYAVAILABLE = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationData.SetNotNull("QTYAVAILABLE");
					_stockInformationData.QTYAVAILABLE = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("QTYAVAILABLE", _stockInformationData.QTYAVAILABLE);
			}
		}

		#endregion

		#region QuantityOnHand

		public virtual double QuantityOnHand
		{
			get
			{
				if (CanAutoLoad("QTYONHAND"))
					this.LoadByKey();

				return _stockInformationData.QTYONHAND;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("QTYONHAND"))
					this.LoadByKey();

				bool bChanged = false;

				if (_stockInformationData.QTYONHAND != value)
				{
					_stockInformationData.SetDirty("QTYONHAND");
					bChanged = true;
				}
				// The null flag follows only whether the new value counts as empty, not whether it
				// changed. Setting the same empty value again still re-flags the column null.
				if (Component.IsEmptyValue(value))
				{
					_stockInformationData.SetNull("QTYONHAND");
					_stockInformationData.QTYONHAND = NullDefault.DoubleDefault;
				}
				else
				{
					_stockInformationData.SetNotNull("QTYONHAND");
					_stockInformationData.QTYONHAND = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("QTYONHAND", _stockInformationData.QTYONHAND);
			}
		}

		#endregion

		#region StockArea

		public virtual IStockArea StockArea
		{
			get
			{
				if (CanAutoLoad("STKAREAKEY"))
					this.LoadByKey();

				Result oResult = null;
				IComponent oChild = null;
				// A null key is replaced with 1, the schema default for STKAREAKEY, and flagged
				// not null before the child is looked up. Reading this property can therefore
				// write into the data object.
				if (_stockInformationData.STKAREAKEY == NullDefault.IntDefault)
				{
					_stockInformationData.STKAREAKEY = 1;
					_stockInformationData.SetNotNull("STKAREAKEY");
				}
				// If the child comes back with a default key, this row's key is pushed into it.
				// Otherwise a found child's key is copied back here, and a change is raised even
				// when the key is unchanged.
				oResult = GetChild("Welririx.Inventory.StockArea", "StockArea", ref oChild, true);
				if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IStockAreaBase)oChild).StockAreaKey = _stockInformationData.STKAREAKEY;
				}
				else if (oChild != null)
				{
					_stockInformationData.STKAREAKEY = ((IStockAreaBase)oChild).StockAreaKey;
					InternalOnPropertyChanged("STKAREAKEY", _stockInformationData.STKAREAKEY);
				}
				return (IStockArea)oChild;
			}
			set
			{
				if (CanAutoLoad("STKAREAKEY"))
					this.LoadByKey();

				bool bChanged = false;
				// The column is dirty when a null value meets a key other than
				// NullDefault.IntDefault, or when a non-null value carries a different
				// StockAreaKey.
				if (
					(value == null && _stockInformationData.STKAREAKEY != NullDefault.IntDefault)
					||
					(value != null && _stockInformationData.STKAREAKEY != value.StockAreaKey)
				)
				{
					_stockInformationData.SetDirty("STKAREAKEY");
					bChanged = true;
				}
				// A null area, or one whose key is 0, removes the child and stores key 1.
				// Otherwise the child is attached and its key copied. Either way the column ends
				// up not null.
				if (value == null || value.StockAreaKey == 0)
				{
					RemoveChild("Welririx.Inventory.StockArea", "StockArea");
					_stockInformationData.STKAREAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea", "StockArea", value);
					_stockInformationData.STKAREAKEY = value.StockAreaKey;
				}
				_stockInformationData.SetNotNull("STKAREAKEY");
				if (bChanged)
					InternalOnPropertyChanged("STKAREAKEY", _stockInformationData.STKAREAKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Takes the cached table for this class, then lets AppendParentClassColumnsToSchema add
		/// parent-class columns. A failure from the first step is returned without appending.
		/// </summary>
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
		/// The table is built inside the lock only if it is still null after the lock is taken, so
		/// concurrent first callers end up sharing one table. Later calls return the cached table
		/// without locking.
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
						oTable.Name = "PRTSTKINFO";
						oTable.Owner = "Inventory";
						oTable.CommonID = "StockInformation";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.StockInformation";
						oTable.TableType = TableType.Standard;

						// Each column gets its name, property name, a type letter, a length and a
						// default. PRTKEY, PRTLOCKEY and STKAREAKEY default to "1" and point to
						// the part catalog, stock location and stock area tables.
						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("CANBEORDERED", "CanBeOrdered", "V", 1, "Y");
						oTable.AddColumn("ISDELETED", "IsDeleted", "I", 0, "0");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						oTable.AddColumn("PRIMARYLOC", "PrimaryLocation", "V", 1, "N");
						SchemaColumn oPRTKEY = oTable.AddColumn("PRTKEY", "Part", "I", 0, "1");
						oPRTKEY.FKey = "Inventory.PRTCAT";
						oPRTKEY.FKeyColName = "PRTKEY";
						oPRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
						SchemaColumn oPRTLOCKEY = oTable.AddColumn("PRTLOCKEY", "StockLocation", "I", 0, "1");
						oPRTLOCKEY.FKey = "Inventory.PRTLOC";
						oPRTLOCKEY.FKeyColName = "PRTLOCKEY";
						oPRTLOCKEY.FKeyAsCommonID = "Inventory.StockLocation";
						// PRTSTKINFOKEY is the only primary key column, matching the single DBRef
						// the constructors register.
						SchemaColumn oPRTSTKINFOKEY = oTable.AddColumn("PRTSTKINFOKEY", "StockInformationKey", "I", 0, "");
						oPRTSTKINFOKEY.Key = "PRIMARY";
						oPRTSTKINFOKEY.RefTable = "ZEQ_PRTSTKINFO";
						oTable.PrimaryKeyColl.Add("PRTSTKINFOKEY");
						oTable.AddColumn("QTYAVAILABLE", "QuantityAvailable", "F", 0, "");
						oTable.AddColumn("QTYONHAND", "QuantityOnHand", "F", 0, "");
						SchemaColumn oSTKAREAKEY = oTable.AddColumn("STKAREAKEY", "StockArea", "I", 0, "1");
						oSTKAREAKEY.FKey = "Inventory.PRTAREA";
						oSTKAREAKEY.FKeyColName = "STKAREAKEY";
						oSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";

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
			// Defaults match the schema where it gives a literal: CANBEORDERED "Y", ISDELETED 0,
			// PRIMARYLOC "N". The foreign keys start at NullDefault.IntDefault rather than the
			// schema's "1". ADDDTTM starts at the null date in memory.
			_stockInformationData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_stockInformationData.ADDDTTM = NullDefault.DateTimeDefault;
			// default "Y"
			_stockInformationData.CANBEORDERED = "Y";
			// default "0"
			_stockInformationData.ISDELETED = 0;
			_stockInformationData.MODBY = NullDefault.StringDefault;
			_stockInformationData.MODDTTM = NullDefault.DateTimeDefault;
			// default "N"
			_stockInformationData.PRIMARYLOC = "N";
			_stockInformationData.PRTKEY = NullDefault.IntDefault;
			_stockInformationData.PRTLOCKEY = NullDefault.IntDefault;
			_stockInformationData.PRTSTKINFOKEY = NullDefault.IntDefault;
			_stockInformationData.QTYAVAILABLE = NullDefault.DoubleDefault;
			_stockInformationData.QTYONHAND = NullDefault.DoubleDefault;
			_stockInformationData.STKAREAKEY = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component StockInformation

} // Namespace Welririx.Inventory
