using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	#region TableType
	[Flags]
	public enum TableType
	{
		Base = 0,
		C = 0x1,
		CRTE = 0x2,
		Code = 0x4,
		HAEX = 0x8,
		HSTR = 0x10,
		Historical = 0x20,
		Link = 0x40,
		Master = 0x80,
		Normal = 0x100,
		NormalTable = 0x200,
		REGULAR = 0x400,
		Standard = 0x800,
		Table = 0x1000,
		Temporal = 0x2000,
		TopLevelCode = 0x4000
	}
	#endregion

	#region SchemaTable
	/// <summary>The description of one table: where it lives, its columns and its keys.</summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public string Moniker;
		public bool HasNullRec;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>The owner-qualified name used in SQL.</summary>
		public string QualifiedName
		{
			get { return Owner + "." + Name; }
		}

		/// <summary>The column whose CommonID (or name) is given, or null.</summary>
		public SchemaColumn FindColumn(string sCommonIDOrName)
		{
			foreach (SchemaColumn oColumn in Columns.Values)
				if (string.Equals(oColumn.CommonID, sCommonIDOrName, StringComparison.OrdinalIgnoreCase))
					return oColumn;
			SchemaColumn oByName;
			return Columns.TryGetValue(sCommonIDOrName, out oByName) ? oByName : null;
		}

		/// <summary>Makes a column of this table with the given values, adds it to Columns under its name and returns it.</summary>
		public SchemaColumn AddColumn(string name, string commonId, string dataType, int length, string defaultValue)
		{
			SchemaColumn oColumn = new SchemaColumn
			{
				Name = name,
				CommonID = commonId,
				DataType = dataType,
				ParentObject = this,
				Length = length,
				DefaultValue = defaultValue
			};
			Columns.Add(name, oColumn);
			return oColumn;
		}
	}
	#endregion

	#region SchemaColumn
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public string DefaultValue { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public bool HasCheckConstraint { get; set; }
	}
	#endregion

	#region Keys and relations
	/// <summary>A column of a table.</summary>
	public class DBRef
	{
		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}
		public string Table { get; private set; }
		public string Column { get; private set; }
	}

	/// <summary>A child column that holds the key of its parent table.</summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string childColumn, string parentKeyColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentKeyColumn = parentKeyColumn;
			ParentTable = parentTable;
		}
		public string ChildColumn { get; private set; }
		public string ParentKeyColumn { get; private set; }
		public string ParentTable { get; private set; }
	}

	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	public class RelationPool : Dictionary<string, CRelation>
	{
	}
	#endregion

	#region Query criteria
	public enum ComparisonOperator
	{
		EqualTo,
		Equals = EqualTo,
		NotEqualTo,
		NotEquals = NotEqualTo,
		GreaterThan
	}

	/// <summary>One condition of a query: a CommonID path, from a table of the product family, compared with a value.</summary>
	public class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(string productFamily, string commonIdPath, ComparisonOperator comparison, object value)
		{
			ProductFamily = productFamily;
			CommonIDPath = commonIdPath;
			Comparison = comparison;
			Value = value;
		}
		public string ProductFamily { get; private set; }
		public string CommonIDPath { get; private set; }
		public ComparisonOperator Comparison { get; private set; }
		public object Value { get; private set; }
	}

	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
	}
	#endregion
}
