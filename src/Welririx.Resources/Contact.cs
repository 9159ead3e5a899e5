/*
 * Holds one CONTACT record as a Component keyed by the integer CNTCTKEY, with user and time
 * columns for creation and change. ContactData keeps the five values and maps column names to
 * indexes. Both constructors register the key column and then reset the values. ContactKey writes
 * through to ContactData with dirty and null tracking. GetSchemaTable lazily builds and caches the
 * table description, which GetTheSchemaTable extends with parent-class columns.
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

	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	public interface IContact : IContactBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A contact (person or site) of the Resources module (CONTACT.CNTCTKEY).
	/// Materials Management links it as delivery, invoice, PO and vendor contact and as suggested vendor site.
	/// </summary>
	[Serializable]
	public class Contact : Component, IContact
	{
		#region Constructor

		public Contact()
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Base deserialization runs first, and SetDefaultValues then overwrites every field of
		/// _contactData with its default.
		/// </summary>
		public Contact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Resources"; } }

		/// <summary>
		/// Initialised before the base constructor runs, and private with no other assignment, so
		/// one ContactData serves the object for its whole life.
		/// </summary>
		private ContactData _contactData = new ContactData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _contactData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class ContactData : ComponentData<ContactData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int CNTCTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// Passes 5, the number of columns, matching the indexes 0 to 4 used below.
			/// </summary>
			public ContactData() : base(5) {}

			/// <summary>
			/// Upper-casing makes lookup case-insensitive: "CntctKey" becomes "CNTCTKEY" and yields
			/// 2. Unlisted names yield -1, and a null name throws.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "CNTCTKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(ContactData from, ContactData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CNTCTKEY = from.CNTCTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region ContactKey

		public virtual int ContactKey
		{
			get
			{
				return _contactData.CNTCTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// Dirty marking, the IsValid and IsLoaded reset, and both notices depend only on
				// whether the raw value differs. Repeating the current key still reruns the null
				// marking below.
				if (_contactData.CNTCTKEY != value)
				{
					_contactData.SetDirty("CNTCTKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// For an empty value the key becomes NullDefault.IntDefault and the column is
				// flagged null, so later reads cannot tell which empty value was passed.
				if (Component.IsEmptyValue(value))
				{
					_contactData.SetNull("CNTCTKEY");
					_contactData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_contactData.SetNotNull("CNTCTKEY");
					_contactData.CNTCTKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// Reports the stored key, sent after NotifyParent has run.
				if (bChanged)
					InternalOnPropertyChanged("CNTCTKEY", _contactData.CNTCTKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Takes the cached table and hands it by ref to AppendParentClassColumnsToSchema only on
		/// success; that call's result is returned.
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
		/// Built at most once per class through double-checked locking on m_SchemaTableSync.
		/// oResult is never reassigned, so the method returns Result.Success on every path.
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
						oTable.Name = "CONTACT";
						oTable.Owner = "Resources";
						oTable.CommonID = "Contact";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.Contact";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// Kept in a variable so Key and RefTable can be set, and the key name is
						// also added to PrimaryKeyColl.
						SchemaColumn oCNTCTKEY = oTable.AddColumn("CNTCTKEY", "ContactKey", "I", 0, "");
						oCNTCTKEY.Key = "PRIMARY";
						oCNTCTKEY.RefTable = "ZEQ_CONTACT";
						oTable.PrimaryKeyColl.Add("CNTCTKEY");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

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
			// The key is reset straight into the field, not through ContactKey, so no dirty mark
			// or notice follows.
			_contactData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_contactData.ADDDTTM = NullDefault.DateTimeDefault;
			_contactData.CNTCTKEY = NullDefault.IntDefault;
			_contactData.MODBY = NullDefault.StringDefault;
			_contactData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component Contact

} // Namespace Welririx.Resources
