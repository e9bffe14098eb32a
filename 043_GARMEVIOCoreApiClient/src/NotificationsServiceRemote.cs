/*
 * Implements INotificationsService as a thin forwarder over ApiClientBase. Each method gets
 * contents from GetContents, appends its arguments under literal keys with AppendContent, and
 * passes a method-name literal, the contents and true to SendRequest, returning the typed result
 * unchanged. Most members are marked [Obsolete]; only the Principal-based
 * GetNotificationPreferences and SaveNotificationPreferences are not. Two overload pairs share one
 * method-name literal, so only their set of keys tells the requests apart. ServiceName is the only
 * state, and calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class NotificationsServiceRemote : ApiClientBase, INotificationsService
    {
        /// <summary>
        /// ServiceName is assigned after the base constructor has run with apiUrl and authToken, so
        /// every method below sees it already set.
        /// </summary>
        public NotificationsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "NotificationsService";
        }


        /// <summary>
        /// The Process* members with this shape send eventType and then limit, and return the int
        /// that SendRequest yields. limit has no bounds check, so zero or negative values reach
        /// SendRequest unchanged.
        /// </summary>
        [Obsolete]
        public int ProcessPickTicketChanges(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            // Each Process* member uses its own C# name as the method-name literal. The literal
            // and the member name are not tied together, so a rename must update both if they are
            // to stay equal.
            var method = "ProcessPickTicketChanges";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessPickTicketComplete(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessPickTicketComplete";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessTransfersToUser(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessTransfersToUser";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessTransfersToLocation(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessTransfersToLocation";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessWorkOrderCreated(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessWorkOrderCreated";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessServiceRequestCreated(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessServiceRequestCreated";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessResponsiblePartyAssigned(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessResponsiblePartyAssigned";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessReinstatedTool(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessReinstatedTool";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        /// <summary>
        /// The date-based members send one DateTime under its own key and no eventType or limit.
        /// The key is expireDate here and returnDate for the two tool-return members. The value is
        /// sent as given, with no change to its Kind or time part.
        /// </summary>
        [Obsolete]
        public int ProcessEmployeeCertificationExpired(DateTime expireDate)
        {
            var contents = GetContents();
            AppendContent(contents, "expireDate", expireDate);

            var method = "ProcessEmployeeCertificationExpired";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessToolsDueForReturn(DateTime returnDate)
        {
            var contents = GetContents();
            AppendContent(contents, "returnDate", returnDate);

            var method = "ProcessToolsDueForReturn";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        /// <summary>
        /// This member sends the same "returnDate" key as ProcessToolsDueForReturn; only the
        /// method-name literal differs between the two requests.
        /// </summary>
        [Obsolete]
        public int ProcessToolsPastDueForReturn(DateTime returnDate)
        {
            var contents = GetContents();
            AppendContent(contents, "returnDate", returnDate);

            var method = "ProcessToolsPastDueForReturn";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessCompletedCalcs(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessCompletedCalcs";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessResponsiblePartyCleared(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessResponsiblePartyCleared";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        /// <summary>
        /// Returns the IEnumerable from SendRequest without copying or materialising it here; only
        /// "limit" is sent.
        /// </summary>
        [Obsolete]
        public IEnumerable<NotificationMessage> DequeueNotificationMessage(int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "limit", limit);

            var method = "DequeueNotificationMessage";
            var result = SendRequest<IEnumerable<NotificationMessage>>(method, contents, true);

            return result;
        }


        /// <summary>
        /// status and errorDetails are appended after message. errorDetails may be null or empty
        /// and is sent unchanged.
        /// </summary>
        [Obsolete]
        public void SaveMessageHistory(NotificationMessage message, NotificationMessageStatus status, string errorDetails)
        {
            var contents = GetContents();
            AppendContent(contents, "message", message);
            AppendContent(contents, "status", status);
            AppendContent(contents, "errorDetails", errorDetails);

            var method = "SaveMessageHistory";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// Four keys are sent: eventType, deliveryType, recordId and toUser. recordId is appended
        /// as a plain value, so Guid.Empty is sent like any other id.
        /// </summary>
        [Obsolete]
        public bool IsNotificationMessageCreated(NotificationEventType eventType, NotificationMessageDeliveryType deliveryType, Guid recordId, string toUser)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "deliveryType", deliveryType);
            AppendContent(contents, "recordId", recordId);
            AppendContent(contents, "toUser", toUser);

            var method = "IsNotificationMessageCreated";
            var result = SendRequest<bool>(method, contents, true);

            return result;
        }


        /// <summary>
        /// This overload is not obsolete. locationId is nullable and is appended even when it has
        /// no value, so the no-location case uses the same request shape.
        /// </summary>
        public NotificationPreferences GetNotificationPreferences(GARMEVIO.Users.Client.Principal p, Guid? locationId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "locationId", locationId);

            var method = "GetNotificationPreferences";
            var result = SendRequest<NotificationPreferences>(method, contents, true);

            return result;
        }


        /// <summary>
        /// Shares the "GetNotificationPreferences" method-name literal with the Principal overload
        /// above. Only the keys differ: orgId and userId here, p and locationId there.
        /// </summary>
        [Obsolete]
        public NotificationPreferences GetNotificationPreferences(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);

            var method = "GetNotificationPreferences";
            var result = SendRequest<NotificationPreferences>(method, contents, true);

            return result;
        }


        /// <summary>
        /// This overload is not obsolete. The preferences object is sent whole under "preferences"
        /// beside the principal, with no merging done on this side.
        /// </summary>
        public void SaveNotificationPreferences(GARMEVIO.Users.Client.Principal p, NotificationPreferences preferences)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "preferences", preferences);

            var method = "SaveNotificationPreferences";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// Uses the same method-name literal as the Principal overload, but sends the organisation
        /// as an orgId string under "orgId" instead of a Principal under "p".
        /// </summary>
        [Obsolete]
        public void SaveNotificationPreferences(string orgId, NotificationPreferences preferences)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "preferences", preferences);

            var method = "SaveNotificationPreferences";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// verifiedSMSPhone is sent as given; the phone string is not formatted or checked here.
        /// </summary>
        [Obsolete]
        public void SetVerifiedSMSPhone(string orgId, Guid userId, string verifiedSMSPhone)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "verifiedSMSPhone", verifiedSMSPhone);

            var method = "SetVerifiedSMSPhone";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// Sends only orgId and userId, the same two keys as SetVerifiedSMSPhone without the phone
        /// value.
        /// </summary>
        [Obsolete]
        public void RemoveSMSPhone(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);

            var method = "RemoveSMSPhone";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// Sends only eventType. SaveNotificationEvent below sends a NotificationEvent back whole
        /// under "notificationEvent".
        /// </summary>
        [Obsolete]
        public NotificationEvent GetNotificationEvent(NotificationEventType eventType)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);

            var method = "GetNotificationEvent";
            var result = SendRequest<NotificationEvent>(method, contents, true);

            return result;
        }


        [Obsolete]
        public void SaveNotificationEvent(NotificationEvent notificationEvent)
        {
            var contents = GetContents();
            AppendContent(contents, "notificationEvent", notificationEvent);

            var method = "SaveNotificationEvent";
            SendRequest(method, contents, true);
        }


        /// <summary>
        /// This member, ProcessOutOfBounds and ProcessInBounds follow the same eventType-then-limit
        /// shape as the Process* members above; they differ only in the method-name literal.
        /// </summary>
        [Obsolete]
        public int ProcessRequestedWorkflowApproval(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessRequestedWorkflowApproval";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessOutOfBounds(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessOutOfBounds";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


        [Obsolete]
        public int ProcessInBounds(NotificationEventType eventType, int limit)
        {
            var contents = GetContents();
            AppendContent(contents, "eventType", eventType);
            AppendContent(contents, "limit", limit);

            var method = "ProcessInBounds";
            var result = SendRequest<int>(method, contents, true);

            return result;
        }


    }
}
