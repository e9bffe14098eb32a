/*
 * Intacct contract. Four Begin*Csv calls take a settings id and return a Guid, and ExportCharges
 * returns IntacctExportCsvUris. Destinations are fetched, listed, saved or deleted, and saving and
 * deleting also need the org id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Intacct {
    public interface IIntacctService {
        /// <summary>
        /// Takes org and entity ids, a production flag, a long company id, a bearer token, a
        /// refresh token and an int expiry, the same parameters as IProcoreService.Connect.
        /// </summary>
        void Connect(string orgId, Guid twEntityId, bool isProduction, long companyId, string bearerToken, string refreshToken, int expires);
        Guid BeginGetEmployeesCsv(Guid settingsId);
        Guid BeginGetProjectsCsv(Guid settingsId);
        Guid BeginGetProjectTasksCsv(Guid settingsId);
        Guid BeginGetStandardTasksCsv(Guid settingsId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        IntacctExportCsvUris ExportCharges(string orgId, Guid settingsId, DateTime postedOn, RateSheetEntryType entryType);
        IntacctExportDestination GetDestination(Guid destinationId);
        List<IntacctExportDestination> ListDestinations(Guid settingsId);
        void SaveDestination(string orgId, IntacctExportDestination toSave);
        void DeleteDestination(string orgId, Guid destinationId);
        /// <summary>
        /// Unlike the other Begin calls, this one takes a whole settings object instead of an id.
        /// It still returns a Guid.
        /// </summary>
        Guid BeginRunSyncOnDemand(IntacctSettings settings);
    }
}
