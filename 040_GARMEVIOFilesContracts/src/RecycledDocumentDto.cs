/*
 * One recycle-bin entry for a document or a folder, told apart by IsFolder. RecycledFromFolderId
 * is a string here, although folder ids elsewhere are Guids.
 */
using System;

namespace GARMEVIO.Files.Contracts
{
    public class RecycledDocumentDto
    {
        public Guid RecordId { get; set; }

        public string Name { get; set; }

        public bool IsFolder { get; set; }

        public string RecycledFromFolder { get; set; }

        public string RecycledFromFolderId { get; set; }

        public DateTimeOffset RecycledOn { get; set; }

        public string RecycledBy { get; set; }

        public string OrgId { get; set; }

        public string MimeType { get; set; }
    }
}
