/*
 * Describes one stored document: its id, name, description, blob URL, MIME type, author and
 * organization, the folder it sits in, and its delete and recycle state. DocumentFolderId and
 * RecycledOn are nullable, so either value may be absent.
 */
using System;
using System.Drawing.Imaging;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts
{
    public class DocumentDto
    {
        #region Public Properties

        public Guid DocumentId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string BlobUrl { get; set; }

        public Guid? DocumentFolderId { get; set; }

        public string MimeType { get; set; }

        public Guid AuthorId { get; set; }

        public string OrgId { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsRecycled { get; set; }

        public DateTimeOffset CreatedOn { get; set; }

        public string AuthorName { get; set; }

        public DateTimeOffset? RecycledOn { get; set; }

        #endregion
    }
}
