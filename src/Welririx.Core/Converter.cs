/*
 * Turns null, DBNull and empty or whitespace strings into 0, and passes anything else to Convert
 * with the invariant culture, so "2.5" reads as 2.5 on any machine and "abc" throws
 * FormatException.
 */
using System;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>Casts of loosely typed values (DataRow cells, list items, strings).</summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
				return 0;
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static double CastToDouble(object value)
		{
			if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
				return 0;
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
	}
}
