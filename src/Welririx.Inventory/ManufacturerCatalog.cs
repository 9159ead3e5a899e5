/*
 * Maps one PRTMFGCT row, keyed by MFGCATKEY, to a component whose column values live in a private
 * ManufacturerCatalogData holder. Both constructors name the table and key column, then reset the
 * holder to null defaults. ManufacturerCatalogKey is the only property; when the key changes, its
 * setter marks the column dirty and null or not null, clears the loaded and valid flags and raises
 * a change event. Schema metadata is built once into a static SchemaTable shared by every caller,
 * and GetTheSchemaTable then passes it to AppendParentClassColumnsToSchema.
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

	public interface IManufacturerCatalogBase : IComponent
	{
		int ManufacturerCatalogKey { get; set; }
	}

	public interface IManufacturerCatalog : IManufacturerCatalogBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A manufacturer's catalog entry for a part (PRTMFGCT.MFGCATKEY).
	/// </summary>
	[Serializable]
	public class ManufacturerCatalog : Component, IManufacturerCatalog
	{
		#region Constructor

		public ManufacturerCatalog()
		{
			m_sTableName = "PRTMFGCT";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			SetDefaultValues();
		}

		public ManufacturerCatalog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTMFGCT";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGCATKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		/// <summary>
		/// Instance field initializers run before the base constructor, so UnderlyingDataStore
		/// returns this holder even when it is read during base construction.
		/// </summary>
		private ManufacturerCatalogData _manufacturerCatalogData = new ManufacturerCatalogData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _manufacturerCatalogData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class ManufacturerCatalogData : ComponentData<ManufacturerCatalogData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int MFGCATKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// The 5 equals the count of indices GetColumnIndex returns (0 to 4). A new column
			/// needs this count, the switch, Copy, the schema and SetDefaultValues changed
			/// together.
			/// </summary>
			public ManufacturerCatalogData() : base(5) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				// Matching ignores case by upper-casing in the current culture. Indices follow
				// alphabetical column order, an unknown name gives -1 and a null name throws
				// NullReferenceException.
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "MFGCATKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(ManufacturerCatalogData from, ManufacturerCatalogData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MFGCATKEY = from.MFGCATKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region ManufacturerCatalogKey

		public virtual int ManufacturerCatalogKey
		{
			get
			{
				return _manufacturerCatalogData.MFGCATKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// Only a real change dirties the column and clears IsValid and IsLoaded, since
				// data loaded for the old key no longer fits. An equal value skips NotifyParent
				// and the change event.
				if (_manufacturerCatalogData.MFGCATKEY != value)
				{
					_manufacturerCatalogData.SetDirty("MFGCATKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// This runs even when the value is unchanged, so the null flag is refreshed each
				// time. An empty value is stored as NullDefault.IntDefault, so the getter returns
				// that default rather than the value passed.
				if (Component.IsEmptyValue(value))
				{
					_manufacturerCatalogData.SetNull("MFGCATKEY");
					_manufacturerCatalogData.MFGCATKEY = NullDefault.IntDefault;
				}
				else
				{
					_manufacturerCatalogData.SetNotNull("MFGCATKEY");
					_manufacturerCatalogData.MFGCATKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("MFGCATKEY", _manufacturerCatalogData.MFGCATKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// Static fields belong to their declaring class, so this cache is separate from other
		/// components' m_SchemaTable. One instance serves all ManufacturerCatalog objects and
		/// threads.
		/// </summary>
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

			// Double-checked locking: the outer test skips the lock once the table is built, and
			// the inner one stops a thread that waited on the lock from building a second table.
			// The static is set only after all columns are added.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTMFGCT";
						oTable.Owner = "Inventory";
						oTable.CommonID = "ManufacturerCatalog";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.ManufacturerCatalog";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						SchemaColumn oMFGCATKEY = oTable.AddColumn("MFGCATKEY", "ManufacturerCatalogKey", "I", 0, "");
						// The key is recorded twice, in the column's Key and in PrimaryKeyColl,
						// and both must agree with the MFGCATKEY DBRef the constructors add.
						oMFGCATKEY.Key = "PRIMARY";
						oMFGCATKEY.RefTable = "ZEQ_PRTMFGCT";
						oTable.PrimaryKeyColl.Add("MFGCATKEY");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						m_SchemaTable = oTable;
					}
				}
			}
			// Every path reaches this line, so the out parameter is always the cached table and
			// the Result is always Success.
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
			_manufacturerCatalogData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_manufacturerCatalogData.ADDDTTM = NullDefault.DateTimeDefault;
			_manufacturerCatalogData.MFGCATKEY = NullDefault.IntDefault;
			_manufacturerCatalogData.MODBY = NullDefault.StringDefault;
			_manufacturerCatalogData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component ManufacturerCatalog

} // Namespace Welririx.Inventory
