using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The data store: SQLite through Microsoft.Data.Sqlite, standing in for the suite's SQL Server. Each table owner is an
	/// attached database of that name in the folder named by the setting WELRIRIX_DATABASE_FOLDER (or DatabaseFolder).
	/// The scripts src/Database/&lt;Owner&gt;.sql make the tables and their null records at every open.
	/// </summary>
	public static class DataServices
	{
		public const string DatabaseFolderSetting = "WELRIRIX_DATABASE_FOLDER";

		#region Private Data
		private static string m_sDatabaseFolder;
		private static SqliteConnection m_oConnection;
		private static Dictionary<string, SchemaTable> m_oSchemaTables;
		#endregion

		#region Connection
		/// <summary>Where the database files live; set it, or the setting WELRIRIX_DATABASE_FOLDER, before the first call.</summary>
		public static string DatabaseFolder
		{
			// A value set here wins. Only while it is null is the environment setting read, and it
			// is read again at each access.
			get { return m_sDatabaseFolder ?? Environment.GetEnvironmentVariable(DatabaseFolderSetting); }
			set
			{
				// The open connection belongs to the old folder, so it is closed and the next use
				// of Connection opens in the new one.
				Close();
				m_sDatabaseFolder = value;
			}
		}

		public static SqliteConnection Connection
		{
			get
			{
				if (m_oConnection == null)
					Open();
				return m_oConnection;
			}
		}

		public static void Close()
		{
			if (m_oConnection != null)
				m_oConnection.Dispose();
			m_oConnection = null;
		}

		private static void Open()
		{
			string sFolder = DatabaseFolder;
			if (string.IsNullOrEmpty(sFolder))
				throw new InvalidOperationException("No database folder: set " + DatabaseFolderSetting + " or DataServices.DatabaseFolder.");
			Directory.CreateDirectory(sFolder);
			// With pooling off, disposing the connection releases the database files at once.
			SqliteConnection oConnection = new SqliteConnection("Data Source=" + Path.Combine(sFolder, "Welririx.db") + ";Pooling=False");
			oConnection.Open();
			Assembly oAssembly = typeof(DataServices).Assembly;
			List<string> oScripts = new List<string>(oAssembly.GetManifestResourceNames());
			// Ordinal order fixes the attach order. A script can use another owner's tables only
			// if that owner's resource name sorts first.
			oScripts.Sort(StringComparer.Ordinal);
			foreach (string sResource in oScripts)
			{
				if (!sResource.StartsWith("Database.") || !sResource.EndsWith(".sql"))
					continue;
				// Strips "Database." (9 characters) and ".sql" (4), hence 13.
				// "Database.Inventory_MaterialsManagement.sql" gives
				// "Inventory_MaterialsManagement".
				string sOwner = sResource.Substring(9, sResource.Length - 13);
				using (SqliteCommand oAttach = oConnection.CreateCommand())
				{
					// An alias cannot be bound as a parameter, so the owner is quoted into the
					// text and only the file path is bound.
					oAttach.CommandText = "ATTACH DATABASE $file AS \"" + sOwner + "\"";
					oAttach.Parameters.AddWithValue("$file", Path.Combine(sFolder, sOwner + ".db"));
					oAttach.ExecuteNonQuery();
				}
				using (StreamReader oReader = new StreamReader(oAssembly.GetManifestResourceStream(sResource)))
				using (SqliteCommand oScript = oConnection.CreateCommand())
				{
					// The whole script runs as one command at every open, so its statements must
					// be safe to repeat.
					oScript.CommandText = oReader.ReadToEnd();
					oScript.ExecuteNonQuery();
				}
			}
			using (SqliteCommand oSequences = oConnection.CreateCommand())
			{
				// The table name is unqualified, so the key sequence lives in Welririx.db itself
				// and not in any owner's file.
				oSequences.CommandText = "CREATE TABLE IF NOT EXISTS KEYSEQUENCE (TABLENAME TEXT PRIMARY KEY, LASTKEY INTEGER NOT NULL)";
				oSequences.ExecuteNonQuery();
			}
			// Stored only after every step succeeded, so a failed open leaves the next access to
			// try again.
			m_oConnection = oConnection;
		}

		/// <summary>A new integer key (> 1) for the table, never one given before, even when its row was deleted since.</summary>
		public static int NextKey(SchemaTable oTable, string sKeyColumn)
		{
			List<object> oParameters = new List<object> { oTable.QualifiedName };
			// One past the larger of the last key given and the highest key present, each taken as
			// at least 1. An empty new table gets 2, and a last key of 7 with a highest of 5 gives
			// 8.
			string sSql = "SELECT MAX(COALESCE((SELECT LASTKEY FROM KEYSEQUENCE WHERE TABLENAME = $p0), 1), COALESCE((SELECT MAX(" + sKeyColumn + ") FROM " + oTable.QualifiedName + "), 1)) + 1";
			using (SqliteCommand oCommand = CreateCommand(sSql, oParameters))
				oParameters.Add(Convert.ToInt32(oCommand.ExecuteScalar()));
			// TABLENAME is the primary key, so there is one row per table holding the last key
			// given.
			Execute("INSERT OR REPLACE INTO KEYSEQUENCE (TABLENAME, LASTKEY) VALUES ($p0, $p1)", oParameters);
			return (int)oParameters[1];
		}
		#endregion

		#region Commands
		/// <summary>A command with its parameters $p0, $p1, … bound to the given values.</summary>
		public static SqliteCommand CreateCommand(string sql, IList<object> parameters)
		{
			SqliteCommand oCommand = Connection.CreateCommand();
			oCommand.CommandText = sql;
			for (int i = 0; parameters != null && i < parameters.Count; i++)
				oCommand.Parameters.AddWithValue("$p" + i, ToDatabase(parameters[i]));
			return oCommand;
		}

		public static int Execute(string sql, IList<object> parameters)
		{
			using (SqliteCommand oCommand = CreateCommand(sql, parameters))
				return oCommand.ExecuteNonQuery();
		}

		/// <summary>Runs a query and fills the first table of the DataSet.</summary>
		public static Result ExecSQL(object provider, string sql, IList<object> parameters, ref DataSet ds)
		{
			try
			{
				using (SqliteCommand oCommand = CreateCommand(sql, parameters))
				using (SqliteDataReader oReader = oCommand.ExecuteReader())
				{
					DataTable oTable = new DataTable();
					oTable.Load(oReader);
					ds.Tables.Add(oTable);
				}
				// Counts the first table of ds, which is the one just loaded only when ds came in
				// with no tables.
				return ds.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (SqliteException e)
			{
				// Only SQLite errors become a failing result; other exceptions reach the caller.
				return new Result(e.SqliteErrorCode, ResultSeverity.Error, e);
			}
		}

		public static object ToDatabase(object value)
		{
			if (value == null)
				return DBNull.Value;
			// DateTime.MinValue means no date and is stored as NULL, the reverse of FromDatabase.
			// The F digits leave out trailing zeros of the fraction.
			if (value is DateTime)
				return ((DateTime)value) == DateTime.MinValue ? DBNull.Value : ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
			if (value is decimal)
				return Convert.ToDouble(value);
			// Stored as the one character whose code is the enum's value, so 65 is stored as "A".
			if (value is Enum)
				return ((char)Convert.ToInt32(value)).ToString();
			return value;
		}

		/// <summary>A value read from the database, as the type of the field that holds it (the field's default for NULL).</summary>
		public static object FromDatabase(object value, Type type)
		{
			if (value == null || value == DBNull.Value)
				return type == typeof(string) ? "" : type == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(type);
			if (type == typeof(DateTime))
				return value is DateTime ? value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
		#endregion

		#region Transactions
		/// <summary>Named transactions nest as SQLite savepoints: an inner commit does not end the outer one.</summary>
		public static Result BeginTransaction(string name)
		{
			return RunTransactionStatement("SAVEPOINT \"" + name + "\"");
		}

		public static Result CommitTransaction(string name)
		{
			return RunTransactionStatement("RELEASE \"" + name + "\"");
		}

		public static Result RollBackTransaction(string name)
		{
			// ROLLBACK TO leaves the savepoint open, so RELEASE follows to end it.
			return RunTransactionStatement("ROLLBACK TO \"" + name + "\"; RELEASE \"" + name + "\"");
		}

		private static Result RunTransactionStatement(string sql)
		{
			try
			{
				Execute(sql, null);
				return Result.Success;
			}
			catch (SqliteException e)
			{
				return new Result(e.SqliteErrorCode, ResultSeverity.Error, e);
			}
		}
		#endregion

		#region Schema tables
		/// <summary>The schema table of every component, by "ProductFamily.TABLE" and by "ProductFamily|CommonID".</summary>
		public static SchemaTable FindSchemaTable(string key)
		{
			if (m_oSchemaTables == null)
			{
				// Built once and kept for the life of the process; lookups ignore case.
				Dictionary<string, SchemaTable> oTables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
				foreach (Type oType in typeof(DataServices).Assembly.GetTypes())
				{
					// Only types that declare their own public static GetSchemaTable(out
					// SchemaTable) count; an inherited one is not seen.
					MethodInfo oMethod = oType.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new Type[] { typeof(SchemaTable).MakeByRefType() }, null);
					if (oMethod == null || oType.ContainsGenericParameters)
						continue;
					object[] aArguments = new object[1];
					oMethod.Invoke(null, aArguments);
					SchemaTable oTable = (SchemaTable)aArguments[0];
					// A later type with the same key replaces the earlier one.
					oTables[oTable.ProductFamily + "." + oTable.Name] = oTable;
					oTables[oTable.ProductFamily + "|" + oTable.CommonID] = oTable;
				}
				m_oSchemaTables = oTables;
			}
			SchemaTable oFound;
			return m_oSchemaTables.TryGetValue(key, out oFound) ? oFound : null;
		}
		#endregion
	}
}
