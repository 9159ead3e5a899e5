/*
 * Maps a row of ACCESSGROUP, keyed by the integer ACCESSGROUPKEY, onto a component whose six
 * column values live in AccessGroupData, together with a dirty flag and a null flag per column.
 * The framework reaches that store through UnderlyingDataStore, and the AccessGroupKey setter
 * keeps the key, its flags and the loaded state consistent. The schema, marked as a master table,
 * is built lazily once under a lock, kept in a static field for all instances, and widened with
 * parent-class columns whenever an instance asks for it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	#region Interfaces

	public interface IAccessGroupBase : IComponent
	{
		int AccessGroupKey { get; set; }
	}

	public interface IAccessGroup : IAccessGroupBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A group of access items: a folder of the access tree (ACCESSGROUP.ACCESSGROUPKEY, FOLDERPATH).
	/// An access right is named FOLDERPATH + "/" + the access name of one of its items.
	/// </summary>
	[Serializable]
	public class AccessGroup : Component, IAccessGroup
	{
		#region Constructor

		/// <summary>
		/// Both constructors name the table, add ACCESSGROUPKEY as the key column and reset the
		/// fields, so they must be kept in step.
		/// </summary>
		public AccessGroup()
		{
			m_sTableName = "ACCESSGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
			SetDefaultValues();
		}

		public AccessGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ACCESSGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Core"; } }

		/// <summary>
		/// The one store behind both the key property and by-name column access;
		/// UnderlyingDataStore returns this same object.
		/// </summary>
		private AccessGroupData _accessGroupData = new AccessGroupData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _accessGroupData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class AccessGroupData : ComponentData<AccessGroupData>
		{
			public int ACCESSGROUPKEY;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string FOLDERPATH;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// Six columns, matching the six cases of GetColumnIndex; the base sizes its flag
			/// arrays from this count.
			/// </summary>
			public AccessGroupData() : base(6) {}

			/// <summary>
			/// Lookup is case-blind through ToUpper, so "FolderPath" and "FOLDERPATH" both give 3.
			/// A name not listed gives -1, which the base flag methods treat as no column.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ACCESSGROUPKEY" : nIndex = 0; break;
				case "ADDBY" : nIndex = 1; break;
				case "ADDDTTM" : nIndex = 2; break;
				case "FOLDERPATH" : nIndex = 3; break;
				case "MODBY" : nIndex = 4; break;
				case "MODDTTM" : nIndex = 5; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies all six fields; a new column needs a line here and a case above.
			/// </summary>
			protected override void Copy(AccessGroupData from, AccessGroupData to)
			{
				to.ACCESSGROUPKEY = from.ACCESSGROUPKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FOLDERPATH = from.FOLDERPATH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region AccessGroupKey

		public virtual int AccessGroupKey
		{
			get
			{
				return _accessGroupData.ACCESSGROUPKEY;
			}
			set
			{
				// Only a real change marks the column dirty, invalidates the loaded state and
				// notifies the parent. The null flag is set below whether or not the value
				// changed.
				bool bChanged = false;
				bool bNotify = false;

				if (_accessGroupData.ACCESSGROUPKEY != value)
				{
					_accessGroupData.SetDirty("ACCESSGROUPKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty key is stored as 0, the IntDefault, with the null flag set; changing
				// from 0 to 7 marks the column dirty and not null and stores 7.
				if (Component.IsEmptyValue(value))
				{
					_accessGroupData.SetNull("ACCESSGROUPKEY");
					_accessGroupData.ACCESSGROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_accessGroupData.SetNotNull("ACCESSGROUPKEY");
					_accessGroupData.ACCESSGROUPKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// Raised after NotifyParent, with the value as stored rather than the one passed
				// in.
				if (bChanged)
					InternalOnPropertyChanged("ACCESSGROUPKEY", _accessGroupData.ACCESSGROUPKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// A static cache shared by all AccessGroup instances; it stays null until the first
		/// GetSchemaTable call.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The cached table is fetched first, and parent-class columns are added only on success;
		/// the caller gets the append's Result.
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

			// The second null test inside the lock keeps a thread that waited from building a
			// second table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ACCESSGROUP";
						oTable.Owner = "Core_AccessControl";
						oTable.CommonID = "AccessGroup";
						oTable.ProductFamily = "Core.AccessControl";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.AccessControl.AccessGroup";
						// Marked as a master table, where the other components in this module use
						// Standard.
						oTable.TableType = TableType.Master;

						// The key column is added first and is marked primary both on the column
						// and in PrimaryKeyColl, with ZEQ_ACCESSGROUP as its reference table.
						SchemaColumn oACCESSGROUPKEY = oTable.AddColumn("ACCESSGROUPKEY", "AccessGroupKey", "I", 0, "");
						oACCESSGROUPKEY.Key = "PRIMARY";
						oACCESSGROUPKEY.RefTable = "ZEQ_ACCESSGROUP";
						oTable.PrimaryKeyColl.Add("ACCESSGROUPKEY");
						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// The folder path is a variable-length string of up to 255 characters.
						oTable.AddColumn("FOLDERPATH", "FolderPath", "V", 255, "");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						m_SchemaTable = oTable;
					}
				}
			}
			// Success is returned on every path, together with the cached table.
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
			// Every field is reset to its NullDefault value before the base class resets its own
			// fields.
			_accessGroupData.ACCESSGROUPKEY = NullDefault.IntDefault;
			_accessGroupData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_accessGroupData.ADDDTTM = NullDefault.DateTimeDefault;
			_accessGroupData.FOLDERPATH = NullDefault.StringDefault;
			_accessGroupData.MODBY = NullDefault.StringDefault;
			_accessGroupData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component AccessGroup

} // Namespace Welririx.Core.AccessControl
