/*
 * Forwards training lookups, saves, deletions, updates and event queries to a remote service. Each
 * method fills a fresh contents object with its parameters under matching keys and calls
 * SendRequest with a literal equal to its own name, returning the typed result or nothing. Eight
 * methods send the principal as "p"; the four that act on a plan header, training id or reference
 * id send no principal. ServiceName is the only state, set once in the constructor.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.SafetyPlan.Contracts.EHSReports;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyReportsTrainingServiceRemote : ApiClientBase, ISafetyReportsTrainingService
    {
        public SafetyReportsTrainingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyReportsTrainingService";
        }

        public List<TrainingCourseTypeDto> GetTrainingCourseTypes(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string method = "GetTrainingCourseTypes";
            var response = SendRequest<List<TrainingCourseTypeDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Returns TrainingIndustryDto entries; GetCategories and GetToolBoxTalks each take an
        /// industryId string.
        /// </summary>
        public List<TrainingIndustryDto> GetSources(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string method = "GetSources";
            var response = SendRequest<List<TrainingIndustryDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// industryId and courseType are strings appended as given; null or empty values are passed
        /// through, not rejected here.
        /// </summary>
        public List<TrainingCategoryDto> GetCategories(Principal p, string industryId, string courseType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "industryId", industryId);
            AppendContent(contents, "courseType", courseType);
            const string method = "GetCategories";
            var response = SendRequest<List<TrainingCategoryDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Adds trainerUserId and categoryId to the two keys GetCategories sends, five keys in all
        /// with the principal.
        /// </summary>
        public List<TrainingToolBoxTalkDto> GetToolBoxTalks(Principal p, string trainerUserId, string categoryId, string industryId, string courseType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "trainerUserId", trainerUserId);
            AppendContent(contents, "categoryId", categoryId);
            AppendContent(contents, "industryId", industryId);
            AppendContent(contents, "courseType", courseType);
            const string method = "GetToolBoxTalks";
            var response = SendRequest<List<TrainingToolBoxTalkDto>>(method, contents, true);

            return response;
        }

        public List<TrainingTrainerUserDto> GetTrainers(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string method = "GetTrainers";
            var response = SendRequest<List<TrainingTrainerUserDto>>(method, contents, true);

            return response;
        }

        public List<TrainingConfirmationDto> GetTrainingConfirmation(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string method = "GetTrainingConfirmation";
            var response = SendRequest<List<TrainingConfirmationDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// The DTO goes under the key "siteSafetyTraining"; changing that string changes the key
        /// the request carries, whatever the parameter type is named.
        /// </summary>
        public void SaveTraining(Principal p, TrainingDto siteSafetyTraining)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "siteSafetyTraining", siteSafetyTraining);
            const string method = "SaveTraining";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// Sends no principal. The training ids travel as one string rather than a list, and the
        /// header id may be null; both are appended as given.
        /// </summary>
        public void DeleteTraining(Guid? safetyPlanHeaderId, string safetyPlanTrainingIds, bool isDeleteAllReferencedEvent)
        {
            var contents = GetContents();
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            AppendContent(contents, "safetyPlanTrainingIds", safetyPlanTrainingIds);
            AppendContent(contents, "isDeleteAllReferencedEvent", isDeleteAllReferencedEvent);
            const string method = "DeleteTraining";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The header id is a non-nullable Guid here, unlike in DeleteTraining, so a value is
        /// always sent.
        /// </summary>
        public void UpdateSafetyPlanTraining(Guid safetyPlanHeaderId, string planName, string assignedJobLocation)
        {
            var contents = GetContents();
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            AppendContent(contents, "planName", planName);
            AppendContent(contents, "assignedJobLocation", assignedJobLocation);
            const string method = "UpdateSafetyPlanTraining";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The lookup key is a Guid, but the event id comes back as a string.
        /// </summary>
        public string GetTrainingEventIdBySafetyplanTrainingId(Guid safetyplanTrainingId)
        {
            var contents = GetContents();
            AppendContent(contents, "safetyplanTrainingId", safetyplanTrainingId);
            const string method = "GetTrainingEventIdBySafetyplanTrainingId";
            var response = SendRequest<string>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Looks events up by a Guid reference id and sends no principal.
        /// </summary>
        public List<TrainingEventDto> GetTrainingEventsById(Guid sspTrainingReferenceId)
        {
            var contents = GetContents();
            AppendContent(contents, "sspTrainingReferenceId", sspTrainingReferenceId);
            const string method = "GetTrainingEventsById";
            var response = SendRequest<List<TrainingEventDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// The start and end dates are strings sent without parsing, so their format is whatever
        /// the caller supplies.
        /// </summary>
        public List<TrainingEventsReportDto> GetTrainingEventsReport(Principal p, string reportType, string startDate, string endDate)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "reportType", reportType);
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            const string method = "GetTrainingEventsReport";
            var response = SendRequest<List<TrainingEventsReportDto>>(method, contents, true);

            return response;
        }
    }
}
