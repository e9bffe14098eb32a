/*
 * Declares the recycle bin contract. Records are recycled one at a time or in a batch, looked up
 * and restored by recycle bin record id, and listed per stockpoint. Record kinds travel as a raw
 * byte that lines up with the RecordTypes enum, and the orgId overloads carry no TWExport mark.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IRecycleBinService
    {
        /// <summary>
        /// recordType is a byte rather than RecordTypes, so callers cast; for example,
        /// (byte)RecordTypes.Vendors gives 18. markDeleted is true when omitted.
        /// </summary>
        [TWExport]
        void Recycle(Principal p, string orgId, Guid deletedById, Guid deletedRecordId, string deletedRecordNumber, string description, byte recordType, bool markDeleted = true);

        [TWExport]
        void BatchRecycle(Principal p, List<ToRecycleDto> toRecycle);

        /// <summary>
        /// Returns byte?, so a caller must handle null before casting the result to RecordTypes.
        /// </summary>
        [TWExport]
        byte? GetRecordTypeId(Principal p, Guid recycleBinRecordId);

        [TWExport]
        void UnRecycle(Principal p, Guid recycleBinRecordId);

        /// <summary>
        /// Every filter is optional and defaults to null. Here recordType is a string, unlike the
        /// byte that Recycle takes.
        /// </summary>
        [TWExport]
        List<RecycleBinViewDto> GetViewsByStockpoints(Principal p, List<Guid> stockpointIds, DateTime? startDate = null, DateTime? endDate = null, string recordType = null);

        List<RecycleBinViewDto> GetViewsByStockpoints(string orgId, List<Guid> stockpointIds, DateTime? startDate = null, DateTime? endDate = null, string recordType = null);

        void DeleteQuantiyTool(string orgId, Guid deletedRecordId, byte recordType);
    }

    /// <summary>
    /// Starts at 1, so a byte value of 0 matches no member.
    /// </summary>
    public enum RecordTypes : byte
    {
        Employees = 1,

        Locations = 2,

        Stockpoints = 3,

        Certifications = 4,

        Classes = 5,

        Contractors = 6,

        CostCenters = 7,

        CostCodes = 8,

        Customers = 9,

        CycleCount = 10,

        Departments = 11,

        EmployeeTypes = 12,

        Manufacturers = 13,

        ShippingMethods = 14,

        StatusCodes = 15,

        Categories = 16,

        UnitsOfMeasure = 17,

        Vendors = 18,

        Descriptions = 19,

        Masters = 20,

        Transfer = 21,

        PurchaseOrder = 22,

        PickTickets = 23,

        ServiceEvents = 24,

        ServiceClasses = 25,

        RateSheets = 26,

        RateSheetLines = 27,

        CountTickets = 28,

        Assets = 29,

        Kits = 30,

        WorkOrders = 31,

        ServiceRequests = 32,

        FuelCards = 33,

        CustomReports = 34,

        CustomDashboard = 35
    }
}
