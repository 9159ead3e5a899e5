/*
 * Holds one MFG record as a Component keyed by the integer MFGKEY, alongside columns for the user
 * and time of adding and of the last change. ManufacturerData keeps the five values, and its
 * GetColumnIndex and Copy cover exactly those columns. Each constructor registers the key column,
 * then resets the values. ManufacturerKey writes the key through to ManufacturerData with dirty
 * and null tracking. The cached schema from GetSchemaTable is extended with parent-class columns
 * by GetTheSchemaTable.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	#region Interfaces

	public interface IManufacturerBase : IComponent
	{
		int ManufacturerKey { get; set; }
	}

	public interface IManufacturer : IManufacturerBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A manufacturer of the Resources module (MFG.MFGKEY).
	/// </summary>
	[Serializable]
	public class Manufacturer : Component, IManufacturer
	{
		#region Constructor

		public Manufacturer()
		{
			m_sTableName = "MFG";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// SetDefaultValues runs after the base constructor has handled info, leaving each field of
		/// _manufacturerData at its default.
		/// </summary>
		public Manufacturer(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "MFG";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Resources"; } }

		/// <summary>
		/// Set by the initializer before any base constructor code runs, so virtual calls made
		/// during construction already find it.
		/// </summary>
		private ManufacturerData _manufacturerData = new ManufacturerData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _manufacturerData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class ManufacturerData : ComponentData<ManufacturerData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int MFGKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// 5 is the column count behind the indexes 0 to 4 below.
			/// </summary>
			public ManufacturerData() : base(5) {}

			/// <summary>
			/// Lookup ignores case through ToUpper, so "mfgkey" yields 2. Unlisted names give -1,
			/// and null throws before the switch.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "MFGKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(ManufacturerData from, ManufacturerData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MFGKEY = from.MFGKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region ManufacturerKey

		public virtual int ManufacturerKey
		{
			get
			{
				return _manufacturerData.MFGKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// The comparison is on the raw value. Only a differing value dirties MFGKEY,
				// clears IsValid and IsLoaded, and leads to both notices.
				if (_manufacturerData.MFGKEY != value)
				{
					_manufacturerData.SetDirty("MFGKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// Worked case: when IsEmptyValue reports the value empty, MFGKEY holds
				// NullDefault.IntDefault afterward and the column is flagged null. Otherwise the
				// value is kept and flagged not null.
				if (Component.IsEmptyValue(value))
				{
					_manufacturerData.SetNull("MFGKEY");
					_manufacturerData.MFGKEY = NullDefault.IntDefault;
				}
				else
				{
					_manufacturerData.SetNotNull("MFGKEY");
					_manufacturerData.MFGKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// The notice carries the stored key, so an empty value is reported as
				// NullDefault.IntDefault.
				if (bChanged)
					InternalOnPropertyChanged("MFGKEY", _manufacturerData.MFGKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Appends parent-class columns only after a successful fetch, and the append's result
		/// becomes the return value.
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

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// The outer test skips the lock once the table exists, and the inner test keeps a
			// waiting thread from building a second one.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "MFG";
						oTable.Owner = "Resources";
						oTable.CommonID = "Manufacturer";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.Manufacturer";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// Added in alphabetical position, third, matching index 2 in
						// GetColumnIndex. Key, RefTable and PrimaryKeyColl mark it as the primary
						// key.
						SchemaColumn oMFGKEY = oTable.AddColumn("MFGKEY", "ManufacturerKey", "I", 0, "");
						oMFGKEY.Key = "PRIMARY";
						oMFGKEY.RefTable = "ZEQ_MFG";
						oTable.PrimaryKeyColl.Add("MFGKEY");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			// oResult is never reassigned after initialisation, so every path returns
			// Result.Success.
			return oResult;
		}

		#endregion // Get SchemaTable

		#region Set Default Values

		/// <summary>
		/// Set all of the underlying fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			// The key is reset straight into the field, not through ManufacturerKey, so no dirty
			// mark or notice is raised.
			_manufacturerData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_manufacturerData.ADDDTTM = NullDefault.DateTimeDefault;
			_manufacturerData.MFGKEY = NullDefault.IntDefault;
			_manufacturerData.MODBY = NullDefault.StringDefault;
			_manufacturerData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component Manufacturer

} // Namespace Welririx.Resources
