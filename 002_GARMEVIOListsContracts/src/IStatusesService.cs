/*
 * Declares the status code contract: inserts by fields or by StatusCodeDto, reads by a single id,
 * a params array or a list of ids, per-status flag queries, and an Extend call on a DataTable.
 * Save and SaveList carry a TWExport attribute that names "AddStatusCodes" and "EditStatusCodes".
 * GetByIds is exported under that explicit name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport]
    public interface IStatusesService
    {
        void Insert(Guid statusCodeId, string orgId, string number, string description, Guid createdById, bool disallowTransferFlag = false);

        void Insert(Principal principal, StatusCodeDto dto);

        StatusCode Get(string orgId, Guid statusCodeId);

        /// <summary>
        /// Takes no orgId, unlike the other Get overloads.
        /// </summary>
        StatusCode Get(Guid statusCodeId);

        [TWExport("GetByIds")]
        List<StatusCodeDto> GetByIds(Principal p, params Guid[] ids);

        List<StatusCodeDto> GetByIds(string orgId, params Guid[] ids);

        Dictionary<Guid, StatusCode> Get(string orgId, List<Guid> statusIds);

        /// <summary>
        /// These flag queries take statusCodeId before orgId, the reverse of Get(orgId,
        /// statusCodeId). Because one argument is a Guid and the other a string, swapped arguments
        /// fail to compile rather than run.
        /// </summary>
        bool GetStatusContains(Guid statusCodeId, string orgId);

        string GetStatusDescription(Guid statusCodeId, string orgId);

        bool GetStatusDestroyed(Guid statusCodeId, string orgId);

        bool GetStatusIsDoNotTransfer(Guid statusCodeId, string orgId);

        bool GetStatusSendToLostFound(Guid statusCodeId, string orgId);

        /// <summary>
        /// Every option has a default, so a call with only orgId and table is valid. Pass
        /// includeDescription: true or includeNumber: true by name to set one flag without the
        /// other.
        /// </summary>
        DataTable Extend(string orgId, DataTable table, bool includeDescription = false, bool includeNumber = false, string descriptionColumnName = "statusCodeDescription", string numberColumnName = "statusCodeNumber", string statusCodeIdKey = "statusCodeId");

        [TWExport]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        void Update(Principal principal, StatusCodeDto dto);

        [TWExport(null, true, true, false, false, false, new string[] { "AddStatusCodes", "EditStatusCodes" }, new string[] { })]
        void Save(Principal principal, StatusCodeDto statusCode);

        [TWExport(null, true, true, false, false, false, new string[] { "AddStatusCodes", "EditStatusCodes" }, new string[] { })]
        void SaveList(Principal principal, List<StatusCodeDto> statusCodes);
        
        [TWExport]
        List<StatusCodeDto> GetStatusesSendToLostFound(Principal p);
    }
}
