/*
 * Declares the notification service contract: polling members that take an event type and a limit,
 * or a DateTime for the date-driven checks, and return an int, followed by members to dequeue
 * messages, record delivery history, check for an existing message, and read or write per-user
 * preferences and SMS phones. Preferences come in two overloads each, one taking a Principal and
 * marked with TWExport, the other taking an orgId and left unexported.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Notifications.Contracts
{
    [TWExport]
    public interface INotificationsService
    {
        #region Polling
        int ProcessPickTicketChanges(NotificationEventType eventType, int limit);

        int ProcessPickTicketComplete(NotificationEventType eventType, int limit);

        int ProcessTransfersToUser(NotificationEventType eventType, int limit);

        int ProcessTransfersToLocation(NotificationEventType eventType, int limit);

        int ProcessWorkOrderCreated(NotificationEventType eventType, int limit);
        
        int ProcessServiceRequestCreated(NotificationEventType eventType, int limit);

        int ProcessResponsiblePartyAssigned(NotificationEventType eventType, int limit);

        int ProcessReinstatedTool(NotificationEventType eventType, int limit);

        /// <summary>
        /// Unlike the members above, these three take a date instead of an event type and limit.
        /// </summary>
        int ProcessEmployeeCertificationExpired(DateTime expireDate);
        
        int ProcessToolsDueForReturn(DateTime returnDate);
        
        int ProcessToolsPastDueForReturn(DateTime returnDate);

        int ProcessCompletedCalcs(NotificationEventType eventType, int limit);
        
        int ProcessResponsiblePartyCleared(NotificationEventType eventType, int limit);
        #endregion

        IEnumerable<NotificationMessage> DequeueNotificationMessage(int limit);

        void SaveMessageHistory(NotificationMessage message, NotificationMessageStatus status, string errorDetails);

        /// <summary>
        /// Takes event type, delivery type, record id and recipient together, the same four things
        /// a NotificationMessage carries as EventType, MessageDeliveryType, EventRecordId and To.
        /// </summary>
        bool IsNotificationMessageCreated(NotificationEventType eventType, NotificationMessageDeliveryType deliveryType, Guid recordId, string toUser);

        [TWExport]
        NotificationPreferences GetNotificationPreferences(Principal p, Guid? locationId);
        
        NotificationPreferences GetNotificationPreferences(string orgId, Guid userId);

        [TWExport]
        void SaveNotificationPreferences(Principal p, NotificationPreferences preferences);
        
        void SaveNotificationPreferences(string orgId, NotificationPreferences preferences);

        void SetVerifiedSMSPhone(string orgId, Guid userId, string verifiedSMSPhone);

        void RemoveSMSPhone(string orgId, Guid userId);

        NotificationEvent GetNotificationEvent(NotificationEventType eventType);

        void SaveNotificationEvent(NotificationEvent notificationEvent);

        /// <summary>
        /// These three share the polling shape but sit outside the Polling region.
        /// </summary>
        int ProcessRequestedWorkflowApproval(NotificationEventType eventType, int limit);

        int ProcessOutOfBounds(NotificationEventType eventType, int limit);

        int ProcessInBounds(NotificationEventType eventType, int limit);
    }
}
