/*
 * Holds one PRTVENCT record as a Component with five fields: four audit columns and the integer
 * key VENDCATKEY. The constructors name the table, register VENDCATKEY as the key column and reset
 * the fields held in VendorCatalogData, whose GetColumnIndex and Copy cover the same five columns.
 * VendorCatalogKey reads and writes the key in that data object and keeps its dirty and null
 * flags. GetSchemaTable describes the table once for all instances, and GetTheSchemaTable adds
 * parent-class columns to it.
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

	public interface IVendorCatalogBase : IComponent
	{
		int VendorCatalogKey { get; set; }
	}

	public interface IVendorCatalog : IVendorCatalogBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A vendor's catalog entry for a part (PRTVENCT.VENDCATKEY).
	/// </summary>
	[Serializable]
	public class VendorCatalog : Component, IVendorCatalog
	{
		#region Constructor

		/// <summary>
		/// Adds the key column before SetDefaultValues runs. The serialization constructor repeats
		/// both steps, so the two constructors must be changed together.
		/// </summary>
		public VendorCatalog()
		{
			m_sTableName = "PRTVENCT";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
			SetDefaultValues();
		}

		public VendorCatalog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTVENCT";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDCATKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		/// <summary>
		/// Private and assigned only by this initializer, so UnderlyingDataStore and the key
		/// property share one object.
		/// </summary>
		private VendorCatalogData _vendorCatalogData = new VendorCatalogData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _vendorCatalogData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class VendorCatalogData : ComponentData<VendorCatalogData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int VENDCATKEY;

			/// <summary>
			/// 5 is the column count; GetColumnIndex returns 0 to 4 for the five names.
			/// </summary>
			public VendorCatalogData() : base(5) {}

			/// <summary>
			/// Lookup is case-insensitive through ToUpper: "vendcatkey" yields 4, a name not listed
			/// yields -1, and null throws.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "MODBY" : nIndex = 2; break;
				case "MODDTTM" : nIndex = 3; break;
				case "VENDCATKEY" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(VendorCatalogData from, VendorCatalogData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VENDCATKEY = from.VENDCATKEY;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region VendorCatalogKey

		public virtual int VendorCatalogKey
		{
			get
			{
				return _vendorCatalogData.VENDCATKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// Worked case, for keys IsEmptyValue does not treat as empty: with the key at 12,
				// setting 12 again skips dirty marking, invalidation and both notices, yet still
				// reruns SetNotNull and the assignment. Setting 15 does all of them.
				if (_vendorCatalogData.VENDCATKEY != value)
				{
					_vendorCatalogData.SetDirty("VENDCATKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// Empty values collapse to NullDefault.IntDefault plus a null flag, so the getter
				// then returns NullDefault.IntDefault.
				if (Component.IsEmptyValue(value))
				{
					_vendorCatalogData.SetNull("VENDCATKEY");
					_vendorCatalogData.VENDCATKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorCatalogData.SetNotNull("VENDCATKEY");
					_vendorCatalogData.VENDCATKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// Sends the stored key, not the argument, after NotifyParent has already run.
				if (bChanged)
					InternalOnPropertyChanged("VENDCATKEY", _vendorCatalogData.VENDCATKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The static table is shared. It is passed by ref to the parent-class append only after a
		/// successful fetch, and the append's result is returned.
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
		/// The first caller builds the table inside the lock, and later callers see m_SchemaTable
		/// set and skip the lock. Result.Success is returned on every path.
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
						oTable.Name = "PRTVENCT";
						oTable.Owner = "Inventory";
						oTable.CommonID = "VendorCatalog";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.VendorCatalog";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						// The key column also gets Key, RefTable and an entry in PrimaryKeyColl,
						// which the other four columns lack.
						SchemaColumn oVENDCATKEY = oTable.AddColumn("VENDCATKEY", "VendorCatalogKey", "I", 0, "");
						oVENDCATKEY.Key = "PRIMARY";
						oVENDCATKEY.RefTable = "ZEQ_PRTVENCT";
						oTable.PrimaryKeyColl.Add("VENDCATKEY");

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
			// Assigned straight to the fields rather than through VendorCatalogKey, so resetting
			// the key raises no dirty mark or notice.
			_vendorCatalogData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_vendorCatalogData.ADDDTTM = NullDefault.DateTimeDefault;
			_vendorCatalogData.MODBY = NullDefault.StringDefault;
			_vendorCatalogData.MODDTTM = NullDefault.DateTimeDefault;
			_vendorCatalogData.VENDCATKEY = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component VendorCatalog

} // Namespace Welririx.Inventory
