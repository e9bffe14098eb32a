/*
 * Holds a release note for a product: its type, optional date and HTML body, a published flag, who
 * created and last modified it and when, and separate inactive and deleted flags.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ReleaseNotesDto
    {
        public Guid ReleaseNotesId { get; set; }
        public string Product { get; set; }
        public string ReleaseType { get; set; }
        public DateTime? Date { get; set; }
        public string NoteHtml { get; set; }
        public bool IsPublished { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }

    }
}
