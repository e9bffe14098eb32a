/*
 * Serves lookup lists to the client as DataTables, backed by the lists service and a shared static
 * ListCache keyed by ListCriteria. Fill checks the cache first and falls back to GetListItems,
 * which chooses the lite or the full service call and maps the client ListType to the service enum
 * through Convert. PrecacheLists fills the cache with three fixed lists plus a stored list of
 * criteria. Recache, ClearCache, ClearByType and UpdateCache refresh or drop entries, while the
 * key-value lookups skip the cache and go straight to the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.TableAdapters.Utility;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Lists.Contracts;
using ListCriteria = GARMEVIO.Enterprise.Data.TableAdapters.Utility.ListCriteria;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaListItem : IDaListItem
    {
        private readonly IListsService _lists;

        public DaListItem(IListsService lists)
        {
            _lists = lists;
        }

        /// <summary>
        /// Returns an int hash that a caller can later pass to UpdateCache. On a cache hit it is
        /// the cached entry's hash code, and on a miss it is the criteria's hash code. With
        /// useCache false, the cache is neither read nor written.
        /// </summary>
        public int Fill(ListType listType, DataTable table, string sortBy, string criteria, Guid? listVisStockpoint, bool? inactive, bool? deleted, bool useCache = true)
        {
            // These criteria are built from UserInfo.OrgId and every filter argument, and they
            // serve as the key for both the GetList lookup and the AddList store.
            var listCriteria = new ListCriteria(UserInfo.OrgId, listType, sortBy, criteria, listVisStockpoint, inactive, deleted);
            DataTable listData;

            if (useCache)
            {
                var cachedList = ListCache.GetList(listCriteria);
                // A cached entry is used only when it exists, has a table and has not expired. If
                // any of these checks fails, control falls through to a fresh fetch, which is then
                // stored through AddList.
                if (cachedList != null)
                {
                    if (cachedList.ListTable != null)
                    {
                        if (!cachedList.HasListExpired)
                        {
                            // Merge adds rows into the caller's table instead of replacing it, so
                            // rows already in table stay. When the table has a primary key,
                            // matching rows are updated instead.
                            table.Merge(cachedList.ListTable);
                            return cachedList.GetHashCode();
                        }
                    }
                }
            }

            listData = GetListItems(listType, sortBy, criteria, listVisStockpoint, inactive, deleted);

            if (useCache)
            {
                // The third AddList argument is true here and false in both precache paths.
                ListCache.AddList(listCriteria, listData, true);
            }

            table.Merge(listData);
            return listCriteria.GetHashCode();
        }

        /// <summary>
        /// The organization for the service call always comes from UserInfo.OrgId, not from any
        /// criteria object.
        /// </summary>
        private DataTable GetListItems(ListType listType, string sortBy, string criteria, Guid? listVisStockpoint, bool? inactive, bool? deleted)
        {
            switch (listType)
            {
                // The lite lists use the lighter service call. Every other type uses the full
                // item call.
                case ListType.EntitiesLite:
                case ListType.CostCentersLite:
                case ListType.CostCodesLite:
                    // Convert runs before the service call, so an unmapped ListType throws before
                    // the service is asked for anything.
                    return _lists.GetListLiteItems(UserInfo.OrgId, Convert(listType), listVisStockpoint, inactive, deleted);
            }
            return _lists.GetListItems(UserInfo.OrgId, Convert(listType), listVisStockpoint, inactive, deleted);
        }

        /// <summary>
        /// Builds criteria with the fixed sort "description" and Deleted false, and skips the fetch
        /// when the cache already holds those criteria. New data is stored with AddList's third
        /// argument false. Inactive defaults to false, while a null argument stays null in the key.
        /// </summary>
        private void PrecacheStaticList(string orgId, Guid stockPointId, ListType listType, string criteria = null, bool? inactive = false)
        {
            var listCriteria = new ListCriteria()
            {
                Criteria = criteria,
                OrgId = orgId,
                ListType = listType,
                ListVisStockpoint = stockPointId,
                SortBy = "description",
                Inactive = inactive,
                Deleted = false
            };
            if (ListCache.HasList(listCriteria)) return;
            DataTable listData = GetListItems(listCriteria.ListType, listCriteria.SortBy, listCriteria.Criteria, listCriteria.ListVisStockpoint, listCriteria.Inactive, listCriteria.Deleted);
            ListCache.AddList(listCriteria, listData, false);
        }

        /// <summary>
        /// The order is fixed: Locations, then Employees, then UnitsOfMeasure, and then the stored
        /// list from ListCache.GetPrecacheList. Locations passes null for Inactive, while the other
        /// two use the false default. updateCacheStatus is optional and reports each type as it is
        /// handled.
        /// </summary>
        public void PrecacheLists(Library.Storage.IStorageService storageService, string orgId, Guid currentStockpointId, Action<ListType> updateCacheStatus = null)
        {

            // Static Lists are accessed frequently throughout the application. To increase application speed, these lists are precached
            PrecacheStaticList(orgId, currentStockpointId, ListType.Locations, " TWEntities.entityType = 'L' ", default(bool?));
            // The status callback fires for the three fixed lists even when PrecacheStaticList
            // found them already cached and fetched nothing.
            if (updateCacheStatus != null) updateCacheStatus(ListType.Locations);
            PrecacheStaticList(orgId, currentStockpointId, ListType.Employees, " TWEntities.entityType = 'E' ");
            if (updateCacheStatus != null) updateCacheStatus(ListType.Employees);
            PrecacheStaticList(orgId, currentStockpointId, ListType.UnitsOfMeasure);
            if (updateCacheStatus != null) updateCacheStatus(ListType.UnitsOfMeasure);

            // Retrieve and Precache lists that the user has explicitly asked to be precached
            var precacheList = ListCache.GetPrecacheList(storageService, orgId);
            // A null stored list ends precaching after the three fixed lists.
            if (precacheList != null)
            {
                foreach (var criteria in precacheList)
                {
                    // Entries already cached are skipped without a status callback, so for the
                    // stored list, updateCacheStatus reports only the lists that were actually
                    // fetched.
                    if (ListCache.HasList(criteria)) continue;

                    DataTable listData = GetListItems(criteria.ListType, criteria.SortBy, criteria.Criteria, criteria.ListVisStockpoint, criteria.Inactive, criteria.Deleted);
                    ListCache.AddList(criteria, listData, false);
                    if (updateCacheStatus != null) updateCacheStatus(criteria.ListType);
                }
            }
        }

        /// <summary>
        /// Refetches each criteria that ListCache returns for this type and swaps the fresh data in
        /// under that criteria's hash code.
        /// </summary>
        public void Recache(string orgId, ListType listType)
        {
            var cachedlists = ListCache.GetListCriteriaByType(listType);

            foreach (ListCriteria listCriteria in cachedlists)
            {
                DataTable listData = GetListItems(listCriteria.ListType, listCriteria.SortBy, listCriteria.Criteria, listCriteria.ListVisStockpoint, listCriteria.Inactive, listCriteria.Deleted);
                // ReplaceList is keyed by the criteria hash, which is the same value Fill returns
                // on a cache miss.
                ListCache.ReplaceList(listCriteria.GetHashCode(), listData);
            }
        }

        public void ClearCache()
        {
            ListCache.ClearCacheData();
        }

        public void ClearByType(ListType listType)
        {
            ListCache.ClearByType(listType);
        }

        /// <summary>
        /// The given table becomes the cached data stored under listHash.
        /// </summary>
        public void UpdateCache(int listHash, DataTable table)
        {
            ListCache.ReplaceList(listHash, table);
        }

        public List<TWKeyValuePair> SearchKVPList(string query, ListType type)
        {
            // The search scope comes from UserInfo: the current stockpoint, the entity id and the
            // organization, together with InputSource.User.
            var kvps = _lists.GetKVPList(query, Convert(type), UserInfo.CurrentStockpointId, InputSource.User, UserInfo.EntityId, UserInfo.OrgId);
            // Each service KeyValue becomes a TWKeyValuePair with the same key and value. An empty
            // result gives an empty list.
            return kvps.Select(kvp => new TWKeyValuePair(kvp.Key, kvp.Value)).ToList();
        }

        public TWKeyValuePair GetKVPById(Guid id, ListType type)
        {
            KeyValue kvp = _lists.GetKvpById(UserInfo.OrgId, id, Convert(type));
            // An id the service does not find yields null rather than an exception.
            return kvp != null ? new TWKeyValuePair(kvp.Key, kvp.Value) : null;
        }

        /// <summary>
        /// Maps client list types to service list types. Model categories are all categories and
        /// descriptions are tool descriptions; any unmapped type throws ArgumentException.
        /// </summary>
        private ListTypes Convert(ListType listType)
        {
            switch (listType)
            {
                case ListType.Customers:
                    return ListTypes.Customers;
                case ListType.Employees:
                    return ListTypes.Employee;
                case ListType.UnitsOfMeasure:
                    return ListTypes.Uom;
                case ListType.ItemClasses:
                    return ListTypes.Class;
                case ListType.ShippingMethods:
                    return ListTypes.ShippingMethods;
                case ListType.Manufacturers:
                    return ListTypes.Manufacturer;
                case ListType.EmployeeTypes:
                    return ListTypes.EmployeeTypes;
                case ListType.Vendors:
                    return ListTypes.Vendor;
                case ListType.CategoriesTools:
                    return ListTypes.CategoryTools;
                case ListType.CategoriesMaterials:
                    return ListTypes.CategoryMaterial;
                case ListType.CategoriesTemplates:
                    return ListTypes.CategoryTemplates;
                case ListType.CategoriesMasters:
                    return ListTypes.CategoryAll;
                case ListType.Descriptions:
                    return ListTypes.DescriptionTools;
                case ListType.Certifications:
                    return ListTypes.Certification;
                case ListType.Contractors:
                    return ListTypes.Contractors;
                case ListType.CostCenters:
                    return ListTypes.CostCenter;
                case ListType.CostCodes:
                    return ListTypes.CostCode;
                case ListType.CycleCounts:
                    return ListTypes.CycleCounts;
                case ListType.Departments:
                    return ListTypes.Departments;
                case ListType.StatusCodes:
                    return ListTypes.StatusCode;
                case ListType.Locations:
                    return ListTypes.Locations;
                case ListType.Entities:
                    return ListTypes.Entities;
                case ListType.ServiceClasses:
                    return ListTypes.ServiceClasses;
                case ListType.TransferrableEntities:
                    return ListTypes.TransferrableEntities;
                case ListType.EntitiesLite:
                    return ListTypes.EntitiesLite;
                case ListType.CostCentersLite:
                    return ListTypes.CostCentersLite;
                case ListType.CostCodesLite:
                    return ListTypes.CostCodesLite;
                case ListType.TransferrableEmployees:
                    return ListTypes.TransferrableEmployees;
                case ListType.TransferrableLocations:
                    return ListTypes.TransferrableLocations;
                case ListType.TransferrableStockLocations:
                    return ListTypes.TransferrableStockLocations;
                // Names do not always match one to one: StockLocations maps to Stockpoints,
                // Employees to Employee, and ItemClasses to Class.
                case ListType.StockLocations:
                    return ListTypes.Stockpoints;
                case ListType.RetirementTypes:
                    return ListTypes.RetirementTypes;
            }
            throw new ArgumentException("listType");
        }
    }
}
