/*
 * Binds a component to one database row through Microsoft.Data.Sqlite. LoadByKey and LoadByID
 * build a parameterized SELECT and pass the row to Fill, and the data store's public fields are
 * reached by reflection under the upper-cased column name. Add, Update and Delete each run in a
 * named transaction. The insert writes the non-null columns and the update writes only the dirty
 * ones; both clear the flags afterward. Linked components are kept per role in two dictionaries,
 * one for single links and one for child collections, and a linked child remembers its parent and
 * role so that a key change flows back through NotifyParent.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every business component: one row of its table, loaded lazily by key, saved with Add/Update/Delete,
	/// with its linked components kept per role.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent
	{
		#region Protected and Private Data
		protected string m_sTableName;
		/// <summary>
		/// When empty, KeyColumnNames uses the schema's primary key list instead.
		/// </summary>
		protected List<DBRef> KeyColumns = new List<DBRef>();
		/// <summary>
		/// Read only by LoadByID.
		/// </summary>
		protected List<DBRef> IDColumns = new List<DBRef>();
		/// <summary>
		/// Read by TakeParentKey to copy a parent's key into this component's columns.
		/// </summary>
		protected List<DBParentLinkage> ParentLinkages = new List<DBParentLinkage>();
		/// <summary>
		/// Single linked components per role; Fill clears them, so they are made again from the key
		/// columns after each read.
		/// </summary>
		private Dictionary<string, IComponent> m_oLinks = new Dictionary<string, IComponent>();
		/// <summary>
		/// Child collections per role; dropped on a repeated Fill, after Add or Update, and by
		/// Clear.
		/// </summary>
		private Dictionary<string, IComponent> m_oCollections = new Dictionary<string, IComponent>();
		private bool m_bIsLoaded;
		/// <summary>
		/// Set by every load attempt, even one that finds no row, so property reads do not query a
		/// missing row again and again.
		/// </summary>
		private bool m_bLoadTried;
		/// <summary>
		/// Tells the first Fill apart from later ones.
		/// </summary>
		private bool m_bFilled;
		/// <summary>
		/// Set by Adopt so that NotifyParent can find the parent's property of that role.
		/// </summary>
		private Component m_oParent;
		private string m_sParentRole;
		#endregion

		#region Constructors
		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}
		#endregion

		#region Properties
		public UserInfo UserInfo { get; internal set; }

		/// <summary>When set, Add and Update also save the loaded child collections.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		public bool IsValid { get; set; }

		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			// False also clears the load-tried flag so that CanAutoLoad allows a new read; true
			// leaves that flag as it is.
			set
			{
				m_bIsLoaded = value;
				if (!value)
					m_bLoadTried = false;
			}
		}

		public abstract string SystemLicense { get; }
		public abstract IComponentData UnderlyingDataStore { get; }
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public virtual bool IsEffective
		{
			get { return true; }
		}
		#endregion

		#region Data values
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>The value of any column of the data store.</summary>
		public virtual object GetDataValue(string name)
		{
			FieldInfo oField = Field(name);
			if (oField == null)
				throw new ArgumentException("No column " + name + " in " + GetType().Name, "name");
			if (CanAutoLoad(name))
				LoadByKey();
			return oField.GetValue(UnderlyingDataStore);
		}

		/// <summary>Sets any column of the data store, marking it dirty.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			FieldInfo oField = Field(name);
			if (oField == null)
				throw new ArgumentException("No column " + name + " in " + GetType().Name, "name");
			if (value != null && oField.FieldType != value.GetType())
				return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, oField.FieldType.FullName, Convert.ToString(value)));
			if (CanAutoLoad(name))
				LoadByKey();
			string sColumn = oField.Name;
			// A collection marks the column dirty even when the value is unchanged, because
			// BuildSelect filters a collection by the dirty columns of its store.
			if (!object.Equals(oField.GetValue(UnderlyingDataStore), value) || this is ComponentCollection)
			{
				UnderlyingDataStore.SetDirty(sColumn);
				oField.SetValue(UnderlyingDataStore, value ?? DataServices.FromDatabase(null, oField.FieldType));
				// A changed key column makes the row unloaded and tells the parent, as the typed
				// key setters do.
				if (KeyColumnNames().Contains(sColumn))
				{
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(sColumn, value);
			}
			// The null flag follows the value on every call, changed or not.
			if (IsEmptyValue(value))
				UnderlyingDataStore.SetNull(sColumn);
			else
				UnderlyingDataStore.SetNotNull(sColumn);
			return Result.Success;
		}

		/// <summary>
		/// Examples: null, DBNull, "", the DateTime null default, numeric 0 and an enum whose value
		/// is 0 are empty; false and Guid.Empty are not.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value == DBNull.Value)
				return true;
			if (value is string)
				return ((string)value).Length == 0;
			if (value is DateTime)
				return (DateTime)value == NullDefault.DateTimeDefault;
			if (value is int || value is long || value is short || value is double || value is decimal || value is float || value is Enum)
				return Convert.ToDouble(value) == 0;
			return false;
		}

		protected bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}

		protected bool IsNull(string column)
		{
			return UnderlyingDataStore.IsNull(column);
		}

		/// <summary>True when the column, named by itself or by its CommonID (a property name), has been changed.</summary>
		protected bool IsDataChanged(string name)
		{
			SchemaColumn oColumn = Schema().FindColumn(name);
			return oColumn != null && IsDirty(oColumn.Name);
		}

		protected void SetProperty(string propertyName, object value)
		{
			Array.Find(GetType().GetProperties(), p => p.Name == propertyName && p.CanWrite).SetValue(this, value);
		}

		/// <summary>Tells the component that links this one that its key changed: the parent reads its property of that role again, which takes the new key into its own column.</summary>
		protected void NotifyParent()
		{
			// Reads the parent's property of this role and compares every public field of its
			// store before and after the read. For example, if an AccessItem's group key changes
			// from 3 to 4, the AccessGroup getter copies 4 into ACCESSGROUPKEY and this loop marks
			// that column dirty.
			PropertyInfo oProperty = m_oParent == null ? null : Array.Find(m_oParent.GetType().GetProperties(), p => p.Name == m_sParentRole);
			if (oProperty == null)
				return;
			IComponentData oData = m_oParent.UnderlyingDataStore;
			FieldInfo[] aFields = oData.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
			object[] aBefore = Array.ConvertAll(aFields, f => f.GetValue(oData));
			oProperty.GetValue(m_oParent);
			for (int i = 0; i < aFields.Length; i++)
			{
				if (!object.Equals(aBefore[i], aFields[i].GetValue(oData)))
					oData.SetDirty(aFields[i].Name);	// the parent's link column took the new key: it is saved with the parent
			}
		}

		protected void InternalOnPropertyChanged(string column, object value)
		{
			// Its only effect here is to clear IsValid.
			IsValid = false;
		}

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		internal SchemaTable Schema()
		{
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			return oTable;
		}

		private FieldInfo Field(string column)
		{
			// Upper-cases the name and looks only at public instance fields; null when there is
			// none.
			return UnderlyingDataStore.GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance);
		}

		private List<string> KeyColumnNames()
		{
			List<string> oNames = KeyColumns.ConvertAll(k => k.Column);
			return oNames.Count > 0 ? oNames : Schema().PrimaryKeyColl;
		}

		private bool HasKeyValues()
		{
			// True only when every key column holds a non-empty value, so a new component with key
			// 0 never auto-loads.
			return KeyColumnNames().TrueForAll(k => !IsEmptyValue(Field(k).GetValue(UnderlyingDataStore)));
		}
		#endregion

		#region Loading
		/// <summary>True when the row has not been read yet and the key is known: the caller then runs LoadByKey.</summary>
		protected bool CanAutoLoad(string column)
		{
			// False after any load attempt until IsLoaded is set to false, and always false for a
			// collection, so its filter properties never trigger a single-row read.
			return !m_bIsLoaded && !m_bLoadTried && !(this is ComponentCollection) && HasKeyValues();
		}

		public virtual Result Load()
		{
			return LoadByKey();
		}

		public Result LoadByKey()
		{
			return LoadWhere(KeyColumnNames());
		}

		public Result LoadByID()
		{
			return LoadWhere(IDColumns.ConvertAll(k => k.Column));
		}

		public virtual Result Load(DBOperativeCollection oOperatives)
		{
			List<object> oParameters = new List<object>();
			// BuildSelect always orders by the key columns, so LIMIT 1 returns the first matching
			// row in key order.
			string sSql = BuildSelect(oOperatives, null, null, oParameters) + " LIMIT 1";
			return ReadRow(sSql, oParameters);
		}

		private Result LoadWhere(List<string> oColumns)
		{
			// Set before the query, so a read that finds no row still counts as tried.
			m_bLoadTried = true;
			List<object> oParameters = new List<object>();
			string sSql = "SELECT * FROM " + Schema().QualifiedName + " WHERE " + WhereColumns(oColumns, oParameters);
			return ReadRow(sSql, oParameters);
		}

		private Result ReadRow(string sSql, List<object> oParameters)
		{
			using (SqliteCommand oCommand = DataServices.CreateCommand(sSql, oParameters))
			using (SqliteDataReader oReader = oCommand.ExecuteReader())
			{
				// With no row, the store keeps its values, stays not loaded and NoDataFound is
				// returned.
				if (!oReader.Read())
					return Result.NoDataFound;
				Fill(oReader);
			}
			return Result.Success;
		}

		/// <summary>Takes the values of a row into the data store; columns changed here and not saved yet keep their value.</summary>
		internal void Fill(SqliteDataReader oReader)
		{
			IComponentData oData = UnderlyingDataStore;
			for (int i = 0; i < oReader.FieldCount; i++)
			{
				string sColumn = oReader.GetName(i);
				FieldInfo oField = Field(sColumn);
				// Dirty columns are skipped, so a value set before the first read survives it.
				if (oField == null || oData.IsDirty(sColumn))
					continue;
				object oValue = oReader.GetValue(i);
				oField.SetValue(oData, DataServices.FromDatabase(oValue, oField.FieldType));
				if (oValue == DBNull.Value)
					oData.SetNull(sColumn);
				else
					oData.SetNotNull(sColumn);
			}
			// On the first fill, collections made before the read keep the parent key they took;
			// on later fills they are dropped.
			if (m_bFilled)
				m_oCollections.Clear();	// a row read again has its child collections read again too
			m_bFilled = true;
			m_bIsLoaded = true;
			m_bLoadTried = true;
			m_oLinks.Clear();
		}

		public virtual void Clear()
		{
			SetDefaultValues();
			UnderlyingDataStore.ClearFlags(true);
			IsLoaded = false;
			m_oLinks.Clear();
			m_oCollections.Clear();
		}

		/// <summary>Success when the row of this component's key is in the database.</summary>
		public virtual Result CheckInDatabase()
		{
			List<object> oParameters = new List<object>();
			string sSql = "SELECT COUNT(*) FROM " + Schema().QualifiedName + " WHERE " + WhereColumns(KeyColumnNames(), oParameters);
			using (SqliteCommand oCommand = DataServices.CreateCommand(sSql, oParameters))
			{
				// Counts the rows matching the key; any count above zero is success.
				if (Convert.ToInt64(oCommand.ExecuteScalar()) > 0)
					return Result.Success;
			}
			return new Result(ResultCode.RecordNotFound, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", Schema().CommonID));
		}

		private string WhereColumns(List<string> oColumns, List<object> oParameters)
		{
			List<string> oConditions = new List<string>();
			foreach (string sColumn in oColumns)
			{
				// Placeholders continue from the list's current count, so in UpdateInternal two
				// SET values are followed by the key as $p2.
				oConditions.Add(sColumn + " = $p" + oParameters.Count);
				oParameters.Add(Field(sColumn).GetValue(UnderlyingDataStore));
			}
			return string.Join(" AND ", oConditions);
		}

		/// <summary>
		/// SELECT of this table's rows (alias t0) matching the operatives, whose CommonID paths may walk FK links into other
		/// tables, and the dirty columns of an example data store.
		/// </summary>
		internal string BuildSelect(DBOperativeCollection oOperatives, IComponentData oExample, List<string> oOrderBy, List<object> oParameters)
		{
			SchemaTable oMain = Schema();
			StringBuilder oJoins = new StringBuilder();
			List<string> oConditions = new List<string>();
			Dictionary<string, string> oAliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			// The first path segment names the root and is skipped; each middle segment is an FK
			// column whose table is LEFT JOINed as t1, t2 and so on; the last segment is compared.
			// For example, a path "X.AccessGroup.C" on AccessItem joins t1 ON t1.ACCESSGROUPKEY =
			// t0.ACCESSGROUPKEY and tests t1's column for C as $p0.
			foreach (IDOperativeByCommonID oOperative in oOperatives ?? new DBOperativeCollection())
			{
				string[] aPath = oOperative.CommonIDPath.Split('.');
				SchemaTable oTable = oMain;
				string sAlias = "t0";
				string sPath = aPath[0];
				for (int i = 1; i < aPath.Length; i++)
				{
					SchemaColumn oColumn = oTable.FindColumn(aPath[i]);
					if (oColumn == null)
						throw new ArgumentException("No " + aPath[i] + " in " + oTable.CommonID, "oOperatives");
					if (i == aPath.Length - 1)
					{
						string[] aOperators = { " = ", " <> ", " > " };
						// The operative's Comparison value indexes this array directly.
						string sOperator = aOperators[(int)oOperative.Comparison];
						oConditions.Add(sAlias + "." + oColumn.Name + sOperator + "$p" + oParameters.Count);
						oParameters.Add(oOperative.Value);
						break;
					}
					sPath += "." + aPath[i];
					string sTarget;
					// Aliases are keyed by path prefix, so two operatives through the same link
					// share one join.
					if (!oAliases.TryGetValue(sPath, out sTarget))
					{
						SchemaTable oTarget = DataServices.FindSchemaTable(oColumn.FKey);
						sTarget = "t" + (oAliases.Count + 1);
						oAliases[sPath] = sTarget;
						oJoins.Append(" LEFT JOIN " + oTarget.QualifiedName + " " + sTarget + " ON " + sTarget + "." + oColumn.FKeyColName + " = " + sAlias + "." + oColumn.Name);
					}
					sAlias = sTarget;
					oTable = DataServices.FindSchemaTable(oColumn.FKey);
				}
			}
			if (oExample != null)
			{
				foreach (SchemaColumn oColumn in oMain.Columns.Values)
				{
					if (!oExample.IsDirty(oColumn.Name))
						continue;
					// A dirty column flagged null filters with IS NULL; other dirty columns filter
					// by equality.
					if (oExample.IsNull(oColumn.Name))
						oConditions.Add("t0." + oColumn.Name + " IS NULL");
					else
					{
						oConditions.Add("t0." + oColumn.Name + " = $p" + oParameters.Count);
						oParameters.Add(oExample.GetType().GetField(oColumn.Name).GetValue(oExample));
					}
				}
			}
			string sSql = "SELECT t0.* FROM " + oMain.QualifiedName + " t0" + oJoins;
			if (oConditions.Count > 0)
				sSql += " WHERE " + string.Join(" AND ", oConditions);
			List<string> oOrder = new List<string>(oOrderBy ?? new List<string>());
			// The key columns always follow any caller-given order, so the order of rows is fixed
			// even among equal sort values.
			oOrder.AddRange(KeyColumnNames().ConvertAll(k => "t0." + k));
			return sSql + " ORDER BY " + string.Join(", ", oOrder);
		}
		#endregion

		#region Saving
		public virtual Result Add()
		{
			return InTransaction("A_" + m_sTableName, AddInternal);
		}

		public virtual Result Update()
		{
			return InTransaction("U_" + m_sTableName, UpdateInternal);
		}

		public virtual Result Delete()
		{
			return InTransaction("D_" + m_sTableName, DeleteInternal);
		}

		private Result InTransaction(string sName, Func<Result> oWork)
		{
			// A failed begin returns without running the work; the commit or rollback result is
			// combined with the work result.
			Result oResult = BeginTransaction(sName);
			if (oResult.IsSuccess)
			{
				oResult = oWork();
				if (oResult.IsSuccess)
					oResult += CommitTransaction(sName);
				else
					oResult += RollBackTransaction(sName);
			}
			return oResult;
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>Inserts the row: checks, a new integer key (> 1) when none is given, ADDBY/ADDDTTM, the columns that hold a value.</summary>
		protected Result AddInternal()
		{
			Result oResult = CheckAllRequired();
			if (oResult.IsSuccess)
				oResult += CheckChildrenInDatabase();
			if (!oResult.IsSuccess)
				return oResult;

			SchemaTable oTable = Schema();
			IComponentData oData = UnderlyingDataStore;
			List<string> oKeys = KeyColumnNames();
			try
			{
				// A new key is drawn only for a single int key column that is empty, for example
				// key 0.
				if (oKeys.Count == 1 && Field(oKeys[0]).FieldType == typeof(int) && IsEmptyValue(Field(oKeys[0]).GetValue(oData)))
				{
					Field(oKeys[0]).SetValue(oData, DataServices.NextKey(oTable, oKeys[0]));
					oData.SetNotNull(oKeys[0]);
				}
				Stamp("ADDBY", "ADDDTTM");

				List<string> oColumns = new List<string>();
				List<object> oParameters = new List<object>();
				foreach (SchemaColumn oColumn in oTable.Columns.Values)
				{
					// Null-flagged columns are left out of the INSERT, except key columns, which
					// are always written.
					if (Field(oColumn.Name) == null || (oData.IsNull(oColumn.Name) && !oKeys.Contains(oColumn.Name)))
						continue;
					oColumns.Add(oColumn.Name);
					oParameters.Add(Field(oColumn.Name).GetValue(oData));
				}
				string sSql = "INSERT INTO " + oTable.QualifiedName + " (" + string.Join(", ", oColumns) + ") VALUES ("
					+ string.Join(", ", oColumns.ConvertAll(c => "$p" + oColumns.IndexOf(c))) + ")";
				DataServices.Execute(sSql, oParameters);
			}
			catch (SqliteException e)
			{
				return new Result(2031, ResultSeverity.Error, e);
			}
			oData.ClearFlags(false);
			// Child collections are saved after the row is inserted, so they take a key that
			// already exists in the database.
			oResult += SaveChildCollections();
			m_oCollections.Clear();
			// The row is read back so that its database-side values show, and a failed read adds
			// its result to the one returned.
			m_bLoadTried = false;
			m_bIsLoaded = false;
			Result oLoad = LoadByKey();
			return oLoad.IsSuccess ? oResult : oResult + oLoad;
		}

		/// <summary>Updates the changed columns of the row, with MODBY/MODDTTM; as after Add, the child collections are read again when next used.</summary>
		protected Result UpdateInternal()
		{
			// The row is read first when possible, so its stored values are known; Fill keeps the
			// columns already changed here.
			if (CanAutoLoad(null))
				LoadByKey();
			Result oResult = CheckAllRequired();
			if (oResult.IsSuccess)
				oResult += CheckChildrenInDatabase();
			if (!oResult.IsSuccess)
				return oResult;

			SchemaTable oTable = Schema();
			IComponentData oData = UnderlyingDataStore;
			List<string> oKeys = KeyColumnNames();
			Stamp("MODBY", "MODDTTM");
			List<string> oSets = new List<string>();
			List<object> oParameters = new List<object>();
			foreach (SchemaColumn oColumn in oTable.Columns.Values)
			{
				// Key columns are never SET, because they select the row in the WHERE clause.
				if (Field(oColumn.Name) == null || !oData.IsDirty(oColumn.Name) || oKeys.Contains(oColumn.Name))
					continue;
				oSets.Add(oColumn.Name + " = $p" + oParameters.Count);
				oParameters.Add(oData.IsNull(oColumn.Name) ? null : Field(oColumn.Name).GetValue(oData));
			}
			try
			{
				if (oSets.Count > 0)
				{
					string sSql = "UPDATE " + oTable.QualifiedName + " SET " + string.Join(", ", oSets) + " WHERE " + WhereColumns(oKeys, oParameters);
					// If no row matches the key, an error is returned and the transaction rolls
					// back.
					if (DataServices.Execute(sSql, oParameters) == 0)
						return new Result(2032, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", oTable.CommonID));
				}
			}
			catch (SqliteException e)
			{
				return new Result(2032, ResultSeverity.Error, e);
			}
			oData.ClearFlags(false);
			oResult += SaveChildCollections();
			m_oCollections.Clear();
			return oResult;
		}

		/// <summary>Deletes the row; an unloaded component reads it first, so its values are still known after the delete.</summary>
		protected Result DeleteInternal()
		{
			// If no row matches the key, an error is returned instead of success.
			if (CanAutoLoad(null))
				LoadByKey();
			List<object> oParameters = new List<object>();
			try
			{
				string sSql = "DELETE FROM " + Schema().QualifiedName + " WHERE " + WhereColumns(KeyColumnNames(), oParameters);
				if (DataServices.Execute(sSql, oParameters) == 0)
					return new Result(2033, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", Schema().CommonID));
			}
			catch (SqliteException e)
			{
				return new Result(2033, ResultSeverity.Error, e);
			}
			IsLoaded = false;
			return Result.Success;
		}

		private void Stamp(string sByColumn, string sDateColumn)
		{
			// The user column is stamped only when UserInfo is set; the date column is stamped
			// whenever it exists.
			if (Field(sByColumn) != null && UserInfo != null)
			{
				Field(sByColumn).SetValue(UnderlyingDataStore, UserInfo.UserID);
				UnderlyingDataStore.SetDirty(sByColumn);
				UnderlyingDataStore.SetNotNull(sByColumn);
			}
			if (Field(sDateColumn) != null)
			{
				Field(sDateColumn).SetValue(UnderlyingDataStore, ServerApplication.GetDateNow());
				UnderlyingDataStore.SetDirty(sDateColumn);
				UnderlyingDataStore.SetNotNull(sDateColumn);
			}
		}

		/// <summary>With ProcessCollectionsRecursively, saves the loaded child collections: new items added, changed ones updated.</summary>
		private Result SaveChildCollections()
		{
			Result oResult = Result.Success;
			if (!ProcessCollectionsRecursively)
				return oResult;
			foreach (IComponent oCollection in m_oCollections.Values)
			{
				// Stops at the first failing collection; the failed result makes InTransaction
				// roll back the parent's save too.
				oResult += ((ComponentCollection)oCollection).SaveItems(this);
				if (!oResult.IsSuccess)
					break;
			}
			return oResult;
		}

		/// <summary>Gives the columns that link this component to its parent (ParentLinkages) the parent's key values; a collection filters by them.</summary>
		internal Result TakeParentKey(Component oParent)
		{
			Result oResult = Result.Success;
			foreach (DBParentLinkage oLinkage in ParentLinkages)
			{
				// A linkage applies only when its parent table name equals the parent's, ignoring
				// case.
				if (!string.Equals(oLinkage.ParentTable, oParent.m_sTableName, StringComparison.OrdinalIgnoreCase))
					continue;
				oResult += SetDataValue(oLinkage.ChildColumn, oParent.Field(oLinkage.ParentKeyColumn).GetValue(oParent.UnderlyingDataStore));
				if (this is ComponentCollection)
					UnderlyingDataStore.SetDirty(oLinkage.ChildColumn);
			}
			return oResult;
		}

		internal Result SaveItem()
		{
			// A component never loaded is inserted; one read from the database is updated only
			// when its store reports dirty.
			if (!m_bIsLoaded)
				return AddInternal();
			return UnderlyingDataStore.IsDirty(null) ? UpdateInternal() : Result.Success;
		}

		internal Result DeleteItem()
		{
			return DeleteInternal();
		}
		#endregion

		#region Transactions
		protected Result BeginTransaction(string name)
		{
			return DataServices.BeginTransaction(name);
		}

		protected Result CommitTransaction(string name)
		{
			return DataServices.CommitTransaction(name);
		}

		protected Result RollBackTransaction(string name)
		{
			return DataServices.RollBackTransaction(name);
		}

		protected object GetProvider()
		{
			return DataServices.Connection;
		}
		#endregion

		#region Children
		/// <summary>The component linked in a role; made here (code 30, the caller then gives it its key) when none is kept yet.</summary>
		protected Result GetChild(string moniker, string role, ref IComponent child, bool create)
		{
			return GetKept(m_oLinks, moniker, role, ref child, create);
		}

		/// <summary>The child collection of a role; made here (code 30, the caller then gives it the parent key) when none is kept yet.</summary>
		protected Result GetChild(string moniker, string role, ref IComponent child)
		{
			return GetKept(m_oCollections, moniker, role, ref child, true);
		}

		private Result GetKept(Dictionary<string, IComponent> oKept, string moniker, string role, ref IComponent child, bool create)
		{
			// A kept child returns plain success; only a newly made one gets the distinct code,
			// and with create false the child stays null.
			if (oKept.TryGetValue(role, out child))
				return Result.Success;
			if (!create)
				return Result.Success;
			child = (IComponent)ServerApplication.NewComponent(moniker, UserInfo);
			oKept[role] = child;
			// A single link is adopted for NotifyParent; a collection takes the parent key as its
			// filter.
			if (oKept == m_oLinks)
				Adopt(child, role);
			else
				((Component)child).TakeParentKey(this);
			return new Result(ResultCode.ComponentLoadedWithDefaultKey, ResultSeverity.NotSpecified, "");
		}

		protected Result SetChild(string moniker, string role, IComponent child)
		{
			// Replaces any child already kept for the role.
			m_oLinks[role] = child;
			Adopt(child, role);
			return Result.Success;
		}

		private void Adopt(IComponent child, string role)
		{
			Component oChild = child as Component;
			if (oChild != null)
			{
				oChild.m_oParent = this;
				oChild.m_sParentRole = role;
			}
		}

		protected Result RemoveChild(string moniker, string role)
		{
			m_oLinks.Remove(role);
			return Result.Success;
		}
		#endregion

		#region Localization
		public string LoadLocalString(string key, params string[] args)
		{
			return ServerApplication.GetMessage(key, args);
		}

		public Result LoadLocalString(ref string text, string key, params string[] args)
		{
			text = ServerApplication.GetMessage(key, args);
			return Result.Success;
		}
		#endregion
	}
}
