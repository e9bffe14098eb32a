/*
 * Contracts for the safety applications, keyed mostly by integer account ids. Applications numbers
 * eight apps starting at Admin = 1. Per-app activation flags and user ids appear as sets of eight
 * in ISafetyReportsInstance, though not always in enum order. The inspection, form, scan and
 * training instances expose checklists, companies, reports and training records, with report date
 * ranges passed as strings.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Integration.Contracts.SafetyReports {
    #region i Safety Report services

    /// <summary>
    /// Numbering starts at 1, so Inspection is 2, JSA is 3 and Training is 8. default(Applications)
    /// is 0, which names no member.
    /// </summary>
    public enum Applications {
        Admin = 1,
        Inspection,
        JSA,
        Observation,
        Incident,
        SafetyScan,
        Forms,
        Training,
    }

    public interface IInspectionsInstance {
        void SaveInspection(InspectionDto siteSafetyInspectionDto);
        /// <summary>
        /// The inspection user id is a nullable int, while the plan inspection is identified by a
        /// Guid.
        /// </summary>
        void DeleteInspection(int? inspectionUserId, Guid safetyplanInspectionId);
        /// <summary>
        /// Returns an int. Both the current and the old contractor name and email are passed, and
        /// mappedStakeHolderId is 0 when omitted.
        /// </summary>
        int GenerateSubContractorId(int accountId, string contractorName, string contractorEmail, string safetyPlanHeaderId, string oldName, string oldEmail, int mappedStakeHolderId = 0);
        void UpdatePlanName(Guid safetyPlanHeaderId, string planName, string assignedJobLocation);
        List<GARMEVIO.SafetyPlan.Contracts.InspectionCheckListDto> GetInspectionCheckList(int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.SafetyCompanyDto> GetSafetyCompanies(int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.SafetyInspectionSubUserDto> GetSafetyInspectionSubUsers(int accountId);
        void DeleteSelectedStackHolder(Guid planId, int responsiblePartyId);
        /// <summary>
        /// Start and end dates are plain strings, so no date type checks their format at this
        /// boundary.
        /// </summary>
        List<GARMEVIO.SafetyPlan.Contracts.CorrectiveActionTrackingReportDto> GetCorrectiveActionTrackingReport(int accountid, string reportType, string startDate, string endDate);
        /// <summary>
        /// Takes the same filter set as GetInspectorActivityReport: user, group and company group
        /// ids are ints, and the other filters are strings.
        /// </summary>
        List<GARMEVIO.SafetyPlan.Contracts.InspectionActivityReportDto> GetInspectionActivityReport(int accountid, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus);
        List<GARMEVIO.SafetyPlan.Contracts.EHSReports.InspectorActivityReportDto> GetInspectorActivityReport(int accountid, string reportType, string startDate, string endDate, int userId, int userGroupId, string checklist, int companyGroupsId, string contactName, string generalContractor, string division, string locationDescription, string userStatus);
        List<GARMEVIO.SafetyPlan.Contracts.ResponsiblePartyDetailDto> GetResponsiblePartyDetailReport(int accountid, string reportType, string startDate, string endDate);
        List<GARMEVIO.SafetyPlan.Contracts.EHSReports.InspectionDetailReportDto> GetInspectionDetailReport(int accountid, string reportType, string startDate, string endDate);
        List<GARMEVIO.SafetyPlan.Contracts.SafetyObservationReportDto> GetSafetyObservationReport(int accountid, string reportType, string startDate, string endDate);
    }
    public interface ISafetyFormRemoteInstance {
        /// <summary>
        /// Takes a Principal as well as the account id.
        /// </summary>
        List<GARMEVIO.SafetyPlan.Contracts.FormCheckListDto> GetFormCheckList(Principal p, int accountId);
    }
    /// <summary>
    /// Uses the same TWExport arguments as ISettingsService, and two members below add a
    /// permissions argument.
    /// </summary>
    [TWExport(null, true, true)]
    public interface ISafetyReportsInstance {
        /// <summary>
        /// Takes eight activation flags, one per Applications member, in enum order, followed by
        /// the replication flag, the replication Guid and the last-changed time. No Principal is
        /// taken.
        /// </summary>
        CreateUsersResponse CreateUsers(int accountId, string firstName, string lastName, string email, string username, string cellphone, bool createAdminUserAsActive, bool createInspectionUserAsActive, bool createJSAUserAsActive, bool createObservationUserAsActive, bool createIncidentUserAsActive, bool createSafetyScanUserAsActive, bool createFormsUserAsActive, bool createTrainingUserAsActive, bool isReplicated, Guid replicationId, DateTimeOffset lastChangedOn);
        /// <summary>
        /// The eight nullable user ids come in the order inspection, forms, incident, JSA,
        /// observations, safety scan, admin, training, which is not the Applications order.
        /// UpdatePlatformUserStatuses follows this same order.
        /// </summary>
        GetPlatformUserDetailsResponse GetPlatformUserDetails(Principal p, int? inspectionUserId, int? formsUserId, int? incidentUserId, int? jsaUserId, int? observationsUserId, int? safetyScanUserId, int? adminUserId, int? trainingUserId);
        /// <summary>
        /// Selects the app by its Applications value and returns a nullable int.
        /// </summary>
        int? GetUserId(Applications application, string username, string password);
        /// <summary>
        /// createSafetyEntitlements is optional and false when omitted. The user and sub-user
        /// totals are ints.
        /// </summary>
        int? CreateAccount(string accountName, string address, string city, string state, string zip, int totalUsers, int totalSubUsers, bool createSafetyEntitlements = false);
        List<ActiveAccountDto> GetActiveAccounts();
        ActiveAccountDto GetActiveAccount(int accountId);
        /// <summary>
        /// Each nullable user id is followed by its status string, in the same order as
        /// GetPlatformUserDetails.
        /// </summary>
        void UpdatePlatformUserStatuses(Principal p, int? inspectionUserId, string inspectionUserStatus, int? formsUserId, string formsUserStatus, int? incidentUserId, string incidentUserStatus, int? jsaUserId, string jsaUserStatus, int? observationsUserId, string observationsUserStatus, int? safetyScanUserId, string safetyScanUserStatus, int? adminUserId, string adminUserStatus, int? trainingUserId, string trainingUserStatus);
        void DeleteUser(Principal p, Applications application, int userId);
        /// <summary>
        /// Places the document under ownerDocId with its content as a byte array. Returns a
        /// nullable int, as CreateSafetyDocFolder does.
        /// </summary>
        int? CreateSafetyDocDocument(Principal p, int accountId, int ownerDocId, string name, string filename, byte[] fileBytes);
        int? CreateSafetyDocFolder(Principal p, int accountId, int ownerDocId, string name, string filename);
        void UpdateSafetyDocDisplayName(Principal p, int safetyDocId, int accountId, string name);
        /// <summary>
        /// The status is a single char.
        /// </summary>
        void SetSafetyDocStatus(Principal p, int safetyDocId, int accountId, char status);
        /// <summary>
        /// Moves a doc under newOwnerDocId within one account.
        /// </summary>
        void ChangeSafetyDocsOwner(Principal p, int safetyDocId, int accountId, int newOwnerDocId);
        List<SafetyDocDto> GetSafetyDocs(Principal p, int accountId);
        /// <summary>
        /// Looks a file up by account, owner doc id and file name, and returns its raw bytes.
        /// </summary>
        byte[] GetSafetyDoc(Principal p, int accountId, int ownerDocId, string filename);
        /// <summary>
        /// Each of these two requires the session permission named in its attribute.
        /// </summary>
        [TWExport(null, true, true, permissions: "CreateSessionFromJwt")]
        CreateSessionResponse CreateSafetySession(string jwt);
        [TWExport(null, true, true, permissions: "DeleteSessionToken")]
        void DeleteSafetySession(string token);
        /// <summary>
        /// Takes only an account id, with no Principal.
        /// </summary>
        void EnableDataReplication(int accountId);
        /// <summary>
        /// Looks up user details by the same kind of replication Guid that CreateUsers accepts.
        /// </summary>
        GetPlatformUserDetailsResponse GetPlatformUserDetailsByReplicationId(Guid replicationId);
        string GetAdminUrl();
    }
    /// <summary>
    /// Both calls take a Principal and an account id.
    /// </summary>
    public interface ISafetyScanRemoteInstance {
        List<GARMEVIO.SafetyPlan.Contracts.AssetTypeDto> GetAssetTypes(Principal p, int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.SafetyScanChecklistDto> GetSafetyScanChecklist(Principal p, int accountId);
    }

    /// <summary>
    /// Values are set explicitly, with Inactive declared first but numerically higher. Reordering
    /// the members does not change them.
    /// </summary>
    public enum UserStatus {
        Inactive = 73,
        Active = 65,
    }

    /// <summary>
    /// Some calls take a Principal and some do not. Industry, category, course type and trainer ids
    /// are strings, while account ids are ints.
    /// </summary>
    public interface ISafetyTrainingRemoteInstance {
        List<GARMEVIO.SafetyPlan.Contracts.TrainingCourseTypeDto> GetCourseTypes(Principal p, int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.TrainingIndustryDto> GetSources(int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.TrainingCategoryDto> GetCategories(string industryId, int accountId, string courseType);
        List<GARMEVIO.SafetyPlan.Contracts.TrainingToolBoxTalkDto> GetToolBoxTalks(string trainerUserId, string categoryId, string industryId, int accountId, string courseType);
        List<GARMEVIO.SafetyPlan.Contracts.TrainingTrainerUserDto> GetTrainers(Principal p, int accountId);
        List<GARMEVIO.SafetyPlan.Contracts.TrainingConfirmationDto> GetTrainingConfirmation(Principal p, int accountId);
        void SaveTraining(int accountId, GARMEVIO.SafetyPlan.Contracts.TrainingDto inspection);
        /// <summary>
        /// The plan header id is nullable, and the training ids arrive together in one string with
        /// a bool flag beside them.
        /// </summary>
        void DeleteTraining(Guid? safetyPlanHeaderId, string safetyPlanTrainingIds, bool isDeleteAllReferencedEvent);
        void UpdateSafetyPlanTraining(Guid safetyPlanHeaderId, string planName, string assignedJobLocation);
        /// <summary>
        /// Maps a plan training Guid to an event id returned as a string.
        /// </summary>
        string GetTrainingEventIdBySafetyplanTrainingId(Guid safetyplanTrainingId);
        /// <summary>
        /// Reads events by a Guid reference id.
        /// </summary>
        List<GARMEVIO.SafetyPlan.Contracts.TrainingEventDto> GetTrainingEventsById(Guid sspTrainingReferenceId);
        List<GARMEVIO.SafetyPlan.Contracts.EHSReports.TrainingEventsReportDto> GetTrainingEventsReport(int accountid, string reportType, string startDate, string endDate);
    }
    #endregion
}
