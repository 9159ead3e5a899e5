using System;
using System.Globalization;
using System.Resources;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>The application server: makes components by moniker and gives the server's date.</summary>
	public static class ServerApplication
	{
		#region Private Data
		private static readonly EnumerationsConfig m_oEnumerationsConfig = new EnumerationsConfig();
		private static readonly ResourceManager m_oMessages = new ResourceManager("Welririx.Core.Messages", typeof(ServerApplication).Assembly);
		#endregion

		/// <summary>Makes the component or collection whose class name is the moniker, for the given user; null for an unknown moniker.</summary>
		public static object NewComponent(string moniker, UserInfo userInfo)
		{
			Type oType = typeof(ServerApplication).Assembly.GetType(moniker);
			if (oType == null || oType.IsAbstract)
				return null;
			object oComponent = Activator.CreateInstance(oType);
			if (oComponent is Component)
				((Component)oComponent).UserInfo = userInfo;
			return oComponent;
		}

		public static DateTime GetDateNow()
		{
			return DateTime.Now;
		}

		public static EnumerationsConfig EnumerationsConfig
		{
			get { return m_oEnumerationsConfig; }
		}

		/// <summary>The message text of a key, with its arguments; the key itself when the resource file has no such text.</summary>
		public static string GetMessage(string key, params string[] args)
		{
			string sText = m_oMessages.GetString(key, CultureInfo.InvariantCulture) ?? key;
			return args == null || args.Length == 0 ? sText : string.Format(CultureInfo.InvariantCulture, sText, args);
		}
	}

	/// <summary>
	/// Stand-in for the suite's sign-in and security manager: it carries the user id, the employee id and the access
	/// names granted to the user, as given by whoever makes it.
	/// </summary>
	public class UserInfo
	{
		public class UserEmployee
		{
			public string EmployeeID { get; set; }
		}

		private readonly string[] m_aAccessNames;

		public UserInfo(string userID, string employeeID, params string[] accessNames)
		{
			UserID = userID;
			Employee = new UserEmployee { EmployeeID = employeeID };
			m_aAccessNames = accessNames ?? new string[0];
		}

		public string UserID { get; private set; }
		public UserEmployee Employee { get; private set; }

		/// <summary>True when the access name (the folder path of an access item and its name) is granted to the user.</summary>
		public bool HaveAccRight(string accessName)
		{
			return Array.Exists(m_aAccessNames, s => string.Equals(s, accessName, StringComparison.OrdinalIgnoreCase));
		}
	}
}
