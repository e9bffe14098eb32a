/*
 * Declares the operations on hourly usage records: reading them as DataSet views or
 * BillingHourlyUsageDto lists, saving and deleting them, creating one from a date range, importing
 * trips, and updating usage for a header being posted.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using System.Data;
using GARMEVIO.Library.Database;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface IBillingHourlyUsageService
    {

        /// <summary>
        /// Takes the same optional DatabaseCommand list as the header and misc charge update
        /// methods.
        /// </summary>
        void UpdateHourlyUsage(string orgId, Guid headerToPost, List<DatabaseCommand> batch = null);

        [TWExport]
        dsBillingHourlyUsageView GetBillingHourlyUsageView(Principal p);
        dsBillingHourlyUsageView GetBillingHourlyUsageView(string orgId);

        [TWExport]
        List<BillingHourlyUsageDto> GetBillingHourlyUsageList(Principal p, Guid costCenterId);

        [TWExport]
        void Save(Principal p, DataSet dsView);
        void Save(DataSet dsView, string orgId);


        /// <summary>
        /// SaveList is tagged with two permission names, one for adding and one for editing.
        /// </summary>
        [TWExport(orPermissions: new[] { "AddHourlyUsageLog", "EditHourlyUsageLog" })]
        void SaveList(Principal p, List<BillingHourlyUsageDto> billingHourlyUsageDto);

        [TWExport(permissions: "DeleteHourlyUsageLog")]
        void DeleteBillingHourlyUsage(Principal p, Guid recordId);

        /// <summary>
        /// hoursUsed is a whole int here, while the DTO's HoursUsed is a TrueHour.
        /// </summary>
        void CreateHourlyUsage(string orgId, DateTime startDate, DateTime endDate, Guid costCenterId, Guid itemId, int hoursUsed);

        void ImportGpsInsightTrips(string orgId);
        string SaveAndUpdate(Principal p, BillingHourlyUsageDto billingHourlyUsageDto);

        /// <summary>
        /// costCenterId defaults to new Guid(), that is Guid.Empty, when the caller omits it.
        /// </summary>
        List<BillingHourlyUsageDto> BillingHourlyUsageList(string orgId, Guid createdbyId, Guid costCenterId = new Guid());
        BillingHourlyUsageDto BillingHourlyUsageById(string orgId, Guid recordId, Guid createdbyId);

        bool DeleteBillingHourlyById(string orgId, Guid recordId);
        bool UpdateBillingHourlyUsageList(Principal p,Guid headerToPost);
    }
    
}
