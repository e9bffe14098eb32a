/*
 * Carries collaboration messages between callers and ICollaborateService. A MessagesDto ties
 * message text to one record through RecordId and RecordType and holds its recipients. Each
 * RecipientDto links one user to one message and records whether and when that user read it.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Collaborate.Contracts
{
    public class RecipientDto
    {
        public Guid RecipientId { get; set; }
        public Guid MessageId { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public bool IsMessageRead { get; set; }
        /// <summary>
        /// Not nullable, so an unread recipient still holds default(DateTimeOffset) unless it is
        /// set.
        /// </summary>
        public DateTimeOffset MessageReadOn { get; set; }
    }

    public class MessagesDto
    {        
        public Guid MessageId { get; set; }

        public Guid RecordId { get; set; }

        /// <summary>
        /// Stored as plain text rather than as CollaborateEnum.RecordType. The matching values are
        /// in Constants.
        /// </summary>
        public string RecordType { get; set; }

        public string Message { get; set; }

        public string OrgId { get; set; }

        /// <summary>
        /// A Guid rather than a Guid?, so a message that was never given a parent holds Guid.Empty.
        /// </summary>
        public Guid MessageParentId { get; set; }

        public Guid AuthorId { get; set; }

        public DateTimeOffset CreatedOn { get; set; }

        public DateTimeOffset ModifiedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public List<RecipientDto> RecipientsDto { get; set; }
        public string AuthorName { get; set; }

        public Guid NavigationId { get; set; }
        public string RecordNumber { get; set; }
        public bool IsDraftMessage { get; set; }  
        
    }

}
