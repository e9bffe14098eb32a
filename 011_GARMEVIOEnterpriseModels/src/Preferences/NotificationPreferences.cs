/*
 * Per-user notification switches: each of nine events has a plain flag and a matching BySMS flag,
 * giving two independent booleans per event. Nothing here ties one flag of a pair to the other.
 */
namespace GARMEVIO.Enterprise.Models.Preferences
{
    using System;

    public class NotificationPreferences
    {
        public string OrgId { get; set; }

        public Guid UserId { get; set; }

        /// <summary>
        /// An id of its own, separate from UserId, so the record and the user it belongs to are
        /// keyed apart.
        /// </summary>
        public Guid NotificationPreferencesId { get; set; }

        /// <summary>
        /// Stored as plain text; nothing in this type requires it to be set before an SMS flag is
        /// turned on.
        /// </summary>
        public string VerifiedSMSPhone { get; set; }

        public bool PickTicketCreated { get; set; }

        public bool PickTicketCreatedBySMS { get; set; }

        public bool TransferToCompleted { get; set; }

        public bool TransferToCompletedBySMS { get; set; }

        public bool PickTicketCompleted { get; set; }

        public bool PickTicketCompletedBySMS { get; set; }

        public bool TransferToLocationCompleted { get; set; }

        public bool TransferToLocationCompletedBySMS { get; set; }

        public bool PickTicketRequested { get; set; }

        public bool PickTicketRequestedBySMS { get; set; }

        public bool WorkOrderCreated { get; set; }

        public bool WorkOrderCreatedBySMS { get; set; }

        public bool ResponsiblePartyAssigned { get; set; }

        public bool ResponsiblePartyAssignedBySMS { get; set; }

        public bool ResponsiblePartyCleared { get; set; }

        public bool ResponsiblePartyClearedBySMS { get; set; }

        public bool ReinstatedTool { get; set; }

        public bool ReinstatedToolBySMS { get; set; }

        /// <summary>
        /// A plain DateTime, unlike the DateTimeOffset in UserPreferences.ModifiedOn, so no offset
        /// is kept.
        /// </summary>
        public DateTime ModifiedOn { get; set; }
    }
}
