using System;

namespace Welririx.Core.Business
{
	/// <summary>Base of the generated data classes: keeps a dirty and a null flag per column.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		#region Private Data
		private bool[] m_aDirty;
		private bool[] m_aNull;
		#endregion

		#region Constructors
		protected ComponentData(int columnCount)
		{
			m_aDirty = new bool[columnCount];
			m_aNull = new bool[columnCount];
			ClearFlags(true);
		}
		#endregion

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		#region Flags
		/// <summary>True when the column is dirty; with no column, when any is.</summary>
		public bool IsDirty(string column)
		{
			if (column == null)
				return Array.Exists(m_aDirty, b => b);
			int nIndex = GetColumnIndex(column);
			return nIndex >= 0 && m_aDirty[nIndex];
		}
		public bool IsNull(string column)
		{
			int nIndex = GetColumnIndex(column);
			return nIndex < 0 || m_aNull[nIndex];
		}
		public void SetDirty(string column)
		{
			int nIndex = GetColumnIndex(column);
			if (nIndex >= 0) m_aDirty[nIndex] = true;
		}
		public void SetNull(string column)
		{
			int nIndex = GetColumnIndex(column);
			if (nIndex >= 0) m_aNull[nIndex] = true;
		}
		public void SetNotNull(string column)
		{
			int nIndex = GetColumnIndex(column);
			if (nIndex >= 0) m_aNull[nIndex] = false;
		}
		/// <summary>Clears every dirty flag, and sets every null flag to bNull.</summary>
		public void ClearFlags(bool bNull)
		{
			for (int i = 0; i < m_aDirty.Length; i++)
			{
				m_aDirty[i] = false;
				if (bNull) m_aNull[i] = true;
			}
		}
		#endregion
	}
}
