/*
 * Holds the filter for a set of ReceiptTransaction components in its own ReceiptTransactionData
 * holder; setting PurchaseOrderDelivery writes PODELIVERYKEY there with dirty and null tracking.
 * ChildMoniker names the child class. Schema calls go to ReceiptTransaction's static cache, so the
 * collection and its children share one SchemaTable.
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

	public interface IReceiptTransactionCollection : IComponentCollection
	{
		int PurchaseOrderDelivery { set; }
	}

	#endregion // Interfaces

	/// <summary>
	/// Collection of <see cref="ReceiptTransaction"/> components, filtered by the properties set on it
	/// (the receipts of one purchase order delivery).
	/// </summary>
	[Serializable]
	public class ReceiptTransactionCollection : ComponentCollection, IReceiptTransactionCollection
	{
		/// <summary>
		/// Only PODELIVERYKEY is written by a property; the other holder fields stay at the
		/// defaults SetDefaultValues gives them.
		/// </summary>
		private ReceiptTransaction.ReceiptTransactionData _receiptTransactionData = new ReceiptTransaction.ReceiptTransactionData();

		#region Class Constructor

		public ReceiptTransactionCollection() : base()
		{
			m_sTableName = "PRTRECEIPT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTRECEIPTKEY"));
			SetDefaultValues();
		}

		public ReceiptTransactionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTRECEIPT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTRECEIPTKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		protected override string ChildMoniker
		{
			get
			{
				// This equals the Moniker in ReceiptTransaction's schema and that class's full
				// name, so a rename must change both.
				return "Welririx.Inventory.ReceiptTransaction";
			}
		}

		public virtual int PurchaseOrderDelivery
		{
			get
			{
				return _receiptTransactionData.PODELIVERYKEY;
			}
			set
			{
				bool bChanged = false;

				// A new delivery key clears IsValid and IsLoaded, since a loaded set belongs to
				// the old filter. For example, setting 42 twice dirties and notifies only the
				// first time.
				if (_receiptTransactionData.PODELIVERYKEY != value)
				{
					_receiptTransactionData.SetDirty("PODELIVERYKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
				}
				if (Component.IsEmptyValue(value))
				{
					_receiptTransactionData.SetNull("PODELIVERYKEY");
					_receiptTransactionData.PODELIVERYKEY = NullDefault.IntDefault;
				}
				else
				{
					_receiptTransactionData.SetNotNull("PODELIVERYKEY");
					_receiptTransactionData.PODELIVERYKEY = value;
				}
				// NotifyParent and the event run only on a change, both after the value is stored,
				// so after an empty set the event carries NullDefault.IntDefault.
				if (bChanged)
				{
					this.NotifyParent();
					InternalOnPropertyChanged("PODELIVERYKEY", _receiptTransactionData.PODELIVERYKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}

		#endregion

		#region IComponentCollection Implementation

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _receiptTransactionData;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReceiptTransaction.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Unlike ReceiptTransaction.GetTheSchemaTable, this does not pass the table to
		/// AppendParentClassColumnsToSchema.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReceiptTransaction.GetSchemaTable(out oTable);
		}

		public override void SetDefaultValues()
		{
			_receiptTransactionData.ADDBY = NullDefault.StringDefault;
			_receiptTransactionData.ADDDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionData.MODBY = NullDefault.StringDefault;
			_receiptTransactionData.MODDTTM = NullDefault.DateTimeDefault;
			_receiptTransactionData.PODELIVERYKEY = NullDefault.IntDefault;
			_receiptTransactionData.PRTRECEIPTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
