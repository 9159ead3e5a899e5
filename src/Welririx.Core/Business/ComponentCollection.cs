/*
 * Turns a component into a set of rows. The collection's own data store acts as the filter, with
 * only the columns set on it marked dirty, and LoadItems runs the SELECT built by
 * Component.BuildSelect and fills one new ChildMoniker component per row. Items load on first
 * Count, enumeration or AddItem. Add and Update save every item in one transaction, and Delete
 * removes every item in another. LinkComponentCollection and AttachmentLinkCollection add no
 * members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of the collections: query by example (the filter properties set on the collection select the rows), or by
	/// operatives; the items are components of ChildMoniker, loaded when first read.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection
	{
		#region Private Data
		private List<IComponent> m_oItems = new List<IComponent>();
		/// <summary>
		/// ORDER BY terms placed before the key order; each SetOrderBy call appends one.
		/// </summary>
		private List<string> m_oOrderBy = new List<string>();
		#endregion

		#region Constructors
		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		protected abstract string ChildMoniker { get; }

		#region Items
		public int Count
		{
			get
			{
				LoadWhenNotLoaded();
				return m_oItems.Count;
			}
		}

		public IEnumerator GetEnumerator()
		{
			LoadWhenNotLoaded();
			// Enumerates a copy, so AddItem inside a foreach does not disturb the loop.
			return new List<IComponent>(m_oItems).GetEnumerator();
		}

		private void LoadWhenNotLoaded()
		{
			if (!IsLoaded)
				Load();
		}

		/// <summary>Puts a new component into the collection; it is saved with the collection (see SaveItems).</summary>
		public void AddItem(IComponent oItem)
		{
			LoadWhenNotLoaded();
			m_oItems.Add(oItem);
		}

		public void SetOrderBy(string commonId, OrderByDirection direction)
		{
			// The "t0." prefix matches the alias BuildSelect gives this collection's table.
			m_oOrderBy.Add("t0." + Schema().FindColumn(commonId).Name + (direction == OrderByDirection.Descending ? " DESC" : ""));
		}
		#endregion

		#region Loading
		public override Result Load()
		{
			return LoadItems(null);
		}

		public override Result Load(DBOperativeCollection oOperatives)
		{
			return LoadItems(oOperatives);
		}

		private Result LoadItems(DBOperativeCollection oOperatives)
		{
			// The items are cleared first, so a reload drops any item added and not yet saved.
			m_oItems.Clear();
			List<object> oParameters = new List<object>();
			string sSql = BuildSelect(oOperatives, UnderlyingDataStore, m_oOrderBy, oParameters);
			using (SqliteCommand oCommand = DataServices.CreateCommand(sSql, oParameters))
			using (SqliteDataReader oReader = oCommand.ExecuteReader())
			{
				while (oReader.Read())
				{
					Component oItem = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
					oItem.Fill(oReader);
					m_oItems.Add(oItem);
				}
			}
			// Marked loaded even with no rows, so Count then returns 0 without querying again.
			IsLoaded = true;
			return m_oItems.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public override void Clear()
		{
			base.Clear();
			m_oItems.Clear();
		}
		#endregion

		#region Saving
		/// <summary>Saves the items: new ones added, changed ones updated; with a parent, each item first takes its key (ParentLinkages).</summary>
		internal Result SaveItems(Component oParent)
		{
			Result oResult = Result.Success;
			foreach (IComponent oItem in m_oItems)
			{
				if (oParent != null)
					oResult += ((Component)oItem).TakeParentKey(oParent);
				oResult += ((Component)oItem).SaveItem();
				if (!oResult.IsSuccess)
					break;
			}
			return oResult;
		}

		public override Result Add()
		{
			return Update();
		}

		public override Result Update()
		{
			Result oResult = BeginTransaction("U_" + m_sTableName + "_Collection");
			if (oResult.IsSuccess)
			{
				// No parent is given, so items keep their own link columns.
				oResult = SaveItems(null);
				oResult += oResult.IsSuccess ? CommitTransaction("U_" + m_sTableName + "_Collection") : RollBackTransaction("U_" + m_sTableName + "_Collection");
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = BeginTransaction("D_" + m_sTableName + "_Collection");
			if (oResult.IsSuccess)
			{
				foreach (IComponent oItem in this)	// a collection not read yet reads the rows of its filter first
				{
					oResult += ((Component)oItem).DeleteItem();
					if (!oResult.IsSuccess)
						break;
				}
				oResult += oResult.IsSuccess ? CommitTransaction("D_" + m_sTableName + "_Collection") : RollBackTransaction("D_" + m_sTableName + "_Collection");
			}
			return oResult;
		}
		#endregion
	}

	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
