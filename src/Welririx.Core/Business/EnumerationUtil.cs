using System;

namespace Welririx.Core.Business
{
	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType)
		{
			return new EnumerationUtil(enumType);
		}
	}

	/// <summary>Display texts of an enumeration's values, from the message texts keyed by the value's name.</summary>
	public class EnumerationUtil
	{
		private readonly Type m_oEnumType;

		public EnumerationUtil(Type enumType)
		{
			m_oEnumType = enumType;
		}

		public string GetDisplayText(object enumValue)
		{
			string sName = Enum.GetName(m_oEnumType, enumValue);
			return sName == null ? Convert.ToString(enumValue) : ServerApplication.GetMessage(sName);
		}
	}
}
