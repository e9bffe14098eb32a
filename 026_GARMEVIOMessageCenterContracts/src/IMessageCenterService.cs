/*
 * Declares the message-center operations: fetching a principal's messages and unread count, saving
 * new messages from tasks, collaboration, approvals, custom reports, downloads and work orders,
 * and marking messages acknowledged one at a time or all at once. Only the read and acknowledge
 * members carry TWExport; the save members and GetCurrentMessagesById do not.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using Tasks = GARMEVIO.Tasks.Contracts;
using Collab = GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Library.Export;

namespace GARMEVIO.MessageCenter.Contracts
{
    [TWExport]
    public interface IMessageCenterService
    {
        [TWExport]
        List<MessageCenterMessageDto> GetCurrentMessages(GARMEVIO.Users.Client.Principal p, bool isAcknowledgedOnly);

        [TWExport]
        int GetUnreadMessageCount(Principal p);

        void SaveTaskMessageCenterMessage(GARMEVIO.Users.Client.Principal p, Tasks::TasksDto messageDto);
        void SaveCollaborateMessageCenterMessage(GARMEVIO.Users.Client.Principal p, Collab.MessagesDto messageDto);

        /// <summary>
        /// Takes the org, recipient and message ids directly instead of a Principal, so the caller
        /// names the recipient explicitly.
        /// </summary>
        [TWExport]
        void UpdateIsAcknowledgedMessageCenterMessage(string OrgId, Guid RecipientId, Guid MessageId);

        List<MessageCenterMessageDto> GetCurrentMessagesById(Principal p, Guid recordId);

        [TWExport]
        void UpdateIsAcknowledgedMarkAllRead(GARMEVIO.Users.Client.Principal p, Guid recipientId);

        void SaveApprovalMessageCenterMessage(Principal p, string triggerDescription, Guid taskId);
        void SaveCustomReportMessageCenterMessage(Principal p, string reportName, Guid reportId, Guid customReportJobId, string reportSubType);
        void SaveDowloadAndNotificationCenterMessage(Principal p, string reportName, string message);
        /// <summary>
        /// The only save member without a Principal; the modifier's id and name and the org id are
        /// passed as separate values.
        /// </summary>
        void SaveWorkOrderMessageCenterMessage(Guid modifiedById, string modifiedBy, string orgId, Guid recordId,
                                               Guid assignedToId, string recordNumber);
    }
}
