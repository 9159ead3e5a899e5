/*
 * Maps one PRTAREA row, keyed by STKAREAKEY, to a component with a StockAreaData holder of seven
 * columns. StockAreaKey writes the key through with dirty and null tracking and invalidates loaded
 * data on a change. The StockArea code, reachable only through the interfaces, first loads the row
 * by key when CanAutoLoad allows it. ISDELETED has a schema default of 0 and is reset to 0. The
 * schema is built once into a static cache shared by all instances.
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

	public interface IStockAreaBase : IComponent
	{
		int StockAreaKey { get; set; }
		string StockArea { get; set; }
	}

	public interface IStockArea : IStockAreaBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A stock area (store) of the inventory (PRTAREA.STKAREAKEY), named by its StockArea code.
	/// The code property is implemented explicitly: a class member may not bear the class's own name.
	/// </summary>
	[Serializable]
	public class StockArea : Component, IStockArea
	{
		#region Constructor

		public StockArea()
		{
			m_sTableName = "PRTAREA";
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			SetDefaultValues();
		}

		public StockArea(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTAREA";
			KeyColumns.Add(new DBRef(m_sTableName, "STKAREAKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		/// <summary>
		/// A field initializer creates the holder, so it exists before the base constructor and
		/// SetDefaultValues run.
		/// </summary>
		private StockAreaData _stockAreaData = new StockAreaData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _stockAreaData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class StockAreaData : ComponentData<StockAreaData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ISDELETED;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int STKAREAKEY;
			public string STOCKAREA;

			/// <summary>
			/// Seven matches indices 0 to 6. Change it together with GetColumnIndex, Copy, the
			/// schema and SetDefaultValues.
			/// </summary>
			public StockAreaData() : base(7) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				// Indices are alphabetical after current-culture upper-casing: "stockarea" gives 6
				// and an unknown name gives -1.
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "ISDELETED" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				case "STKAREAKEY" : nIndex = 5; break;
				case "STOCKAREA" : nIndex = 6; break;
				}
				return nIndex;
			}

			protected override void Copy(StockAreaData from, StockAreaData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ISDELETED = from.ISDELETED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STKAREAKEY = from.STKAREAKEY;
				to.STOCKAREA = from.STOCKAREA;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region StockAreaKey

		public virtual int StockAreaKey
		{
			get
			{
				return _stockAreaData.STKAREAKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// Only a different key dirties the column and clears IsValid and IsLoaded. Unlike
				// the StockArea code, the key setter never triggers LoadByKey.
				if (_stockAreaData.STKAREAKEY != value)
				{
					_stockAreaData.SetDirty("STKAREAKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty key is kept as NullDefault.IntDefault, and the change event reports
				// that stored value.
				if (Component.IsEmptyValue(value))
				{
					_stockAreaData.SetNull("STKAREAKEY");
					_stockAreaData.STKAREAKEY = NullDefault.IntDefault;
				}
				else
				{
					_stockAreaData.SetNotNull("STKAREAKEY");
					_stockAreaData.STKAREAKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("STKAREAKEY", _stockAreaData.STKAREAKEY);
			}
		}

		#endregion

		#region StockArea

		/// <summary>
		/// This is an explicit implementation, so code holding a StockArea reference must cast, as
		/// in ((IStockArea)area).StockArea = "A1".
		/// </summary>
		string IStockAreaBase.StockArea
		{
			get
			{
				// The read is lazy: when CanAutoLoad("STOCKAREA") is true, the row is loaded by
				// key before the field is returned.
				if (CanAutoLoad("STOCKAREA"))
					this.LoadByKey();

				return _stockAreaData.STOCKAREA;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("STOCKAREA"))
					this.LoadByKey();

				bool bChanged = false;

				// The load above comes first so that this ordinal string comparison runs against
				// the stored code, not a default. Only a difference dirties the column; unlike the
				// key setter, no flags are cleared and no parent is notified.
				if (_stockAreaData.STOCKAREA != value)
				{
					_stockAreaData.SetDirty("STOCKAREA");
					bChanged = true;
				}
				// An empty code is stored as NullDefault.StringDefault, which the getter and the
				// change event then return.
				if (Component.IsEmptyValue(value))
				{
					_stockAreaData.SetNull("STOCKAREA");
					_stockAreaData.STOCKAREA = NullDefault.StringDefault;
				}
				else
				{
					_stockAreaData.SetNotNull("STOCKAREA");
					_stockAreaData.STOCKAREA = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("STOCKAREA", _stockAreaData.STOCKAREA);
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

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked locking; the static is assigned only after all seven columns are
			// added.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTAREA";
						oTable.Owner = "Inventory";
						oTable.CommonID = "StockArea";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.StockArea";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// The schema default "0" matches the 0 that SetDefaultValues puts in
						// ISDELETED, unlike the other columns, which reset to NullDefault values.
						oTable.AddColumn("ISDELETED", "IsDeleted", "I", 0, "0");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						SchemaColumn oSTKAREAKEY = oTable.AddColumn("STKAREAKEY", "StockAreaKey", "I", 0, "");
						oSTKAREAKEY.Key = "PRIMARY";
						oSTKAREAKEY.RefTable = "ZEQ_PRTAREA";
						oTable.PrimaryKeyColl.Add("STKAREAKEY");
						oTable.AddColumn("STOCKAREA", "StockArea", "V", 10, "");

						m_SchemaTable = oTable;
					}
				}
			}
			// Every path ends here, so callers always get the shared cached table and Success.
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
			_stockAreaData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_stockAreaData.ADDDTTM = NullDefault.DateTimeDefault;
			// default "0"
			_stockAreaData.ISDELETED = 0;
			_stockAreaData.MODBY = NullDefault.StringDefault;
			_stockAreaData.MODDTTM = NullDefault.DateTimeDefault;
			_stockAreaData.STKAREAKEY = NullDefault.IntDefault;
			_stockAreaData.STOCKAREA = NullDefault.StringDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component StockArea

} // Namespace Welririx.Inventory
