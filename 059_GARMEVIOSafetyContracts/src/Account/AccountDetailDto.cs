using System;

namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// DTO describing an account and its details
    /// </summary>
    public class AccountDetailDto
    {
        /// <summary>
        /// ID of the account
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Account's display name
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// First address line
        /// </summary>
        public string Address1 { get; set; }

        /// <summary>
        /// Second address line
        /// </summary>
        public string Address2 { get; set; }

        /// <summary>
        /// City part of address
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// State part of address
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Zip part of address
        /// </summary>
        public string Zip { get; set; }

        /// <summary>
        /// OwnerID. Possible values: User.UserId, Administrator.UserId
        /// </summary>
        public int? Ownerid { get; set; }

        /// <summary>
        /// Total number of licensed users
        /// </summary>
        public int TotalUsers { get; set; }

        /// <summary>
        /// Total number of licensed subscribed users
        /// </summary>
        public int TotalSubUsers { get; set; }

        /// <summary>
        /// Flag to show/hide the email list
        /// </summary>
        public string EmailListFlag { get; set; }

        /// <summary>
        /// Flag to turn CAT on/off
        /// </summary>
        public string CATFlag { get; set; }

        /// <summary>
        /// CAT email
        /// </summary>
        public string CATEmail { get; set; }

        /// <summary>
        /// Number of days until email CAT reminder gets sent
        /// </summary>
        public int CATReminder { get; set; }

        /// <summary>
        /// CAT Close out email flag
        /// </summary>
        public string CATCloseOutFlag { get; set; }

        /// <summary>
        /// Account status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Associated tenant ID
        /// </summary>
        public string Tenantid { get; set; }

        /// <summary>
        /// Assigned to master user
        /// </summary>
        public int DefaultMasterUserId { get; set; }

        /// <summary>
        /// Flag to auto-create users
        /// </summary>
        public bool AutoCreateUsers { get; set; }

        /// <summary>
        /// Access code
        /// </summary>
        public string AccessCode { get; set; }

        /// <summary>
        /// Flag to denote if this account is a trial account
        /// </summary>
        public string TrialAccount { get; set; }

        /// <summary>
        /// Notes
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Assigned to administrator
        /// </summary>
        public int DefaultAdministratorId { get; set; }

        /// <summary>
        /// Az function Inactivity
        /// </summary>
        public DateTime? InactivityEventCreated { get; set; }

        /// <summary>
        /// Flag to denote that this is a MasterAccount
        /// </summary>
        public string MasterAccountFlag { get; set; }

        /// <summary>
        /// Flag to share Hazard data between users at the account
        /// </summary>
        public string ChecklistShareFlag { get; set; }

        /// <summary>
        /// Maximum 4 char abbreviation for account
        /// </summary>
        public string AccountNameAbbrev { get; set; }

        /// <summary>
        /// Flag to limit the amount of 'full' users
        /// </summary>
        public string LimitedFullUsersFlag { get; set; }

        /// <summary>
        /// Flag to indicate if LMS Login will use SSL
        /// </summary>
        public string UseSSL { get; set; }

        /// <summary>
        /// Flag to control push notifications for the account
        /// </summary>
        public string UseSSLSync { get; set; }

        /// <summary>
        /// Flag to indicate if LMS Exam feature is on
        /// </summary>
        public string TrainingExamFlag { get; set; }

        /// <summary>
        /// If `Y`, create an Az function for the account to allow scheduling overrides
        /// </summary>
        public string DoNotDisturb { get; set; }

        /// <summary>
        /// Flag to indicate if account has access to Remote Sessions feature
        /// </summary>
        public string RemoteSessionsFlag { get; set; }

        /// <summary>
        /// Mobile API token used by the remote sessions client to upload video segments
        /// </summary>
        public string RemoteSessionsSID { get; set; }

        /// <summary>
        /// Flag to allow users to create AdHoc Inspections
        /// </summary>
        public string AdhocInspectionFlag { get; set; }

        /// <summary>
        /// GUID used to authenticate requests from Account Api (not Mobile Api)
        /// </summary>
        public Guid UUID { get; set; }

        /// <summary>
        /// Allow Data Export
        /// </summary>
        public string DataExportFlag { get; set; }

        /// <summary>
        /// Determines visibility of CAT tracking
        /// </summary>
        public string CATInDocOnly { get; set; }

        /// <summary>
        /// Flag to indicate that this account has a signed SaaS Agreement
        /// </summary>
        public string SaaSAgrmntFlag { get; set; }
        /// <summary>
        /// Country ID from list of available countries
        /// </summary>
        public int? CountryId { get; set; }

        /// <summary>
        /// Flag to indicate if this account is a free account
        /// </summary>
        public bool IsFree { get; set; }

        /// <summary>
        /// Flag to indicate if Special Right Inspect edit locking rules should be applied
        /// </summary>
        public string InspectionLockFlag { get; set; }

        /// <summary>
        /// Number of hours to hide generate reports in the mobile app
        /// </summary>
        public int LockHours { get; set; }

        /// <summary>
        /// Number of pictures per page for the account
        /// </summary>
        public int PicsPerPage { get; set; }

        /// <summary>
        /// Flag to indicate if Customer Group feature should be displayed in inspections
        /// </summary>
        public string CustomerGroupFlag { get; set; }

        /// <summary>
        ///Number of obs allowed for the billing period
        /// </summary>
        public int NumberObsReports { get; set; }

        /// <summary>
        ///Number of performance reports allowed for the billing period
        /// </summary>
        public int NumberPerfReports { get; set; }

        /// <summary>
        ///Flag to indictate if AllowMasterJobs feature is enabled
        /// </summary>
        public string AllowMasterJobs { get; set; }

        /// <summary>
        /// Flag to indicate if SubContractor option is displayed in admin
        /// </summary>
        public string AllowSubContractor { get; set; }

        /// <summary>
        ///Flag to indicate if AllowUsersToAddNewCustomers feature is enabled
        /// </summary>
        public string AllowUsersToAddNewCustomers { get; set; }

        /// <summary>
        ///Flag to indicate if UseJobBank feature is enabled
        /// </summary>
        public string UseJobBank { get; set; }

        /// <summary>
        ///Flag to indicate if SyncTrainingAndJSAUsers feature is enabled
        /// </summary>
        public string SyncTrainingAndJSAUsers { get; set; }

        /// <summary>
        ///Flag to indicate if DefaultToScheduledInProgress feature is enabled
        /// </summary>
        public bool DefaultToScheduledInProgress { get; set; }

        /// <summary>
        ///Flag to indicate if InspectionPhotoGalleryEnabled is enabled
        /// </summary>
        public bool IsInspectionPhotoGalleryEnabled { get; set; }

        /// <summary>
        /// The properties from here on carry no doc comments; EndDate is nullable while StartDate
        /// is not, so a missing end date stays null rather than a default date.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int TierUsers { get; set; }
        public int FullUsers { get; set; }
        public int SubUsers { get; set; }
        public int LimitedUsers { get; set; }

        /// <summary>
        /// BID and CustomerNo are carried as given, with no check on their values.
        /// </summary>
        public int BID { get; set; }
        public string CustomerNo { get; set; }

        public string BillingInfo { get; set; }

        /// <summary>
        /// Nested entitlements object; it may be null, so check it before reading IsTierAccount.
        /// </summary>
        public AccountTierEntitlementsDto Entitlements { get; set; }
    }
}
