/*
 * Declares operations on master sub-types: list them by master id or by org id, save or delete
 * them in batches, and delete all under one master.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Fleet.Contracts
{
    [TWExport]
    public interface IHeavyEquipmentService
    {
        #region Master SubType

        /// <summary>
        /// Unlike the save and delete calls, both list methods take no Principal, only an id.
        /// </summary>
        [TWExport]
        List<MasterSubTypeDto> GetAllMasterSubTypesByMasterId(Guid? masterId);

        [TWExport]
        List<MasterSubTypeDto> GetAllMasterSubTypesByOrgId(string orgId);

        /// <summary>
        /// Save and delete each take a list, so several sub-types are handled in one call.
        /// </summary>
        [TWExport]
        void SaveMasterSubTypes(Principal p, List<MasterSubTypeDto> masterSubTypes);
        [TWExport]
        void DeleteMasterSubTypes(Principal p, List<MasterSubTypeDto> masterSubTypes);

        /// <summary>
        /// This takes the org id and master id directly, with no Principal.
        /// </summary>
        [TWExport]
        void DeleteMasterSubTypeByMasterId(String orgId, Guid masterId);
        #endregion

    }
}
