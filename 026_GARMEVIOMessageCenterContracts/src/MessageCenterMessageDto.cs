/*
 * Carries one message-center entry for one recipient: text, author, acknowledgement state and
 * source kind.
 */
using System;

namespace GARMEVIO.MessageCenter.Contracts
{
    public class MessageCenterMessageDto
    {
        public Guid MessageCenterMessageId { get; set; }
        public Guid MessageId { get; set; }
        public string OrgId { get; set; }
        public string Message { get; set; }
        public Guid RecipientId { get; set; }
        public string Recipient { get; set; }
        public bool IsAcknowledged { get; set; }
        /// <summary>
        /// Nullable, unlike createdOn, so it can be left unset.
        /// </summary>
        public DateTime? AcknowledgedOn { get; set; }
        public DateTime createdOn { get; set; }
        public string Author { get; set; }
        public Guid AuthorId { get; set; }
        /// <summary>
        /// Plain int rather than the MessageType enum, so the type itself does not limit it to 1–5.
        /// </summary>
        public int MessageType { get; set; }
    }
}
