/*
 * Procore contract. Connect takes org and entity ids, a production flag, a company id, two tokens
 * and an expiry. The other members read companies and projects, start five CSV builds that return
 * Guids, map ids, create equipment logs on demand or on a schedule, and list settings by org.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Procore {
    public interface IProcoreService {
        void Connect(string orgId, Guid twEntityId, bool isProduction, long companyId, string bearerToken, string refreshToken, int expires);
        List<ProcoreCompany> GetCompanies(Guid settingsId);
        List<ProcoreProject> GetProjects(Guid settingsId);
        Guid BeginGetCompaniesCsv(Guid settingsId);
        Guid BeginGetPeopleCsv(Guid settingsId);
        Guid BeginGetProjectsCsv(Guid settingsId);
        Guid BeginGetCompanyCostCodesCsv(Guid settingsId);
        Guid BeginGetProjectCostCodesCsv(Guid settingsId);
        void BeginMapExternalIds(string orgId, Guid settingsId, MapType mapType, bool saveMap);
        void CreateEquipmentLog(Guid settingsId);
        void CreateEquipmentLogScheduled(Guid settingsId);
        List<ProcoreSettings> GetSettings(string orgId);
        /// <summary>
        /// Returns an EntityDto for one project, addressed by org id and a long project id.
        /// </summary>
        EntityDto GetProjectLocation(string orgId, long projectId);
    }
    /// <summary>
    /// Byte-backed, with explicit values 0 to 3, so default(ProcoreJobStatus) is Pending.
    /// </summary>
    public enum ProcoreJobStatus : byte
    {
        Pending = 0,
        Open = 1,
        SoftClosed = 2,
        HardClosed = 3
    }
}
