/*
 * Declares the rate sheet operations: reading and saving headers and lines, saving lines and views
 * in bulk, copying a sheet, browser and drop-down views, history, and a count of cost centers with
 * rate sheets. Principal overloads carry TWExport, and the writes are tagged with the add or edit
 * rate sheet permission names. Most reads and saves also have a twin that takes orgId or a bare
 * DTO.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Billing.Contracts.Dtos;
using System.Data;
using GARMEVIO.Users.Client;
using GARMEVIO.Billing.Contracts.Enums;
using GARMEVIO.Library.Database;
using GARMEVIO.Billing.Contracts.DataSets;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface IRateSheetService
    {
        [TWExport]
        RateSheetHeaderDto GetRateSheetHeader(Principal p, Guid rateSheetId);

        RateSheetHeaderDto GetRateSheetHeader(string orgId, Guid rateSheetId);

        List<RateSheetHeaderDto> GetRateSheetHeaders(string orgId, bool includeDeleted = false, string rateSheetNumber = null);

        [TWExport(orPermissions: new[] { "AddRateSheets", "EditRateSheets" })]
        void SaveRateSheetHeader(Principal p, RateSheetHeaderDto header);

        void SaveRateSheetHeader(RateSheetHeaderDto header);

        [TWExport(orPermissions: new[] { "AddRateSheets", "EditRateSheets" })]
        void SaveRateSheetLines(Principal p, IEnumerable<RateSheetLineDto> lines);

		[TWExport(orPermissions: new[] { "AddRateSheets", "EditRateSheets" })]
		void SaveRateSheetViews(Principal p, IEnumerable<RateSheetViewDto> views);

        [TWExport(orPermissions: new[] { "AddRateSheets", "EditRateSheets" })]
        void SaveRateSheetLine(Principal p, RateSheetLineDto line);

        void SaveRateSheetLine(RateSheetLineDto line);

        List<RateSheetLineDto> GetRateSheetLines(string orgId, Guid rateSheetId, bool includeDeleted = false);

        RateSheetLineDto GetRateSheetLine(string orgId, Guid rateSheetLineId);

        /// <summary>
        /// The caller supplies the new sheet's id instead of receiving one back.
        /// </summary>
        [TWExport(orPermissions: new[] { "AddRateSheets", "EditRateSheets" })]
        void CopyRateSheet(Principal p, Guid existingRateSheetId, Guid newRateSheetId);

        [TWExport]
        dsRateSheetBrowserView GetRateSheetBrowserView(Principal p);

        dsRateSheetBrowserView GetRateSheetBrowserView(string orgId);

        /// <summary>
        /// Returns an untyped DataSet for the given RateSheetType.
        /// </summary>
        [TWExport]
        DataSet GetRateSheetsDDL(Principal p, RateSheetType type);

        DataSet GetRateSheetsDDL(string orgId, RateSheetType type);
        /// <summary>
        /// Takes no orgId and returns counts keyed by string.
        /// </summary>
        Dictionary<string, int> CountCostCentersWithRatesheets();
        List<RateSheetLineHistoryDto> GetRateSheetLineHistory(string orgId, Guid rateSheetId);
        List<RateSheetHistoryDto> GetRateSheetHistory(string orgId, Guid rateSheetId);
        /// <summary>
        /// History is saved as whole lists per organization, with sheets and lines saved
        /// separately.
        /// </summary>
        void SaveRateSheetHistory(string orgId, List<RateSheetHistoryDto> history);
        void SaveRateSheetLineHistory(string orgId, List<RateSheetLineHistoryDto> history);
    }
}
