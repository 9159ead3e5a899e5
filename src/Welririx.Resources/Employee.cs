/*
 * Holds one EMPLOYEE record as a Component whose key is the string EMPID rather than an integer.
 * EmployeeData stores the five column values, which GetColumnIndex and Copy cover. Both
 * constructors register EMPID as the key column and reset the values. The EmployeeID setter writes
 * through to EmployeeData with dirty and null tracking and notices. GetSchemaTable builds the
 * table description once into a static cache, and GetTheSchemaTable extends it with parent-class
 * columns.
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

	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	public interface IEmployee : IEmployeeBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// An employee of the organisation, keyed by the employee id (EMPLOYEE.EMPID).
	/// Materials Management links it as requester, buyer, suggested buyer and status-change user.
	/// </summary>
	[Serializable]
	public class Employee : Component, IEmployee
	{
		#region Constructor

		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		/// <summary>
		/// Repeats the default constructor's steps after the base constructor, so every field ends
		/// at its default. Both constructors must name the same table and key.
		/// </summary>
		public Employee(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Resources"; } }

		private EmployeeData _employeeData = new EmployeeData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _employeeData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string EMPID;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// 5 matches the indexes 0 to 4 mapped below.
			/// </summary>
			public EmployeeData() : base(5) {}

			/// <summary>
			/// Lookup is case-insensitive: "empid" becomes "EMPID" and yields 2. Unlisted names
			/// yield -1, and a null name throws.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "EMPID" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(EmployeeData from, EmployeeData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EMPID = from.EMPID;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region EmployeeID

		public virtual string EmployeeID
		{
			get
			{
				return _employeeData.EMPID;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// String != compares by value and is case-sensitive, so changing "e100" to "E100"
				// counts as a change. It dirties EMPID, clears IsValid and IsLoaded, and raises
				// both notices.
				if (_employeeData.EMPID != value)
				{
					_employeeData.SetDirty("EMPID");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty value is stored as NullDefault.StringDefault with the column flagged
				// null, so the getter and the change notice return that default rather than the
				// value passed in.
				if (Component.IsEmptyValue(value))
				{
					_employeeData.SetNull("EMPID");
					_employeeData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_employeeData.SetNotNull("EMPID");
					_employeeData.EMPID = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("EMPID", _employeeData.EMPID);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Parent-class columns are appended only after the cached table is fetched successfully,
		/// and the append's result is returned.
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

			// Double-checked locking: later calls skip the lock, and a thread that waited on it
			// finds the table built and leaves it alone. Every path returns Result.Success.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "EMPLOYEE";
						oTable.Owner = "Resources";
						oTable.CommonID = "Employee";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.Employee";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// The string key takes 12 as its size argument. Unlike the integer keys of
						// the other components, it gets Key set inline and no RefTable.
						oTable.AddColumn("EMPID", "EmployeeID", "V", 12, "").Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("EMPID");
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
			// Fields, the key included, are written directly rather than through EmployeeID, so no
			// dirty mark, null flag or notice results.
			_employeeData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_employeeData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeData.EMPID = NullDefault.StringDefault;
			_employeeData.MODBY = NullDefault.StringDefault;
			_employeeData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component Employee

} // Namespace Welririx.Resources
