/*
 * Maps one row of CUSTPROB, keyed by the integer SERVNO, onto a component. ServiceRequestData
 * holds the five column values with their dirty and null flags, and the class hands that store to
 * the framework through UnderlyingDataStore. The ServiceRequestNumber setter keeps the key field,
 * its flags and the component's loaded state in step. GetSchemaTable builds the column description
 * once and caches it in a static field shared by all instances, and GetTheSchemaTable extends it
 * with parent-class columns.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	#region Interfaces

	public interface IServiceRequestBase : IComponent
	{
		int ServiceRequestNumber { get; set; }
	}

	public interface IServiceRequest : IServiceRequestBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A service request of the CRM module (CUSTPROB.SERVNO, its service request number).
	/// </summary>
	[Serializable]
	public class ServiceRequest : Component, IServiceRequest
	{
		#region Constructor

		/// <summary>
		/// Both constructors set the table name, register SERVNO as the key column and reset the
		/// fields; a change to one must be copied to the other.
		/// </summary>
		public ServiceRequest()
		{
			m_sTableName = "CUSTPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
			SetDefaultValues();
		}

		public ServiceRequest(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CUSTPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Customer Relationship Management"; } }

		/// <summary>
		/// Created with the component; UnderlyingDataStore returns this same instance, so the typed
		/// property and by-name access work on one set of values.
		/// </summary>
		private ServiceRequestData _serviceRequestData = new ServiceRequestData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _serviceRequestData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class ServiceRequestData : ComponentData<ServiceRequestData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int SERVNO;

			/// <summary>
			/// The 5 is the column count; it sizes the flag arrays and must match the number of
			/// cases in GetColumnIndex.
			/// </summary>
			public ServiceRequestData() : base(5) {}

			/// <summary>
			/// Names are upper-cased, so lookup ignores case. An unknown name gives -1, which the
			/// base flag methods treat as no column: IsNull reports true and the setters do
			/// nothing.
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
				case "SERVNO" : nIndex = 4; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies every column field; a column added to the class needs a line here as well as
			/// a case in GetColumnIndex.
			/// </summary>
			protected override void Copy(ServiceRequestData from, ServiceRequestData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SERVNO = from.SERVNO;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region ServiceRequestNumber

		public virtual int ServiceRequestNumber
		{
			get
			{
				return _serviceRequestData.SERVNO;
			}
			set
			{
				// A new value marks the column dirty and clears IsValid and IsLoaded, because the
				// loaded row no longer matches the key, and it notifies the parent. An equal value
				// skips all that but still refreshes the null flag below.
				bool bChanged = false;
				bool bNotify = false;

				if (_serviceRequestData.SERVNO != value)
				{
					_serviceRequestData.SetDirty("SERVNO");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// An empty value is stored as NullDefault.IntDefault, which is 0, and its column
				// is flagged null; otherwise the value is kept and the flag cleared. Setting 42 on
				// a fresh component marks SERVNO dirty and not null and stores 42.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestData.SetNull("SERVNO");
					_serviceRequestData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestData.SetNotNull("SERVNO");
					_serviceRequestData.SERVNO = value;
				}
				if (bNotify)
					this.NotifyParent();

				// The change event is raised last, after the parent is notified, and carries the
				// stored value, which is 0 for an empty value.
				if (bChanged)
					InternalOnPropertyChanged("SERVNO", _serviceRequestData.SERVNO);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// Shared by every ServiceRequest; it is built on the first GetSchemaTable call and reused
		/// after that.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Parent-class columns are appended only when the schema was obtained, and the Result of
		/// the append is what the caller receives.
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

			// Double-checked locking: the outer test avoids the lock once the table exists, and
			// the inner one stops a thread that waited on the lock from building the table a
			// second time.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "CUSTPROB";
						oTable.Owner = "CRM";
						oTable.CommonID = "ServiceRequest";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ServiceRequest";
						oTable.TableType = TableType.Standard;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						// SERVNO is marked primary both on the column and in PrimaryKeyColl, with
						// ZEQ_CUSTPROB as its reference table.
						SchemaColumn oSERVNO = oTable.AddColumn("SERVNO", "ServiceRequestNumber", "I", 0, "");
						oSERVNO.Key = "PRIMARY";
						oSERVNO.RefTable = "ZEQ_CUSTPROB";
						oTable.PrimaryKeyColl.Add("SERVNO");

						m_SchemaTable = oTable;
					}
				}
			}
			// Every path reaches this line and returns Success with the cached table.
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
			// Each field gets its NullDefault value, which the typed properties treat as no value;
			// the base class then sets its own fields.
			_serviceRequestData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_serviceRequestData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestData.MODBY = NullDefault.StringDefault;
			_serviceRequestData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestData.SERVNO = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component ServiceRequest

} // Namespace Welririx.CRM
