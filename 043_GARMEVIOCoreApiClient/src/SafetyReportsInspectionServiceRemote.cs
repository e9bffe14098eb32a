/*
 * Proxy for safety inspections and EHS reports. Each method appends its arguments to content under
 * string keys and sends it with a route equal to the method name. Results of SendRequest<T> are
 * returned unchanged, and void methods use the non-generic send. The report methods take dates and
 * filters as plain strings and ints and pass them on without parsing or validation. ServiceName is
 * set in the constructor, and no other state is kept, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Jobs.Client;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.SafetyPlan.Contracts.EHSReports;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyReportsInspectionServiceRemote : ApiClientBase, ISafetyReportsInspectionService
    {
        /// <summary>
        /// ServiceName is assigned before any method can run, so every SendRequest below sees it.
        /// </summary>
        public SafetyReportsInspectionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "SafetyReportsInspectionService";
        }

        /// <summary>
        /// GetInspectionCheckList, GetSafetyCompanies and GetSafetyInspectionSubUsers send only the
        /// principal under "p". Only their routes and result types differ.
        /// </summary>
        public List<InspectionCheckListDto> GetInspectionCheckList(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetInspectionCheckList";
            var result = SendRequest<List<InspectionCheckListDto>>(route, content);
            return result;
        }
        /// <summary>
        /// Four values go in one request: principal, inspection, its frequency and the list of
        /// inspection user links. SaveInspection further down sends only the principal and the
        /// inspection.
        /// </summary>
        public void SaveSafetyInspection(Principal p, SafetyPlanInspectionDto inspection, FrequencyDto frequency, List<SafetyPlanInspectionUserXRef> inspectionUsers)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "inspection", inspection);
            AppendContent(content, "frequency", frequency);
            AppendContent(content, "inspectionUsers", inspectionUsers);
            const string route = "SaveSafetyInspection";
            SendRequest(route, content);
        }

        public List<SafetyPlanInspectionDto> GetSafetyInspections(Principal p, Guid SafetyplanHeaderId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            // This header-id key starts with a capital S, spelled exactly as the parameter is. The
            // other services use "safetyPlanHeaderId", and because keys are literal strings,
            // changing the case changes what is sent.
            AppendContent(content, "SafetyplanHeaderId", SafetyplanHeaderId);
            const string route = "GetSafetyInspections";
            var result = SendRequest<List<SafetyPlanInspectionDto>>(route, content);
            return result;
        }
        public SafetyPlanInspectionDto GetSafetyInspection(Principal p, Guid safetyplanInspectionId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyplanInspectionId", safetyplanInspectionId);
            const string route = "GetSafetyInspection";
            var result = SendRequest<SafetyPlanInspectionDto>(route, content);
            return result;
        }

        /// <summary>
        /// This delete takes a single inspection id, while the training and stakeholder deletes
        /// take collections of ids.
        /// </summary>
        public void DeleteSafetyInspection(Principal p, Guid safetyplanInspectionId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "safetyplanInspectionId", safetyplanInspectionId);
            const string route = "DeleteSafetyInspection";
            SendRequest(route, content);

        }

        public List<SafetyCompanyDto> GetSafetyCompanies(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetSafetyCompanies";
            var result = SendRequest<List<SafetyCompanyDto>>(route, content);
            return result;
        }
        /// <summary>
        /// The result is a list of SafetyPlanInspectionUserXRef, the same type that
        /// SaveSafetyInspection takes as inspectionUsers.
        /// </summary>
        public List<SafetyPlanInspectionUserXRef> GetInspectionUsersXRef(Principal principal, Guid safetyplanInspectionId)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "safetyplanInspectionId", safetyplanInspectionId);
            const string route = "GetInspectionUsersXRef";
            var result = SendRequest<List<SafetyPlanInspectionUserXRef>>(route, content);
            return result;
        }
        /// <summary>
        /// The whole inspection is sent rather than a name string, under the key "inspection", with
        /// the principal under "principal". The bool from the reply is returned as is.
        /// </summary>
        public bool CheckInspecionNameExist(Principal principal, SafetyPlanInspectionDto inspection)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "inspection", inspection);
            const string route = "CheckInspecionNameExist";
            var result = SendRequest<bool>(route, content);
            return result;
        }

        public List<SafetyUserDto> GetSafetyInspectionSubUsers(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetSafetyInspectionSubUsers";
            var result = SendRequest<List<SafetyUserDto>>(route, content);
            return result;
        }
        public void SaveInspection(Principal p, SafetyPlanInspectionDto inspection)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "inspection", inspection);
            const string route = "SaveInspection";
            SendRequest(route, content);
        }

        /// <summary>
        /// The dates are strings, not DateTime, so nothing here parses them or checks their order.
        /// An empty string or a start date after the end date is sent unchanged, and so is
        /// reportType.
        /// </summary>
        public List<CorrectiveActionTrackingReportDto> GetCorrectiveActionTrackingReport(Principal p, string reportType, string startDate, string endDate)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);

            const string route = "GetCorrectiveActionTrackingReport";
            // The report rows are returned exactly as SendRequest<T> yields them, with no
            // filtering or sorting here.
            var result = SendRequest<List<CorrectiveActionTrackingReportDto>>(route, content);
            return result;
        }

        /// <summary>
        /// All thirteen parameters are appended, each under a key equal to its own name. userId,
        /// userGroupId and companyGroupsId go as ints, and every other filter, dates included, goes
        /// as a string.
        /// </summary>
        public List<InspectorActivityReportDto> GetInspectorActivityReport(Principal p, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);
            AppendContent(content, "userId", userId);
            AppendContent(content, "userGroupId", userGroupId);
            AppendContent(content, "checklist", checklist);
            AppendContent(content, "companyGroupsId", companyGroupsId);
            AppendContent(content, "contactName", contactName);
            AppendContent(content, "generalContractor", generalContractor);
            AppendContent(content, "division", division);
            AppendContent(content, "locationDescription", locationDescription);
            AppendContent(content, "userStatus", userStatus);

            const string route = "GetInspectorActivityReport";
            var result = SendRequest<List<InspectorActivityReportDto>>(route, content);
            return result;
        }

        /// <summary>
        /// The parameters, keys and append order are the same as in GetInspectorActivityReport.
        /// Only the route and the element type of the returned list differ, so a filter added to
        /// one method leaves the other unchanged.
        /// </summary>
        public List<InspectionActivityReportDto> GetInspectionActivityReport(Principal p, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);
            AppendContent(content, "userId", userId);
            AppendContent(content, "userGroupId", userGroupId);
            AppendContent(content, "checklist", checklist);
            AppendContent(content, "companyGroupsId", companyGroupsId);
            AppendContent(content, "contactName", contactName);
            AppendContent(content, "generalContractor", generalContractor);
            AppendContent(content, "division", division);
            AppendContent(content, "locationDescription", locationDescription);
            AppendContent(content, "userStatus", userStatus);

            const string route = "GetInspectionActivityReport";
            var result = SendRequest<List<InspectionActivityReportDto>>(route, content);
            return result;
        }

        /// <summary>
        /// This method, GetInspectionDetailReport and GetSafetyObservationReport send the same four
        /// values as GetCorrectiveActionTrackingReport: p, reportType, startDate and endDate. Each
        /// differs from the others only in route and result type.
        /// </summary>
        public List<ResponsiblePartyDetailDto> GetResponsiblePartyDetailReport(Principal p, string reportType, string startDate, string endDate)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);

            const string route = "GetResponsiblePartyDetailReport";
            var result = SendRequest<List<ResponsiblePartyDetailDto>>(route, content);
            return result;
        }

        public List<InspectionDetailReportDto> GetInspectionDetailReport(Principal p, string reportType, string startDate, string endDate)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);

            const string route = "GetInspectionDetailReport";
            var result = SendRequest<List<InspectionDetailReportDto>>(route, content);
            return result;
        }

        public List<SafetyObservationReportDto> GetSafetyObservationReport(Principal p, string reportType, string startDate, string endDate)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "reportType", reportType);
            AppendContent(content, "startDate", startDate);
            AppendContent(content, "endDate", endDate);
            
            const string route = "GetSafetyObservationReport";
            var result = SendRequest<List<SafetyObservationReportDto>>(route, content);
            return result;
        }
    }
}
