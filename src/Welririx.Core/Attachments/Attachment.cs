/*
 * Maps a row of ATTCHMT, keyed by the integer ATTCHMTKEY, onto a component whose seven column
 * values, file name and description among them, sit in AttachmentData with a dirty and a null flag
 * per column. UnderlyingDataStore exposes that store to the framework, and the AttachmentKey
 * setter is the typed way to change the key while keeping flags and loaded state consistent.
 * GetSchemaTable lazily builds the column layout once, caches it for all instances, and
 * GetTheSchemaTable adds parent-class columns for each caller.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	#region Interfaces

	public interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A stored attachment (ATTCHMT.ATTCHMTKEY) with its file name and description;
	/// purchase orders and their lines link attachments through AttachmentLink components.
	/// </summary>
	[Serializable]
	public class Attachment : Component, IAttachment
	{
		#region Constructor

		/// <summary>
		/// Both constructors set the table, add ATTCHMTKEY as the key column and reset the fields;
		/// edits to one belong in the other.
		/// </summary>
		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		public Attachment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Core"; } }

		/// <summary>
		/// The single value store of the component, returned by UnderlyingDataStore, so the key
		/// property and by-name access share it.
		/// </summary>
		private AttachmentData _attachmentData = new AttachmentData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _attachmentData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class AttachmentData : ComponentData<AttachmentData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DESCRIPTION;
			public string FILENAME;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// Seven columns, equal to the cases in GetColumnIndex; the base sizes its flag arrays
			/// from this count.
			/// </summary>
			public AttachmentData() : base(7) {}

			/// <summary>
			/// Indexes follow the alphabetical column order, so ATTCHMTKEY is 2, not 0. Case is
			/// ignored, and unknown names give -1, which the base flag methods treat as no column.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "ATTCHMTKEY" : nIndex = 2; break;
				case "DESCRIPTION" : nIndex = 3; break;
				case "FILENAME" : nIndex = 4; break;
				case "MODBY" : nIndex = 5; break;
				case "MODDTTM" : nIndex = 6; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Copies every one of the seven fields; a new column needs a line here too.
			/// </summary>
			protected override void Copy(AttachmentData from, AttachmentData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DESCRIPTION = from.DESCRIPTION;
				to.FILENAME = from.FILENAME;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region AttachmentKey

		public virtual int AttachmentKey
		{
			get
			{
				return _attachmentData.ATTCHMTKEY;
			}
			set
			{
				// A different value marks the key dirty, resets IsValid and IsLoaded, since any
				// loaded row belonged to the old key, and notifies the parent. The same value
				// leaves all of that untouched.
				bool bChanged = false;
				bool bNotify = false;

				if (_attachmentData.ATTCHMTKEY != value)
				{
					_attachmentData.SetDirty("ATTCHMTKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// The null flag is refreshed on every set, changed or not; an empty value is
				// stored as 0 with the flag set, any other is stored with the flag cleared.
				if (Component.IsEmptyValue(value))
				{
					_attachmentData.SetNull("ATTCHMTKEY");
					_attachmentData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_attachmentData.SetNotNull("ATTCHMTKEY");
					_attachmentData.ATTCHMTKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				// The event carries the stored value and fires after the parent is notified.
				if (bChanged)
					InternalOnPropertyChanged("ATTCHMTKEY", _attachmentData.ATTCHMTKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// Built once on first use and shared by all Attachment instances through this static
		/// field.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Parent-class columns are appended to the fetched schema only when fetching succeeded;
		/// the append's Result is returned.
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

			// Double-checked locking: no lock is taken once the table exists, and the inner test
			// stops a waiting thread from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMT";
						oTable.Owner = "Core_Attachments";
						oTable.CommonID = "Attachment";
						oTable.ProductFamily = "Core.Attachments";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.Attachments.Attachment";
						oTable.TableType = TableType.Standard;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						// ATTCHMTKEY is primary both on the column and in PrimaryKeyColl, with
						// ZEQ_ATTCHMT as its reference table.
						SchemaColumn oATTCHMTKEY = oTable.AddColumn("ATTCHMTKEY", "AttachmentKey", "I", 0, "");
						oATTCHMTKEY.Key = "PRIMARY";
						oATTCHMTKEY.RefTable = "ZEQ_ATTCHMT";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						// The description allows up to 500 characters and the file name up to 255,
						// both as variable-length strings.
						oTable.AddColumn("DESCRIPTION", "Description", "V", 500, "");
						oTable.AddColumn("FILENAME", "FileName", "V", 255, "");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");

						m_SchemaTable = oTable;
					}
				}
			}
			// Every path returns Success with the shared cached table.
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
			// Fields go back to their NullDefault values first, then the base class resets its
			// own.
			_attachmentData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_attachmentData.ADDDTTM = NullDefault.DateTimeDefault;
			_attachmentData.ATTCHMTKEY = NullDefault.IntDefault;
			_attachmentData.DESCRIPTION = NullDefault.StringDefault;
			_attachmentData.FILENAME = NullDefault.StringDefault;
			_attachmentData.MODBY = NullDefault.StringDefault;
			_attachmentData.MODDTTM = NullDefault.DateTimeDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component Attachment

} // Namespace Welririx.Core.Attachments
