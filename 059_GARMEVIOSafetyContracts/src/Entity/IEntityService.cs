/*
 * Declares entity operations for an account: a save returning an int, filtered listing, a delete
 * returning a string, report-default updates, and a save of replicated CompanyDto data.
 */
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.DataReplication;

namespace GARMEVIO.Safety.Contracts.Entity
{
    public interface IEntityService
    {
        int Save(EntityDto entityDto);

        /// <summary>
        /// filter, adminFlag and status all default to null, so a call with only accountId is
        /// valid.
        /// </summary>
        List<EntityViewDto> GetEntitiesByAccount(int accountId, string filter = null, string adminFlag = null, string status = null);

        string Delete(int entityId, int userId);

        void UpdateEntityReportDefaults(EntityViewDto entityViewDto);

        EntityViewDto GetEntityById(int entityId, int userId);

        void SaveReplicated(CompanyDto companyDto);
    }
}
