/*
 * Binds a work order to a row of the HISTORY table, exposing its HISTKEY column as the integer
 * WorkOrderNumber. The component keeps the five column values in a nested WorkOrderData object.
 * The property setter, SetDefaultValues and the framework, through UnderlyingDataStore, all work
 * on that one object. Schema metadata for HISTORY is built lazily under a lock into a static table
 * that every WorkOrder shares, and GetTheSchemaTable appends parent-class columns on each call.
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

	public interface IWorkOrderBase : IComponent
	{
		int WorkOrderNumber { get; set; }
	}

	public interface IWorkOrder : IWorkOrderBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A work order of the Work Management module (HISTORY.HISTKEY, its work order number).
	/// </summary>
	[Serializable]
	public class WorkOrder : Component, IWorkOrder
	{
		#region Constructor

		public WorkOrder()
		{
			m_sTableName = "HISTORY";
			KeyColumns.Add(new DBRef(m_sTableName, "HISTKEY"));
			SetDefaultValues();
		}

		public WorkOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "HISTORY";
			KeyColumns.Add(new DBRef(m_sTableName, "HISTKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Work Management"; } }

		/// <summary>
		/// Created by the field initializer, so it exists before either constructor runs
		/// SetDefaultValues against it.
		/// </summary>
		private WorkOrderData _workOrderData = new WorkOrderData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _workOrderData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class WorkOrderData : ComponentData<WorkOrderData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int HISTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			public WorkOrderData() : base(5) {}

			/// <summary>
			/// Indices follow the field order ADDBY, ADDDTTM, HISTKEY, MODBY, MODDTTM; for example
			/// "histkey" maps to 2 and "HISTORY" to -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "HISTKEY" : nIndex = 2; break;
				case "MODBY" : nIndex = 3; break;
				case "MODDTTM" : nIndex = 4; break;
				}
				return nIndex;
			}

			protected override void Copy(WorkOrderData from, WorkOrderData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.HISTKEY = from.HISTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region WorkOrderNumber

		public virtual int WorkOrderNumber
		{
			get
			{
				return _workOrderData.HISTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				if (_workOrderData.HISTKEY != value)
				{
					_workOrderData.SetDirty("HISTKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// Empty values are normalised to NullDefault.IntDefault plus a null flag only
				// after the change test, so clearing the number still counts as a change when a
				// different number was stored.
				if (Component.IsEmptyValue(value))
				{
					_workOrderData.SetNull("HISTKEY");
					_workOrderData.HISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_workOrderData.SetNotNull("HISTKEY");
					_workOrderData.HISTKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// The event is named by the column, HISTKEY, not by the property name
				// WorkOrderNumber.
				if (bChanged)
					InternalOnPropertyChanged("HISTKEY", _workOrderData.HISTKEY);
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

		/// <summary>
		/// Always returns Result.Success; the out parameter receives the cached static table, built
		/// on the first call.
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
						oTable.Name = "HISTORY";
						oTable.Owner = "WorkManagement";
						oTable.CommonID = "WorkOrder";
						oTable.ProductFamily = "WorkManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.WorkManagement.WorkOrder";
						// Unlike the GroupProject table in this module, HISTORY is registered as a
						// Standard table rather than Master.
						oTable.TableType = TableType.Standard;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// The property name WorkOrderNumber given here ties the HISTKEY column to
						// the property above, and the column is then made the table's single
						// primary key.
						SchemaColumn oHISTKEY = oTable.AddColumn("HISTKEY", "WorkOrderNumber", "I", 0, "");
						oHISTKEY.Key = "PRIMARY";
						oHISTKEY.RefTable = "ZEQ_HISTORY";
						oTable.PrimaryKeyColl.Add("HISTKEY");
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
			// Assigns the fields directly rather than through WorkOrderNumber, so resetting to
			// defaults marks nothing dirty and raises no notifications; base defaults are applied
			// afterwards.
			_workOrderData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_workOrderData.ADDDTTM = NullDefault.DateTimeDefault;
			_workOrderData.HISTKEY = NullDefault.IntDefault;
			_workOrderData.MODBY = NullDefault.StringDefault;
			_workOrderData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component WorkOrder

} // Namespace Welririx.WorkManagement
