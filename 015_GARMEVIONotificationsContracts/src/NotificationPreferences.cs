/*
 * Holds one user's notification choices within an org, optionally tied to a location: for each
 * event kind a plain flag and a BySMS flag, with a read-only Wants property that ORs the pair,
 * plus the verified SMS phone and audit fields. Each Wants property is computed, never stored, so
 * it always follows its two flags.
 */
using System;

namespace GARMEVIO.Notifications.Contracts
{
    public class NotificationPreferences
    {
        public Guid RecordId { get; set; }

        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        /// <summary>
        /// INotificationsService also reaches this value through SetVerifiedSMSPhone and
        /// RemoveSMSPhone, keyed by orgId and userId like the OrgId and UserId here.
        /// </summary>
        public string VerifiedSMSPhone { get; set; }

        /// <summary>
        /// Example: PickTicketCreated false and PickTicketCreatedBySMS true gives true; only both
        /// false gives false. The same OR holds for every Wants property below.
        /// </summary>
        public bool WantsPickTicketCreatedNotification => PickTicketCreated || PickTicketCreatedBySMS;
        public bool PickTicketCreated { get; set; }
        public bool PickTicketCreatedBySMS { get; set; }

        public bool WantsPickTicketCompletedNotification => PickTicketCompleted || PickTicketCompletedBySMS;
        public bool PickTicketCompleted { get; set; }
        public bool PickTicketCompletedBySMS { get; set; }

        public bool WantsTransferToCompletedNotification =>
            TransferToCompleted || TransferToCompletedBySMS;

        public bool TransferToCompleted { get; set; }
        public bool TransferToCompletedBySMS { get; set; }

        public bool WantsTransferToLocationCompletedNotification =>
            TransferToLocationCompleted || TransferToLocationCompletedBySMS;

        public bool TransferToLocationCompleted { get; set; }
        public bool TransferToLocationCompletedBySMS { get; set; }

        public bool WantsPickTicketRequestedNotification => PickTicketRequested || PickTicketRequestedBySMS;
        public bool PickTicketRequested { get; set; }
        public bool PickTicketRequestedBySMS { get; set; }

        public bool WantsWorkOrderCreatedNotification => WorkOrderCreated || WorkOrderCreatedBySMS;
        public bool WorkOrderCreated { get; set; }
        public bool WorkOrderCreatedBySMS { get; set; }

        public bool WantsServiceRequestCreatedNotification => ServiceRequestCreated || ServiceRequestCreatedBySMS;
        public bool ServiceRequestCreated { get; set; }
        public bool ServiceRequestCreatedBySMS { get; set; }

        public bool WantsResponsiblePartyAssignedNotification => ResponsiblePartyAssigned || ResponsiblePartyAssignedBySMS;
        public bool ResponsiblePartyAssigned { get; set; }
        public bool ResponsiblePartyAssignedBySMS { get; set; }
        
        public bool WantsResponsiblePartyClearedNotification => ResponsiblePartyCleared || ResponsiblePartyClearedBySMS;
        public bool ResponsiblePartyCleared { get; set; }
        public bool ResponsiblePartyClearedBySMS { get; set; }

        public bool WantsReinstatedToolNotification => ReinstatedTool || ReinstatedToolBySMS;
        public bool ReinstatedTool { get; set; }
        public bool ReinstatedToolBySMS { get; set; }

        /// <summary>
        /// The Wants name follows the event, EmployeeCertificationExpired, while the flags it ORs
        /// are named EmployeeSuperviseCertification.
        /// </summary>
        public bool WantsEmployeeCertificationExpiredNotification =>
            EmployeeSuperviseCertification || EmployeeSuperviseCertificationBySMS;

        public bool EmployeeSuperviseCertification { get; set; }
        public bool EmployeeSuperviseCertificationBySMS { get; set; }

        public bool WantsToolsDueForReturnTodayNotification => ToolsDueForReturnToday || ToolsDueForReturnTodayBySMS;
        public bool ToolsDueForReturnToday { get; set; }
        public bool ToolsDueForReturnTodayBySMS { get; set; }

        public bool WantsToolsPastDueForReturnNotification => ToolsPastDueForReturn || ToolsPastDueForReturnBySMS;
        public bool ToolsPastDueForReturn { get; set; }
        public bool ToolsPastDueForReturnBySMS { get; set; }

        public bool WantsCompletedCalcsNotification => CompletedCalcs || CompletedCalcsBySMS;
        public bool CompletedCalcs { get; set; }
        public bool CompletedCalcsBySMS { get; set; }

        [Obsolete("Required for old desktop communication. Was used back when delivery type of notifications was exclusively either or.")]
        public NotificationMessageDeliveryType DeliveryType
        {
            get => NotificationMessageDeliveryType.Email;
            set { }
        }
        
        public DateTime ModifiedOn { get; set; }
        
        /// <summary>
        /// Nullable; GetNotificationPreferences(Principal, Guid?) takes the same nullable id.
        /// </summary>
        public Guid? LocationId { get; set; }
        
        public Guid ModifiedById { get; set; }

        public bool WantsApprovalNotification => ApprovalNotification || ApprovalNotificationBySMS;
        public bool ApprovalNotification { get; set; }
        public bool ApprovalNotificationBySMS { get; set; }
        /// <summary>
        /// The OutOfBounds and InBounds pairs have no Wants property, so code needing to know
        /// whether either channel is on must OR the two flags itself.
        /// </summary>
        public bool OutOfBounds { get; set; }
        public bool OutOfBoundsBySMS { get; set; }
        public bool InBounds { get; set; }
        public bool InBoundsBySMS { get; set; }
    }
}
