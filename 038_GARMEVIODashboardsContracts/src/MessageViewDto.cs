/*
 * Carries one dashboard message to the client as plain properties; the record it refers to is
 * given by type, table name and id.
 */
using System;

namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A dashboard message as shown to the user (IDashboardsService.GetMessages).
    /// </summary>
    public class MessageViewDto
    {
        public Guid MessageId { get; set; }
        public string OrgId { get; set; }
        public string Message { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// MessageTypeId is nullable, so a message may have no type.
        /// </summary>
        public byte? MessageTypeId { get; set; }
        public int RecordTypeId { get; set; }
        public string RecordType { get; set; }
        public string TableName { get; set; }
        public Guid RecordId { get; set; }
    }
}
