/*
 * Represents one GRPPROJ row as a Work Management component keyed by GRPPROJKEY. Its five column
 * values live in the nested GroupProjectData object, indexed alphabetically 0 to 4, which the
 * framework reaches through UnderlyingDataStore. Setting GroupProjectKey updates that object,
 * clears the component's valid and loaded state, and notifies the parent and property listeners.
 * GetSchemaTable lazily builds a static description of the table that all instances share, and
 * GetTheSchemaTable adds parent-class columns to it for a given instance.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.WorkManagement
{
	#region Interfaces

	public interface IGroupProjectBase : IComponent
	{
		int GroupProjectKey { get; set; }
	}

	public interface IGroupProject : IGroupProjectBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A group project of the Work Management module (GRPPROJ.GRPPROJKEY), charged by a requisition.
	/// </summary>
	[Serializable]
	public class GroupProject : Component, IGroupProject
	{
		#region Constructor

		public GroupProject()
		{
			m_sTableName = "GRPPROJ";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPPROJKEY"));
			SetDefaultValues();
		}

		public GroupProject(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "GRPPROJ";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPPROJKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		/// <summary>
		/// License name reported for this component; note its form differs from the schema Owner
		/// below, which is "WorkManagement" without the space.
		/// </summary>
		public override string SystemLicense { get { return "Work Management"; } }

		private GroupProjectData _groupProjectData = new GroupProjectData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _groupProjectData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class GroupProjectData : ComponentData<GroupProjectData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int GRPPROJKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			public GroupProjectData() : base(5) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "GRPPROJKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies every field one by one, so a field left out here would keep its old value in
			/// the target.
			/// </summary>
			protected override void Copy(GroupProjectData from, GroupProjectData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.GRPPROJKEY = from.GRPPROJKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region GroupProjectKey

		public virtual int GroupProjectKey
		{
			get
			{
				return _groupProjectData.GRPPROJKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// For example, changing 7 to 9, with 9 not an empty value, marks the column dirty,
				// clears IsValid and IsLoaded, notifies the parent once and raises one change
				// event carrying 9; setting 9 again does none of these.
				if (_groupProjectData.GRPPROJKEY != value)
				{
					_groupProjectData.SetDirty("GRPPROJKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_groupProjectData.SetNull("GRPPROJKEY");
					_groupProjectData.GRPPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_groupProjectData.SetNotNull("GRPPROJKEY");
					_groupProjectData.GRPPROJKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("GRPPROJKEY", _groupProjectData.GRPPROJKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The append step runs only when fetching the base schema succeeded, and its result then
		/// replaces the success result returned to the caller.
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

			// Double-checked locking: the unlocked test skips the lock once the table exists, and
			// the second test inside the lock stops two threads that both saw null from building
			// it twice.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "GRPPROJ";
						oTable.Owner = "WorkManagement";
						oTable.CommonID = "GroupProject";
						oTable.ProductFamily = "WorkManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.WorkManagement.GroupProject";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						// The "GETDATE()" default is only recorded in the schema here; the
						// in-memory field is set to NullDefault.DateTimeDefault in
						// SetDefaultValues.
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						SchemaColumn oGRPPROJKEY = oTable.AddColumn("GRPPROJKEY", "GroupProjectKey", "I", 0, "");
						oGRPPROJKEY.Key = "PRIMARY";
						oGRPPROJKEY.RefTable = "ZEQ_GRPPROJ";
						oTable.PrimaryKeyColl.Add("GRPPROJKEY");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						// Assigned only after all columns and the primary key are added; later
						// calls return this instance without rebuilding it.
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
			_groupProjectData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_groupProjectData.ADDDTTM = NullDefault.DateTimeDefault;
			_groupProjectData.GRPPROJKEY = NullDefault.IntDefault;
			_groupProjectData.MODBY = NullDefault.StringDefault;
			_groupProjectData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component GroupProject

} // Namespace Welririx.WorkManagement
