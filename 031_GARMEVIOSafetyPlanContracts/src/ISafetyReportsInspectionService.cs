/*
 * Declares two contracts for safety inspections: a repository interface keyed by an organization
 * id string, and an exported service whose members take a Principal. The service repeats the
 * repository's checklist and company lookups with a Principal in place of the org id. It also adds
 * saving, reading and deleting inspections, name checks, user lists and a set of reports.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.SafetyPlan.Contracts.EHSReports;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    /// <summary>
    /// Not marked TWExport, unlike the service interface below.
    /// </summary>
    public interface ISafetyReportsInspectionRepo
    {
        /// <summary>
        /// This method is used to get all the inspection checklist.
        /// </summary>
        /// <param name="orgId">org id of user</param>
        /// <returns> list of InspectionCheckListDto</returns> 
        List<InspectionCheckListDto> GetInspectionCheckList(string orgId);

        List<SafetyCompanyDto> GetSafetyCompanies(string orgId);
    }

    [TWExport]
    public interface ISafetyReportsInspectionService
    {

        /// <summary>
        /// This service method is used to get all the inspection checklist.
        /// </summary>
        /// <returns> list of InspectionCheckListDto</returns> 
        [TWExport]
        List<InspectionCheckListDto> GetInspectionCheckList(Principal p);


        /// <summary>
        /// Saves the inspection together with its FrequencyDto and user cross-references in one
        /// call; SaveInspection below takes only the inspection.
        /// </summary>
        [TWExport]
        void SaveSafetyInspection(Principal p, SafetyPlanInspectionDto inspection, FrequencyDto frequency, List<SafetyPlanInspectionUserXRef> inspectionUsers);

        [TWExport]
        List<SafetyPlanInspectionDto> GetSafetyInspections(Principal p, Guid SafetyplanHeaderId);

        [TWExport]
        SafetyPlanInspectionDto GetSafetyInspection(Principal p, Guid safetyplanInspectionId);

        [TWExport]
        void DeleteSafetyInspection(Principal p, Guid safetyplanInspectionId);

        [TWExport]
        List<SafetyCompanyDto> GetSafetyCompanies(Principal p);

        /// <summary>
        /// Returns the same SafetyPlanInspectionUserXRef type that SaveSafetyInspection accepts,
        /// looked up by inspection id.
        /// </summary>
        [TWExport]
        List<SafetyPlanInspectionUserXRef> GetInspectionUsersXRef(Principal principal, Guid safetyplanInspectionId);

        /// <summary>
        /// Takes the whole inspection DTO rather than a bare name, unlike CheckPlanNameExist in the
        /// plan service.
        /// </summary>
        [TWExport]
        bool CheckInspecionNameExist(Principal principal, SafetyPlanInspectionDto inspection);


        [TWExport]
        List<SafetyUserDto> GetSafetyInspectionSubUsers(Principal p);

        [TWExport]
        void SaveInspection(Principal p, SafetyPlanInspectionDto inspection);

        /// <summary>
        /// This and the other report methods take reportType, startDate and endDate as strings, so
        /// the contract does not enforce a date type.
        /// </summary>
        [TWExport]
        List<CorrectiveActionTrackingReportDto> GetCorrectiveActionTrackingReport(Principal p, string reportType, string startDate, string endDate);

        /// <summary>
        /// Has exactly the same filter parameter list as GetInspectionActivityReport below; only
        /// the returned DTO type differs.
        /// </summary>
        [TWExport]
        List<InspectorActivityReportDto> GetInspectorActivityReport(Principal p, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus);

        [TWExport]
        List<InspectionActivityReportDto> GetInspectionActivityReport(Principal p, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus);

        [TWExport]
        List<ResponsiblePartyDetailDto> GetResponsiblePartyDetailReport(Principal p, string reportType, string startDate, string endDate);

        [TWExport]
        List<InspectionDetailReportDto> GetInspectionDetailReport(Principal p, string reportType, string startDate, string endDate);

        [TWExport]
        List<SafetyObservationReportDto> GetSafetyObservationReport(Principal p, string reportType, string startDate, string endDate);
    }
}
