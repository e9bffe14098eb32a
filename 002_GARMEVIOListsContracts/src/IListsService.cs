/*
 * Declares the list lookup contract and the two byte-backed enums its calls take. Each query comes
 * as a pair of overloads: one takes a Principal and is marked TWExport, and the other takes an
 * orgId string and is unmarked. Lookups return a single KeyValue, a list of KeyValue pairs or
 * DataTable rows for a ListTypes value. Some can be narrowed by stockpoint and by inactive or
 * deleted flags. Visibility calls work per stockpoint, and the Begin-prefixed ones return a Guid
 * rather than the data itself.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IListsService
    {
        [TWExport]
        KeyValue GetKvpById(Principal p, Guid id, ListTypes type);

        KeyValue GetKvpById(string orgId, Guid id, ListTypes type);

        [TWExport]
        List<KeyValue> GetKVPList(Principal p, string query, ListTypes type, Guid stockpointId, InputSource inputSource);

        /// <summary>
        /// Unlike the Principal overload, this one also takes requestByEntityId and orgId
        /// explicitly. Its stockpointId is a plain Guid, not nullable as in GetListItems.
        /// </summary>
        List<KeyValue> GetKVPList(string query, ListTypes type, Guid stockpointId, InputSource inputSource, Guid requestByEntityId, string orgId);

        /// <summary>
        /// Because listVisStockpointId, inactive and deleted are nullable, a caller can leave any
        /// of them unset by passing null.
        /// </summary>
        [TWExport]
        System.Data.DataTable GetListItems(Principal p, ListTypes type, Guid? listVisStockpointId, bool? inactive, bool? deleted);

        System.Data.DataTable GetListItems(string orgId, ListTypes type, Guid? listVisStockpointId, bool? inactive, bool? deleted);

        [TWExport]
        System.Data.DataTable GetListLiteItems(Principal p, ListTypes type, Guid? listVisStockpointId, bool? inactive, bool? deleted);

        System.Data.DataTable GetListLiteItems(string orgId, ListTypes type, Guid? listVisStockpointId, bool? inactive, bool? deleted);

        /// <summary>
        /// Returns a Guid, not the items; GetVisibleItemIdsForStockpoint below returns the visible
        /// ids directly as a list.
        /// </summary>
        [TWExport]
        Guid BeginGetListItemsAndVisibility(Principal p, Guid? stockpointId, ListTypes type);

        [TWExport]
        List<Guid> GetVisibleItemIdsForStockpoint(Principal p, Guid? stockpointId, ListTypes type);

        [TWExport]
        Guid BeginGetUpdateVisibilityItemCounts(Principal p, ModifyVisibilityDto updates);

        [TWExport]
        Guid BeginSetGlobalListVisibility(Principal p, ModifyVisibilityDto updates);
    }

    /// <summary>
    /// Backed by byte, so None = 0 is also the value an unset field of this type holds.
    /// </summary>
    public enum InputSource : byte
    {
        None = 0,

        Scanner = 1,

        User = 2
    }

    /// <summary>
    /// Backed by byte, and members are matched by numeric value, not by position; the values 0
    /// through 61 are each used exactly once.
    /// </summary>
    public enum ListTypes : byte
    {
        None = 0,

        Certification = 1,

        Class = 2,

        CostCenter = 3,

        CostCode = 4,

        DescriptionTools = 5,

        DescriptionMaterials = 6,

        Employee = 7,

        EmployeeLogin = 8,

        Locations = 9,

        Entities = 10,

        Stockpoints = 11,

        CategoryTools = 12,

        CategoryMaterial = 13,

        Manufacturer = 14,

        StatusCode = 15,

        Uom = 16,

        Vendor = 17,

        TransferrableEntities = 18,

        PermittedStockpoints = 19,

        DescriptionTemplates = 20,

        DescriptionCalibrationTasks = 21,

        DescriptionInspectionTasks = 22,

        DescriptionServiceTasks = 23,

        DescriptionServiceRequests = 24,

        DescriptionCharges = 25,

        CategoryTemplates = 26,

        Contractors = 27,

        Customers = 28,

        Departments = 29,

        CycleCounts = 30,

        EmployeeTypes = 31,

        ShippingMethods = 32,

        ServiceClasses = 33,

        EntitiesLite = 34,

        CostCentersLite = 35,

        CostCodesLite = 36,

        TransferrableEmployees = 37,

        TransferrableLocations = 38,

        TransferrableStockLocations = 39,

        RetirementTypes = 40,

        Jobs = 41,

        /// <summary>
        /// Declared out of numeric order: 58 sits between 41 and 42, so (ListTypes)58 yields this
        /// member even though the next declared member is 42.
        /// </summary>
        UniqueToolsItemNumbers = 58,

        CategoryAll = 42,

        EmployeesAll = 43,

        EmployeesActive = 44,

        EmployeesInactive = 45,

        LocationsAll = 46,

        LocationsActive = 47,

        LocationsInactive = 48,

        CostCentersAll = 49,

        CostCentersActive = 50,

        CostCentersInactive = 51,

        CostCodesAll = 52,

        CostCodesActive = 53,

        CostCodesInactive = 54,

        TasksCategories = 55,

        TasksPriorities = 56,

        TasksStatuses = 57,

        JobsLocations = 59,

        WorkflowTrigger = 60,

        NonStockLocations = 61
    }
}
