/*
 * Declares the contracts that components and collections are used through: IComponent carries the
 * row operations, each returning a Result, and column access by name. IComponentData carries the
 * per-column dirty and null flags. NullDefault holds the values that stand for a missing column
 * value.
 */
using System;
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	#region NullDefault
	/// <summary>The values that stand for "no value" in the data classes.</summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = 0;
		public const double DoubleDefault = 0;
		public const decimal DecimalDefault = 0;
		/// <summary>
		/// DateTime cannot be a const, so this value is static readonly. Because 0, "" and MinValue
		/// are also ordinary values, whether a column is empty is told by its null flag, not by its
		/// value.
		/// </summary>
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
	#endregion

	public enum OrderByDirection
	{
		Ascending,
		Descending
	}

	#region Interfaces
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface IComponent : IReadOnlyComponent
	{
		bool IsEffective { get; }
		Result CheckInDatabase();
		Result Load();
		Result Load(DBOperativeCollection oOperatives);
		Result LoadByKey();
		Result LoadByID();
		Result Add();
		Result Update();
		Result Delete();
		void Clear();
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
	}

	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	public interface IComponentCollection : IEnumerable
	{
		int Count { get; }
		Result Load();
		Result Load(DBOperativeCollection oOperatives);
		void SetOrderBy(string sCommonID, OrderByDirection eDirection);
		void AddItem(IComponent oItem);
	}

	/// <summary>The data store of a component: one public field per column, with dirty and null flags.</summary>
	public interface IComponentData
	{
		bool IsDirty(string column);
		bool IsNull(string column);
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		void ClearFlags(bool bNull);
	}
	#endregion
}
