/*
 * Lets every code table share one set of properties. A subclass calls Init with its table and
 * column names, and Code, Description and the two dates then read and write through GetDataValue
 * and SetDataValue by those names, so tables with different column names use the same code.
 * ComponentCodeData<T> gives the data classes the eight common column fields. LinkComponent and
 * AttachmentLink declare only constructors and serve as bases for link-table components.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>Base of the code tables: rows keyed by a code, with a description and effective and expiry dates.</summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		#region Data Class
		/// <summary>
		/// Lists, as properties, the same eight columns that ComponentCodeData declares as fields.
		/// </summary>
		public interface IComponentCodeData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			/// <summary>
			/// The column count is passed on to ComponentData, which sizes its per-column flag
			/// arrays from it.
			/// </summary>
			protected ComponentCodeData(int columnCount) : base(columnCount)
			{
			}
		}
		#endregion

		#region Private Data
		protected IComponentCodeData _componentCodeData;
		private string m_sCodeColumn;
		private string m_sDescriptionColumn;
		private string m_sEffectiveDateColumn;
		private string m_sExpireDateColumn;
		#endregion

		#region Constructors
		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Names the table and the columns of the code, description and dates.</summary>
		protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveDateColumn, string expireDateColumn)
		{
			// Init must run from the subclass constructor before any property is used, since until
			// then the column-name fields are null. The code column is registered as the key, so
			// key lookups and Code use the same column.
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, codeColumn));
			m_sCodeColumn = codeColumn;
			m_sDescriptionColumn = descriptionColumn;
			m_sEffectiveDateColumn = effectiveDateColumn;
			m_sExpireDateColumn = expireDateColumn;
		}
		#endregion

		#region Properties
		public string Code
		{
			get { return (string)GetDataValue(m_sCodeColumn); }
			set
			{
				// The code is the key, so a change is reported to the parent; the Description
				// setter does not do this.
				SetDataValue(m_sCodeColumn, value);
				NotifyParent();
			}
		}

		public string Description
		{
			get { return (string)GetDataValue(m_sDescriptionColumn); }
			set { SetDataValue(m_sDescriptionColumn, value); }
		}

		/// <summary>
		/// The dates are read-only here and cast straight from GetDataValue, so their columns must
		/// hold a DateTime.
		/// </summary>
		public DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_sEffectiveDateColumn); }
		}

		public DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_sExpireDateColumn); }
		}
		#endregion
	}

	#region Link components
	/// <summary>Base of the components of a link table (a row joining two others).</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>Base of the links between a component and an attachment.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
	#endregion
}
