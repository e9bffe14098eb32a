/*
 * Holds one attachment's data: its ids, the organization and record it belongs to, a resource path
 * or link flag, and audit fields. It can also carry the file content as a Base64 string with its
 * MIME type, and a list of record ids next to the single RecordId.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts
{
    public class AttachmentDto
    {
        public Guid AttachmentId { get; set; }
        public string OrganizationId { get; set; }
        public Guid RecordId { get; set; }
        public String ResourcePath { get; set; }
        public bool IsLink { get; set; }
        public String Description { get; set; } 
        public Guid CreatedById { get; set; }
        public String CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public String ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string MimeType { get; set; }
        public string Base64File { get; set; }
        public List<Guid> RecordIds { get; set; }
    }
}
