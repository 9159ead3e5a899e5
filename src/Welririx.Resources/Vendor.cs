/*
 * Maps one row of the VEND table to a Resources component whose only exposed property is the
 * integer key. A nested data object holds the five column values in public fields. The key
 * property writes to that object, SetDefaultValues resets it, and UnderlyingDataStore hands it to
 * the framework. Both constructors name the table, register VENDKEY as the key column and then
 * load defaults. The column description is built once into a static SchemaTable that every
 * instance shares.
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

	public interface IVendorBase : IComponent
	{
		int VendorKey { get; set; }
	}

	public interface IVendor : IVendorBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A vendor (supplier) of the Resources module (VEND.VENDKEY).
	/// </summary>
	[Serializable]
	public class Vendor : Component, IVendor
	{
		#region Constructor

		/// <summary>
		/// The table name is set before the DBRef is built because it is passed into that
		/// reference; defaults are loaded last so all five fields start from NullDefault values.
		/// </summary>
		public Vendor()
		{
			m_sTableName = "VEND";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path: runs the base constructor with the stream data, then repeats the
		/// same table, key and default setup as the parameterless constructor.
		/// </summary>
		public Vendor(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "VEND";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Resources"; } }

		private VendorData _vendorData = new VendorData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _vendorData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class VendorData : ComponentData<VendorData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int VENDKEY;

			/// <summary>
			/// The count 5 matches the five fields and the indices 0 to 4 below; adding a column
			/// means updating this count, GetColumnIndex, Copy, SetDefaultValues and GetSchemaTable
			/// together.
			/// </summary>
			public VendorData() : base(5) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				// The name is upper-cased first, so "vendkey" and "VendKey" both give 4; any name
				// not listed falls through and returns -1.
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "MODBY" : nIndex = 2; break;
				case "MODDTTM" : nIndex = 3; break;
				case "VENDKEY" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(VendorData from, VendorData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VENDKEY = from.VENDKEY;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region VendorKey

		public virtual int VendorKey
		{
			get
			{
				return _vendorData.VENDKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// The change test compares the raw incoming value with the stored one before any
				// empty-value handling, so setting the same key again marks nothing dirty and
				// raises no events, yet the null flag below is still rewritten.
				if (_vendorData.VENDKEY != value)
				{
					_vendorData.SetDirty("VENDKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty value is stored as NullDefault.IntDefault with the column flagged null;
				// anything else is stored as given and flagged not null.
				if (Component.IsEmptyValue(value))
				{
					_vendorData.SetNull("VENDKEY");
					_vendorData.VENDKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorData.SetNotNull("VENDKEY");
					_vendorData.VENDKEY = value;
				}
				// Parent notification and the change event come only after the field is written,
				// so listeners read the new key; the event carries the stored value, which is
				// IntDefault when an empty value was given.
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("VENDKEY", _vendorData.VENDKEY);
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

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "VEND";
						oTable.Owner = "Resources";
						oTable.CommonID = "Vendor";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.Vendor";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						SchemaColumn oVENDKEY = oTable.AddColumn("VENDKEY", "VendorKey", "I", 0, "");
						oVENDKEY.Key = "PRIMARY";
						oVENDKEY.RefTable = "ZEQ_VEND";
						oTable.PrimaryKeyColl.Add("VENDKEY");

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
			_vendorData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_vendorData.ADDDTTM = NullDefault.DateTimeDefault;
			_vendorData.MODBY = NullDefault.StringDefault;
			_vendorData.MODDTTM = NullDefault.DateTimeDefault;
			_vendorData.VENDKEY = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component Vendor

} // Namespace Welririx.Resources
