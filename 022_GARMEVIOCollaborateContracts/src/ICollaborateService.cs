/*
 * Declares the collaboration message service contract: saving, deleting and fetching messages by
 * message id or by record, replacing recipients, and tracking read state. Most calls take the
 * caller's Principal. The count methods take an org id and a record id instead.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.Collaborate.Contracts
{
	[TWExport]
	[TWRequireFlags("ShowCollaborate")]
	public interface ICollaborateService
	{
		[TWExport]
		void Save(Principal p, MessagesDto messagesDto);

		[TWExport]
		void UpdateMessagesRecipients(Principal p, List<RecipientDto> RecipientsDto);
		
		[TWExport]
		void Delete(Principal p, Guid messageId);

		[TWExport]
		MessagesDto GetCollaborationByMessageId(Principal p, Guid messageId);

		[TWExport]
		List<MessagesDto> GetCollaborationByRecord(Principal p, Guid recordId);

        [TWExport]
        int GetMessageCount(string orgId, Guid recordId);

        /// <summary>
        /// Unlike every other member, this one carries no TWExport attribute. It also needs the
        /// reading user's id.
        /// </summary>
        int GetReadMessageCount(string orgId, Guid recordId, Guid userId);

        [TWExport]
		void UpdateMessageStatus(Principal p, Guid RecipientId, Guid MessageId);

		[TWExport]
		void InsertRecipientMessageRead(Principal p, List<Guid> messageIds);

    }
}
