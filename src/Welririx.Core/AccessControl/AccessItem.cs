/*
 * Maps one row of the ACCESSITEM table onto a Component. The constructors register the table, its
 * key column and the two columns that LoadByID matches. The nested AccessItemData holds the column
 * values, and the base class reaches them through UnderlyingDataStore by field name. The property
 * setters keep the store's dirty and null flags in step, so the base class writes only what
 * changed. AccessGroup resolves the linked group through the base class's per-role link table, and
 * GetSchemaTable builds the column description once for every instance.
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

	public interface IAccessItemBase : IComponent
	{
		int AccessItemKey { get; set; }
		IAccessGroup AccessGroup { get; set; }
		string AccessName { get; set; }
	}

	public interface IAccessItem : IAccessItemBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// An access item: one named right inside an access group (ACCESSITEM.ACCESSITEMKEY).
	/// Found by its ID, the access group key and the access name (LoadByID).
	/// </summary>
	[Serializable]
	public class AccessItem : Component, IAccessItem
	{
		#region Constructor

		/// <summary>
		/// SetDefaultValues runs after the column lists are filled, so a new item starts with every
		/// field at its null default.
		/// </summary>
		public AccessItem()
		{
			m_sTableName = "ACCESSITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSITEMKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ACCESSNAME"));
			SetDefaultValues();
		}

		/// <summary>
		/// The base deserialization constructor does nothing, so this one registers the same table
		/// and columns as the default constructor and also resets the fields to their defaults.
		/// </summary>
		public AccessItem(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ACCESSITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSITEMKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ACCESSGROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ACCESSNAME"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Core"; } }

		/// <summary>
		/// The single value holder that both the typed properties here and the reflective
		/// GetDataValue, SetDataValue and Fill in Component read and write.
		/// </summary>
		private AccessItemData _accessItemData = new AccessItemData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _accessItemData;
			}
		}

		#region Value Constructs

		/// <summary>
		/// Field names must equal the upper-case column names, because Component looks fields up
		/// with the column name upper-cased and Fill skips any reader column without a matching
		/// field.
		/// </summary>
		[Serializable]
		public class AccessItemData : ComponentData<AccessItemData>
		{
			public int ACCESSGROUPKEY;
			public int ACCESSITEMKEY;
			public string ACCESSNAME;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// The 7 matches the seven fields and the indexes 0 to 6 that GetColumnIndex hands out.
			/// </summary>
			public AccessItemData() : base(7) {}

			/// <summary>
			/// Matching ignores case through ToUpper: "accessname" gives 2, and any name not listed
			/// gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ACCESSGROUPKEY" : nIndex = 0; break;
				case "ACCESSITEMKEY" : nIndex = 1; break;
				case "ACCESSNAME" : nIndex = 2; break;
				case "ADDBY" : nIndex = 3; break;
				case "ADDDTTM" : nIndex = 4; break;
				case "MODBY" : nIndex = 5; break;
				case "MODDTTM" : nIndex = 6; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies all seven fields one by one; a field added to the class and not here is not
			/// carried over.
			/// </summary>
			protected override void Copy(AccessItemData from, AccessItemData to)
			{
				to.ACCESSGROUPKEY = from.ACCESSGROUPKEY;
				to.ACCESSITEMKEY = from.ACCESSITEMKEY;
				to.ACCESSNAME = from.ACCESSNAME;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region AccessItemKey

		public virtual int AccessItemKey
		{
			get
			{
				return _accessItemData.ACCESSITEMKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				if (_accessItemData.ACCESSITEMKEY != value)
				{
					_accessItemData.SetDirty("ACCESSITEMKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					// Setting IsLoaded false also resets the load-tried flag in Component, so the
					// next property read with a non-empty key loads the row of the new key.
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty value is stored as the int null default and flagged null; for example,
				// setting 0 marks the column null.
				if (Component.IsEmptyValue(value))
				{
					_accessItemData.SetNull("ACCESSITEMKEY");
					_accessItemData.ACCESSITEMKEY = NullDefault.IntDefault;
				}
				else
				{
					_accessItemData.SetNotNull("ACCESSITEMKEY");
					_accessItemData.ACCESSITEMKEY = value;
				}
				// The parent is told only after the new key is stored, so the parent's property
				// read copies the new value.
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("ACCESSITEMKEY", _accessItemData.ACCESSITEMKEY);
			}
		}

		#endregion

		#region AccessGroup

		public virtual IAccessGroup AccessGroup
		{
			get
			{
				if (CanAutoLoad("ACCESSGROUPKEY"))
					this.LoadByKey();

				Result oResult = null;
				IComponent oChild = null;
				// A null-default group key becomes 1, the same value as the column's schema
				// default "1", and is flagged not null before the child is looked up.
				if (_accessItemData.ACCESSGROUPKEY == NullDefault.IntDefault)
				{
					_accessItemData.ACCESSGROUPKEY = 1;
					_accessItemData.SetNotNull("ACCESSGROUPKEY");
				}
				// With create true, GetChild returns the group kept for role "AccessGroup" or
				// makes a new one and keeps it.
				oResult = GetChild("Welririx.Core.AccessControl.AccessGroup", "AccessGroup", ref oChild, true);
				// A group made just now takes this item's key; a group already kept gives its key
				// to this item instead, which is how a key change on the group flows back here
				// through NotifyParent.
				if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IAccessGroupBase)oChild).AccessGroupKey = _accessItemData.ACCESSGROUPKEY;
				}
				else if (oChild != null)
				{
					_accessItemData.ACCESSGROUPKEY = ((IAccessGroupBase)oChild).AccessGroupKey;
					InternalOnPropertyChanged("ACCESSGROUPKEY", _accessItemData.ACCESSGROUPKEY);
				}
				return (IAccessGroup)oChild;
			}
			set
			{
				if (CanAutoLoad("ACCESSGROUPKEY"))
					this.LoadByKey();

				bool bChanged = false;
				// A null group counts as a change only when the column is not already at its null
				// default.
				if (
					(value == null && _accessItemData.ACCESSGROUPKEY != NullDefault.IntDefault)
					||
					(value != null && _accessItemData.ACCESSGROUPKEY != value.AccessGroupKey)
				)
				{
					_accessItemData.SetDirty("ACCESSGROUPKEY");
					bChanged = true;
				}
				// For example, with a group key of 5, setting null marks the column dirty, drops
				// the kept link and stores 1. A non-null group is kept and adopted by SetChild, so
				// its later key changes reach this item.
				if (value == null || value.AccessGroupKey == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessGroup", "AccessGroup");
					_accessItemData.ACCESSGROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessGroup", "AccessGroup", value);
					_accessItemData.ACCESSGROUPKEY = value.AccessGroupKey;
				}
				// The column is flagged not null on both branches, since each stores a real key.
				_accessItemData.SetNotNull("ACCESSGROUPKEY");
				if (bChanged)
					InternalOnPropertyChanged("ACCESSGROUPKEY", _accessItemData.ACCESSGROUPKEY);
			}
		}

		#endregion

		#region AccessName

		public virtual string AccessName
		{
			get
			{
				if (CanAutoLoad("ACCESSNAME"))
					this.LoadByKey();

				return _accessItemData.ACCESSNAME;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("ACCESSNAME"))
					this.LoadByKey();

				bool bChanged = false;

				if (_accessItemData.ACCESSNAME != value)
				{
					_accessItemData.SetDirty("ACCESSNAME");
					bChanged = true;
				}
				// Null and "" are both stored as the string null default and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_accessItemData.SetNull("ACCESSNAME");
					_accessItemData.ACCESSNAME = NullDefault.StringDefault;
				}
				else
				{
					_accessItemData.SetNotNull("ACCESSNAME");
					_accessItemData.ACCESSNAME = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ACCESSNAME", _accessItemData.ACCESSNAME);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// Static, so one schema object is shared by every AccessItem and built on the first call
		/// to GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The shared table is passed through AppendParentClassColumnsToSchema, which Component
		/// returns unchanged.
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

			// The outer test skips the lock once the table exists; the inner test stops two
			// threads that both passed the outer test from building it twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ACCESSITEM";
						oTable.Owner = "Core_AccessControl";
						oTable.CommonID = "AccessItem";
						oTable.ProductFamily = "Core.AccessControl";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.AccessControl.AccessItem";
						oTable.TableType = TableType.Standard;

						// BuildSelect follows FKey and FKeyColName to join the group table when an
						// operative path runs through AccessGroup.
						SchemaColumn oACCESSGROUPKEY = oTable.AddColumn("ACCESSGROUPKEY", "AccessGroup", "I", 0, "1");
						oACCESSGROUPKEY.Key = "UNIQUE";
						oACCESSGROUPKEY.FKey = "Core.AccessControl.ACCESSGROUP";
						oACCESSGROUPKEY.FKeyColName = "ACCESSGROUPKEY";
						oACCESSGROUPKEY.FKeyAsCommonID = "Core.AccessControl.AccessGroup";
						oTable.UniqueConstraintColl.Add("AccessGroup");
						// KeyColumnNames falls back to PrimaryKeyColl only when KeyColumns is
						// empty, and the constructors here fill KeyColumns.
						SchemaColumn oACCESSITEMKEY = oTable.AddColumn("ACCESSITEMKEY", "AccessItemKey", "I", 0, "");
						oACCESSITEMKEY.Key = "PRIMARY";
						oACCESSITEMKEY.RefTable = "ZEQ_ACCESSITEM";
						oTable.PrimaryKeyColl.Add("ACCESSITEMKEY");
						oTable.AddColumn("ACCESSNAME", "AccessName", "V", 100, "").Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AccessName");
						// ADDBY and ADDDTTM are set by Component.Stamp on insert; MODBY and
						// MODDTTM are set on update.
						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						// The static field is assigned only after every column is added, so a
						// thread that skips the lock never sees a partly built table.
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
			// Component.Clear calls this and then clears the store's flags.
			_accessItemData.ACCESSGROUPKEY = NullDefault.IntDefault;
			_accessItemData.ACCESSITEMKEY = NullDefault.IntDefault;
			_accessItemData.ACCESSNAME = NullDefault.StringDefault;
			_accessItemData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_accessItemData.ADDDTTM = NullDefault.DateTimeDefault;
			_accessItemData.MODBY = NullDefault.StringDefault;
			_accessItemData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component AccessItem

} // Namespace Welririx.Core.AccessControl
