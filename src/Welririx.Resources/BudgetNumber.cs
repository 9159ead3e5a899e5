/*
 * Holds one BUDGETNUMBER record as a Component: the integer key BUDGETNUMBERKEY plus columns for
 * the user and time of adding and of the last change. BudgetNumberData stores the five values,
 * with GetColumnIndex and Copy covering the same columns. The constructors register the key column
 * and then reset the values through SetDefaultValues. Only the BudgetNumberKey setter tracks dirty
 * and null state and notifies listeners. GetSchemaTable builds the schema once into a static
 * cache, and GetTheSchemaTable extends it with parent-class columns.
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

	public interface IBudgetNumberBase : IComponent
	{
		int BudgetNumberKey { get; set; }
	}

	public interface IBudgetNumber : IBudgetNumberBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A budget number of the Resources module (BUDGETNUMBER.BUDGETNUMBERKEY), charged by a requisition.
	/// </summary>
	[Serializable]
	public class BudgetNumber : Component, IBudgetNumber
	{
		#region Constructor

		public BudgetNumber()
		{
			m_sTableName = "BUDGETNUMBER";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Resets every field after the base constructor returns, so the values in
		/// _budgetNumberData start at their defaults whatever the base did with info.
		/// </summary>
		public BudgetNumber(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BUDGETNUMBER";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Resources"; } }

		private BudgetNumberData _budgetNumberData = new BudgetNumberData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _budgetNumberData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class BudgetNumberData : ComponentData<BudgetNumberData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int BUDGETNUMBERKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// The count 5 must match the indexes 0 to 4 below and the five fields that Copy
			/// assigns.
			/// </summary>
			public BudgetNumberData() : base(5) {}

			/// <summary>
			/// The key column sits mid-list because indexes follow alphabetical order:
			/// BUDGETNUMBERKEY is 2, between ADDDTTM and MODBY. Lookup is case-insensitive, unknown
			/// names give -1, and null throws.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "BUDGETNUMBERKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(BudgetNumberData from, BudgetNumberData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BUDGETNUMBERKEY = from.BUDGETNUMBERKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region BudgetNumberKey

		public virtual int BudgetNumberKey
		{
			get
			{
				return _budgetNumberData.BUDGETNUMBERKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// Only a change in the raw value dirties the column, clears IsValid and IsLoaded,
				// and sets bNotify. The empty check below applies either way.
				if (_budgetNumberData.BUDGETNUMBERKEY != value)
				{
					_budgetNumberData.SetDirty("BUDGETNUMBERKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// If IsEmptyValue reports the value empty, the field holds NullDefault.IntDefault,
				// and that is what the getter and the change notice return.
				if (Component.IsEmptyValue(value))
				{
					_budgetNumberData.SetNull("BUDGETNUMBERKEY");
					_budgetNumberData.BUDGETNUMBERKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetNumberData.SetNotNull("BUDGETNUMBERKEY");
					_budgetNumberData.BUDGETNUMBERKEY = value;
				}
				// Parent notification comes before the property-changed notice.
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("BUDGETNUMBERKEY", _budgetNumberData.BUDGETNUMBERKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The append runs only when the fetch reports success, and its result is what the method
		/// returns.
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

			// The check outside the lock keeps later calls lock-free. The check inside stops a
			// thread that waited on the lock from building a second table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BUDGETNUMBER";
						oTable.Owner = "Resources";
						oTable.CommonID = "BudgetNumber";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.BudgetNumber";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// Columns are added in alphabetical order, the same order as the data
						// indexes, so the key column comes third. Its SchemaColumn is kept so Key
						// and RefTable can be set.
						SchemaColumn oBUDGETNUMBERKEY = oTable.AddColumn("BUDGETNUMBERKEY", "BudgetNumberKey", "I", 0, "");
						oBUDGETNUMBERKEY.Key = "PRIMARY";
						oBUDGETNUMBERKEY.RefTable = "ZEQ_BUDGETNUMBER";
						oTable.PrimaryKeyColl.Add("BUDGETNUMBERKEY");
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
			// Written directly, bypassing BudgetNumberKey, so resetting raises no dirty mark, null
			// flag or notice.
			_budgetNumberData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_budgetNumberData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetNumberData.BUDGETNUMBERKEY = NullDefault.IntDefault;
			_budgetNumberData.MODBY = NullDefault.StringDefault;
			_budgetNumberData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component BudgetNumber

} // Namespace Welririx.Resources
