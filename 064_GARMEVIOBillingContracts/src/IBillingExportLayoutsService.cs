/*
 * Declares how export layouts are listed, fetched, deleted and saved, either as ExportLayoutDto
 * lists or as a DataSet, and lists the column choices for detail and summary exports.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using System.Data;
using GARMEVIO.Billing.Contracts.DataSets;
using GARMEVIO.Billing.Contracts.Dtos;

namespace GARMEVIO.Billing.Contracts
{
    [TWExport]
    public interface IBillingExportLayoutsService
    {
        [TWExport]
        List<ExportLayoutDto> Get(Principal p);

        /// <summary>
        /// Takes orgId explicitly, unlike the Principal-based GetLayoutById.
        /// </summary>
        ExportLayoutDto GetById(string orgId, Guid exportLayoutId);

        [TWExport(permissions: "ExecuteExportJobCostBilling")]
        bool Delete(Principal p, Guid layoutId);

        [TWExport]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        [TWExport(permissions: "ExecuteExportJobCostBilling")]
        void SaveList(Principal p, List<ExportLayoutDto> exportLayoutDtos);

        [TWExport]
        List<ExportLayoutDto> GetExportLayouts(Principal p);

        [TWExport]
        ExportLayoutDto GetLayoutById(Principal p, Guid exportLayoutId);

        [TWExport]
        List<ExportColumnData> GetExportColumnsForDetails(Principal p);

        [TWExport]
        List<ExportColumnData> GetExportColumnsForSummary(Principal p);
    }

}
