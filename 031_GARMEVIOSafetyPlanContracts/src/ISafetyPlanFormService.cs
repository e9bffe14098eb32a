/*
 * Declares operations for the forms attached to a safety plan. It covers a checklist catalogue,
 * saving a form together with its frequency and assigned users in one call, listing and fetching
 * forms, bulk delete, reading user links and a name-exists check.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanFormService
    {
        [TWExport()]
        List<FormCheckListDto> GetFormCheckList(Principal p);

        [TWExport]
        void SaveSafetyForm(Principal p, SafetyPlanFormDto form, FrequencyDto frequency, List<SafetyPlanFormUserXRef> formUsers);

        [TWExport()]
        List<SafetyPlanFormDto> GetSafetyForms(Principal p, Guid SafetyplanHeaderId);

        [TWExport()]
        SafetyPlanFormDto GetSafetyForm(Principal p, Guid safetyplanFormId);

        [TWExport()]
        void DeleteSafetyForm(Principal p, List<Guid> safetyplanFormIds);

        [TWExport()]
        List<SafetyPlanFormUserXRef> GetFormUsersXRef(Principal principal, Guid safetyplanFormId);

        /// <summary>
        /// Takes the whole form, not just its name.
        /// </summary>
        [TWExport()]
        bool CheckFormNameExist(Principal principal, SafetyPlanFormDto safetyPlanForm);
    }
}
