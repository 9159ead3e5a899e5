/*
 * Maps one PRTRECEIPT row, keyed by PRTRECEIPTKEY, to a component backed by a private
 * ReceiptTransactionData holder of six columns. The constructors name the table and key column and
 * reset the holder. ReceiptTransactionKey writes the key through with dirty and null tracking and
 * clears the loaded and valid flags on a change. PODELIVERYKEY is held, and described in the
 * schema as a link to the purchase order delivery, but no property of this class sets it;
 * ReceiptTransactionCollection writes it into its own holder as a filter. The schema is built once
 * into a static cache that the component and the collection share.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	#region Interfaces

	public interface IReceiptTransactionBase : IComponent
	{
		int ReceiptTransactionKey { get; set; }
	}

	public interface IReceiptTransaction : IReceiptTransactionBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A receipt of stock against a purchase order delivery (PRTRECEIPT.PRTRECEIPTKEY).
	/// A delivery that has receipts may not be deleted (PurchaseOrderDelivery.Delete).
	/// </summary>
	[Serializable]
	public class ReceiptTransaction : Component, IReceiptTransaction
	{
		#region Constructor

		public ReceiptTransaction()
		{
			m_sTableName = "PRTRECEIPT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTRECEIPTKEY"));
			SetDefaultValues();
		}

		public ReceiptTransaction(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserializing constructor repeats the same steps after base(info, context), and
			// SetDefaultValues then returns every holder field to its null default.
			m_sTableName = "PRTRECEIPT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTRECEIPTKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		private ReceiptTransactionData _receiptTransactionData = new ReceiptTransactionData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _receiptTransactionData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class ReceiptTransactionData : ComponentData<ReceiptTransactionData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PODELIVERYKEY;
			public int PRTRECEIPTKEY;

			/// <summary>
			/// Six matches indices 0 to 5 below. Keep it, GetColumnIndex, Copy, the schema and
			/// SetDefaultValues in step when columns change.
			/// </summary>
			public ReceiptTransactionData() : base(6) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				// Names are upper-cased in the current culture and indexed in alphabetical order,
				// so PODELIVERYKEY is 4 and PRTRECEIPTKEY is 5. Unknown names give -1.
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "MODBY" : nIndex = 2; break;
				case "MODDTTM" : nIndex = 3; break;
				case "PODELIVERYKEY" : nIndex = 4; break;
				case "PRTRECEIPTKEY" : nIndex = 5; break;
				}
				return nIndex;
			}

			protected override void Copy(ReceiptTransactionData from, ReceiptTransactionData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				// PODELIVERYKEY is copied like the other columns even though no property of this
				// class exposes it.
				to.PODELIVERYKEY = from.PODELIVERYKEY;
				to.PRTRECEIPTKEY = from.PRTRECEIPTKEY;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region ReceiptTransactionKey

		public virtual int ReceiptTransactionKey
		{
			get
			{
				return _receiptTransactionData.PRTRECEIPTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				// An unchanged key leaves the dirty mark, the IsValid and IsLoaded flags,
				// NotifyParent and the event untouched. A new key clears both flags because the
				// loaded data belongs to the old key.
				if (_receiptTransactionData.PRTRECEIPTKEY != value)
				{
					_receiptTransactionData.SetDirty("PRTRECEIPTKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// This runs on every set. An empty value is stored as NullDefault.IntDefault, and
				// the event at the end carries that stored value, not the value passed.
				if (Component.IsEmptyValue(value))
				{
					_receiptTransactionData.SetNull("PRTRECEIPTKEY");
					_receiptTransactionData.PRTRECEIPTKEY = NullDefault.IntDefault;
				}
				else
				{
					_receiptTransactionData.SetNotNull("PRTRECEIPTKEY");
					_receiptTransactionData.PRTRECEIPTKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("PRTRECEIPTKEY", _receiptTransactionData.PRTRECEIPTKEY);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// This is a per-class static cache, and ReceiptTransactionCollection reads the same
		/// instance through GetSchemaTable.
		/// </summary>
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

			// Double-checked locking: the second test inside the lock keeps a waiting thread from
			// rebuilding a table that another thread has just stored.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTRECEIPT";
						oTable.Owner = "Inventory";
						oTable.CommonID = "ReceiptTransaction";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.ReceiptTransaction";
						// The type is Standard (0x800), unlike the Master tables of
						// ManufacturerCatalog and StockArea.
						oTable.TableType = TableType.Standard;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						// This is the link column: FKey names the parent table, FKeyColName names
						// its key column and FKeyAsCommonID names the same parent by CommonID. The
						// schema default is the string "1".
						SchemaColumn oPODELIVERYKEY = oTable.AddColumn("PODELIVERYKEY", "PurchaseOrderDelivery", "I", 0, "1");
						oPODELIVERYKEY.FKey = "Inventory.MaterialsManagement.PODELIVERY";
						oPODELIVERYKEY.FKeyColName = "PODELIVERYKEY";
						oPODELIVERYKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.PurchaseOrderDelivery";
						SchemaColumn oPRTRECEIPTKEY = oTable.AddColumn("PRTRECEIPTKEY", "ReceiptTransactionKey", "I", 0, "");
						oPRTRECEIPTKEY.Key = "PRIMARY";
						oPRTRECEIPTKEY.RefTable = "ZEQ_PRTRECEIPT";
						// PrimaryKeyColl must agree with the PRTRECEIPTKEY DBRef that the
						// constructors add to KeyColumns.
						oTable.PrimaryKeyColl.Add("PRTRECEIPTKEY");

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
			_receiptTransactionData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_receiptTransactionData.ADDDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionData.MODBY = NullDefault.StringDefault;
			_receiptTransactionData.MODDTTM = NullDefault.DateTimeDefault;
			// No member of this class writes PODELIVERYKEY afterwards, so a new component keeps
			// NullDefault.IntDefault there.
			_receiptTransactionData.PODELIVERYKEY = NullDefault.IntDefault;
			_receiptTransactionData.PRTRECEIPTKEY = NullDefault.IntDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component ReceiptTransaction

} // Namespace Welririx.Inventory
