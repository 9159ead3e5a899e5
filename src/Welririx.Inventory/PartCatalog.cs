/*
 * The inventory part catalog component sits over table PRTCAT of owner Inventory. A
 * PartCatalogData store holds one field per column plus per-column dirty and null flags, and the
 * typed properties read and write those fields. Setters mark a column dirty only on a real change,
 * keep its null flag in step and raise a property-changed notice with the stored value.
 * LastPurchasedDate, PartNumber and StockUnitOfMeasure call LoadByKey first when CanAutoLoad
 * allows, while related stock information and unit of measure are reached through GetChild by
 * moniker.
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

	/// <summary>
	/// Members a part exposes to other components; IPartCatalog adds nothing to them.
	/// </summary>
	public interface IPartCatalogBase : IComponent
	{
		int PartKey { get; set; }
		System.DateTime LastPurchasedDate { get; set; }
		string PartNumber { get; set; }
		IStockInformationCollection PartStockInformation { get; }
		IUnitOfMeasure StockUnitOfMeasure { get; set; }
	}

	public interface IPartCatalog : IPartCatalogBase
	{
	}

	#endregion // Interfaces

	/// <summary>
	/// A part of the inventory part catalog (PRTCAT.PRTKEY).
	/// Materials Management reads its part number, stock unit of measure and stock information,
	/// stamps its last purchased date, and filters on PartCatalog.IsDeleted in stock queries.
	/// </summary>
	[Serializable]
	public class PartCatalog : Component, IPartCatalog
	{
		#region Constructor

		/// <summary>
		/// The _partCatalogData field initializer has already run, so SetDefaultValues writes into
		/// an existing store; PRTKEY is registered as the only key column.
		/// </summary>
		public PartCatalog()
		{
			m_sTableName = "PRTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
			SetDefaultValues();
		}

		public PartCatalog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "PRTKEY"));
			SetDefaultValues();
		}

		#endregion // Constructor

		#region Data Store

		public override string SystemLicense { get { return "Inventory Control"; } }

		private PartCatalogData _partCatalogData = new PartCatalogData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _partCatalogData;
			}
		}

		#region Value Constructs

		[Serializable]
		public class PartCatalogData : ComponentData<PartCatalogData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ISDELETED;
			public System.DateTime LASTPURDT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PRTKEY;
			public string PRTNO;
			public string STKUOM;

			/// <summary>
			/// The 9 passed to the base sizes the dirty and null arrays and must equal the number
			/// of columns GetColumnIndex maps, 0 to 8; every column starts flagged null.
			/// </summary>
			public PartCatalogData() : base(9) {}

			/// <summary>
			/// Maps a column name, in any case, to its flag slot; an unknown name gives -1, which
			/// IsNull reports as null and SetDirty ignores, and a null name throws on ToUpper.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
				case "ADDBY" : nIndex = 0; break;
				case "ADDDTTM" : nIndex = 1; break;
				case "ISDELETED" : nIndex = 2; break;
				case "LASTPURDT" : nIndex = 3; break;
				case "MODBY" : nIndex = 4; break;
				case "MODDTTM" : nIndex = 5; break;
				case "PRTKEY" : nIndex = 6; break;
				case "PRTNO" : nIndex = 7; break;
				case "STKUOM" : nIndex = 8; break;
				}
				return nIndex;
			}

			/// <summary>
			/// Must list every column field, or that column is not carried across by Copy.
			/// </summary>
			protected override void Copy(PartCatalogData from, PartCatalogData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ISDELETED = from.ISDELETED;
				to.LASTPURDT = from.LASTPURDT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRTKEY = from.PRTKEY;
				to.PRTNO = from.PRTNO;
				to.STKUOM = from.STKUOM;
			}
		}

		#endregion // Value Constructs

		#endregion // Data Store

		#region Public Properties

		#region PartKey

		/// <summary>
		/// No auto-load here, since the key is what LoadByKey goes by. A changed key sets IsValid
		/// and IsLoaded to false and calls NotifyParent before the change notice; an empty value is
		/// stored as IntDefault with the null flag set.
		/// </summary>
		public virtual int PartKey
		{
			get
			{
				return _partCatalogData.PRTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;

				if (_partCatalogData.PRTKEY != value)
				{
					_partCatalogData.SetDirty("PRTKEY");
					bChanged = true;

					// If the key value is used in the underlying data store, indicate the display data has changed
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				// The null flag is set on every assignment, even when the value is unchanged and
				// so not marked dirty.
				if (Component.IsEmptyValue(value))
				{
					_partCatalogData.SetNull("PRTKEY");
					_partCatalogData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_partCatalogData.SetNotNull("PRTKEY");
					_partCatalogData.PRTKEY = value;
				}
				if (bNotify)
					this.NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("PRTKEY", _partCatalogData.PRTKEY);
			}
		}

		#endregion

		#region LastPurchasedDate

		public virtual System.DateTime LastPurchasedDate
		{
			get
			{
				if (CanAutoLoad("LASTPURDT"))
					this.LoadByKey();

				return _partCatalogData.LASTPURDT;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("LASTPURDT"))
					this.LoadByKey();

				// Dirty only on a real change; the notice then carries the stored value, which is
				// DateTimeDefault when an empty date was given.
				bool bChanged = false;

				if (_partCatalogData.LASTPURDT != value)
				{
					_partCatalogData.SetDirty("LASTPURDT");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_partCatalogData.SetNull("LASTPURDT");
					_partCatalogData.LASTPURDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_partCatalogData.SetNotNull("LASTPURDT");
					_partCatalogData.LASTPURDT = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("LASTPURDT", _partCatalogData.LASTPURDT);
			}
		}

		#endregion

		#region PartNumber

		public virtual string PartNumber
		{
			get
			{
				if (CanAutoLoad("PRTNO"))
					this.LoadByKey();

				return _partCatalogData.PRTNO;
			}
			set
			{
				// resolve data if necessary
				if (CanAutoLoad("PRTNO"))
					this.LoadByKey();

				bool bChanged = false;

				if (_partCatalogData.PRTNO != value)
				{
					_partCatalogData.SetDirty("PRTNO");
					bChanged = true;
				}
				// An empty part number is kept as StringDefault with the null flag set, and the
				// change notice reports that default.
				if (Component.IsEmptyValue(value))
				{
					_partCatalogData.SetNull("PRTNO");
					_partCatalogData.PRTNO = NullDefault.StringDefault;
				}
				else
				{
					_partCatalogData.SetNotNull("PRTNO");
					_partCatalogData.PRTNO = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("PRTNO", _partCatalogData.PRTNO);
			}
		}

		#endregion

		#region PartStockInformation

		/// <summary>
		/// Not auto-loaded. When GetChild's first entry has code ComponentLoadedWithDefaultKey, the
		/// child's Part is set to this part's PRTKEY; otherwise the child is returned as found.
		/// </summary>
		public virtual IStockInformationCollection PartStockInformation
		{
			get
			{
				IComponent oChild = null;
				Result oResult = GetChild("Welririx.Inventory.StockInformationCollection", "PartStockInformation", ref oChild);

				if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IStockInformationCollection)oChild).Part = _partCatalogData.PRTKEY;
				}

				return (IStockInformationCollection)oChild;
			}
		}

		#endregion

		#region StockUnitOfMeasure

		public virtual IUnitOfMeasure StockUnitOfMeasure
		{
			get
			{
				if (CanAutoLoad("STKUOM"))
					this.LoadByKey();

				Result oResult = null;
				IComponent oChild = null;
				// A code still at StringDefault becomes a single space, the schema default for
				// STKUOM, and is marked not null before the child is fetched by it.
				if (_partCatalogData.STKUOM == NullDefault.StringDefault)
				{
					_partCatalogData.STKUOM = " ";
					_partCatalogData.SetNotNull("STKUOM");
				}
				oResult = GetChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure", ref oChild, true);
				// A child loaded with the default key takes this part's code; otherwise an
				// existing child's code is copied back into STKUOM and announced, without marking
				// the column dirty.
				if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IComponentCode)oChild).Code = _partCatalogData.STKUOM;
				}
				else if (oChild != null)
				{
					_partCatalogData.STKUOM = ((IComponentCode)oChild).Code;
					InternalOnPropertyChanged("STKUOM", _partCatalogData.STKUOM);
				}
				return (IUnitOfMeasure)oChild;
			}
			set
			{
				if (CanAutoLoad("STKUOM"))
					this.LoadByKey();

				bool bChanged = false;
				// Dirty when clearing a code that was set, or when the new child's code differs;
				// for example, setting null while "EA" is stored marks it dirty and stores a
				// single space.
				if (
					(value == null && _partCatalogData.STKUOM != NullDefault.StringDefault)
					||
					(value != null && _partCatalogData.STKUOM != value.Code)
				)
				{
					_partCatalogData.SetDirty("STKUOM");
					bChanged = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure");
					_partCatalogData.STKUOM = " ";
				}
				else
				{
					SetChild("Welririx.Inventory.UnitOfMeasure", "StockUnitOfMeasure", value);
					_partCatalogData.STKUOM = value.Code;
				}
				// The null flag is cleared on both branches, because a removed unit of measure is
				// stored as a space, not as null.
				_partCatalogData.SetNotNull("STKUOM");
				if (bChanged)
					InternalOnPropertyChanged("STKUOM", _partCatalogData.STKUOM);
			}
		}

		#endregion

		#endregion // Public Properties

		#region Get SchemaTable

		/// <summary>
		/// Shared by every PartCatalog and built once under m_SchemaTableSync; the second null
		/// check inside the lock stops threads that waited from building it again.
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

		/// <summary>
		/// Public, static and taking a single out SchemaTable, so DataServices.FindSchemaTable
		/// finds it by reflection and registers it as "Inventory.PRTCAT" and
		/// "Inventory|PartCatalog". Its Result is always Success.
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
						oTable.Name = "PRTCAT";
						oTable.Owner = "Inventory";
						oTable.CommonID = "PartCatalog";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.PartCatalog";
						oTable.TableType = TableType.Master;

						oTable.AddColumn("ADDBY", "AddedBy", "V", 30, "");
						oTable.AddColumn("ADDDTTM", "AddedDateTime", "T", 0, "GETDATE()");
						oTable.AddColumn("ISDELETED", "IsDeleted", "I", 0, "0");
						oTable.AddColumn("LASTPURDT", "LastPurchasedDate", "T", 0, "");
						oTable.AddColumn("MODBY", "LastModifiedBy", "V", 30, "");
						oTable.AddColumn("MODDTTM", "LastModifiedDateTime", "T", 0, "");
						SchemaColumn oPRTKEY = oTable.AddColumn("PRTKEY", "PartKey", "I", 0, "");
						oPRTKEY.Key = "PRIMARY";
						oPRTKEY.RefTable = "ZEQ_PRTCAT";
						oTable.PrimaryKeyColl.Add("PRTKEY");
						oTable.AddColumn("PRTNO", "PartNumber", "V", 30, "");
						// Foreign key to the CODE column of Inventory.INVENTORYUOM; the
						// single-space default matches what the StockUnitOfMeasure accessors store
						// when there is no unit.
						SchemaColumn oSTKUOM = oTable.AddColumn("STKUOM", "StockUnitOfMeasure", "V", 10, " ");
						oSTKUOM.FKey = "Inventory.INVENTORYUOM";
						oSTKUOM.FKeyColName = "CODE";
						oSTKUOM.FKeyAsCommonID = "Inventory.UnitOfMeasure";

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
			// Only the fields are reset here, not the dirty or null flags; the parent's defaults
			// are applied after this class's own.
			_partCatalogData.ADDBY = NullDefault.StringDefault;
			// default "GETDATE()"
			_partCatalogData.ADDDTTM = NullDefault.DateTimeDefault;
			// default "0"
			_partCatalogData.ISDELETED = 0;
			_partCatalogData.LASTPURDT = NullDefault.DateTimeDefault;
			_partCatalogData.MODBY = NullDefault.StringDefault;
			_partCatalogData.MODDTTM = NullDefault.DateTimeDefault;
			_partCatalogData.PRTKEY = NullDefault.IntDefault;
			_partCatalogData.PRTNO = NullDefault.StringDefault;
			_partCatalogData.STKUOM = NullDefault.StringDefault;

			// Set parent's default fields
			base.SetDefaultValues();
		}

		#endregion // Set Default Values

	} // Component PartCatalog

} // Namespace Welririx.Inventory
