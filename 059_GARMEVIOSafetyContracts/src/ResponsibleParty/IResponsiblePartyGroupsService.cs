/*
 * Declares responsible party group list, save, read-by-id and delete. The list, save and delete
 * calls take a whole ResponsiblePartyGroupsDto; the read takes an account id and a group id.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.ResponsibleParty
{
    public interface IResponsiblePartyGroupsService
    {
        List<ResponsiblePartyGroupsDto> GetResponsiblePartiesGroups(ResponsiblePartyGroupsDto responsiblePartiesGroupDto);

        int SaveResponsiblePartiesGroup(ResponsiblePartyGroupsDto responsiblePartiesGroupDto);

        ResponsiblePartyGroupsDto GetResponsiblePartiesGroupById(int accountid, int subcontractorgroupid);

        string DeleteResponsiblePartiesGroup(ResponsiblePartyGroupsDto responsiblePartiesGroupDto);
    }
}
