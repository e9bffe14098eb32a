using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
	/// <summary>
	/// Values are distinct powers of two so options combine with bitwise OR, for example Active |
	/// NonDeleted gives 9.
	/// </summary>
	[Flags]
	public enum ListOptions
	{
		Active = 1,
		Inactive = 2,
		Deleted = 4,
		NonDeleted = 8,
		RespectVisibility = 16,
		All = 32
	}

	/// <summary>
	/// Implementations hold a DataTable and are disposable, so callers must dispose them when done
	/// with the list.
	/// </summary>
	public interface IListItem : IDisposable
	{
		string DisplayMember { get; }
		string ValueMember { get; }
		bool HasChanges { get; }
		DataTable DataTable { get; }
		DataRow GetById(Guid id);
		DataRow GetNewRow();
		void CancelNewRow();
		/// <summary>
		/// Passing clearData false keeps rows already loaded, and useCache defaults to true, so a
		/// fresh read must ask for it explicitly.
		/// </summary>
		void Fill(string criteria, bool clearData, ListOptions options, bool useCache = true);
		void Delete(Guid id);
		void Update();
		void OptIn(Guid[] ids);
		List<TWKeyValuePair> ToKvpList();
		Guid[] ToGuids();
		string GetDescription(Guid id);
		ValueList GetValueList();

		ListType ListType { get; }

		void OptIn(string orgId, Guid stockpoint, Guid id);
		void ResetList();

		/// <summary>
		/// When instances can be shared for all organizations and stock points, we sometimes need to update the cache but not the datatable after an update, delete etc.
		/// </summary>
		void UpdateCacheFromTable();
		void ClearFromCache();

		/// <summary>
		/// Searches and refreshes from the server organization list for all organizations
		/// </summary>
		/// <param name="orgId"></param>
		/// <param name="listType"></param>
		void Recache(string orgId, ListType? listType = null);
	}

	/// <summary>
	/// A lighter contract than IListItem, returning key/value pairs for search without loading a
	/// full table.
	/// </summary>
	public interface IListSearchProvider
	{
		ListType ListType { get; }
		List<TWKeyValuePair> Search(string query, bool isGlobal = false);
		TWKeyValuePair GetKvpById(Guid id);
	}
}
