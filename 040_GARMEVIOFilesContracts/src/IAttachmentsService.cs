using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Files.Contracts
{
    [TWExport]
    public interface IAttachmentsService
    {
        /// <summary>
        /// Gets the attachments for the given record.  The signing securing key will be included for
        /// each attachment link name.
        /// </summary>
        [TWExport]
        List<AttachmentDto> Get(Principal p, Guid recordId);

        /// <summary>
        /// Takes an organization id in place of a Principal, for calls that have no signed-in user.
        /// </summary>
        List<AttachmentDto> Get(string orgId, Guid recordId);


        /// <summary>
        /// Gets the attachment stream
        /// </summary>
        [TWExport]
        Stream GetStream(Principal p, Guid attachmentId);


        /// <summary>
        /// Gets the Stream data associated with the attachment.
        /// </summary>
        Stream GetStream(string orgId, Guid attachmentId);


        /// <summary>
        /// Gets the Uri string for accessing the attachment data file.
        /// </summary>
        string GetLink(string orgId, Guid attachmentId);

        /// <summary>
        /// Copy attachments from one record id to another. This will only copy the database recods.
        /// </summary>
        /// <returns>true or false depending on whether the attachments were copied</returns>
        [TWExport]
        bool Copy(Principal p, Guid fromRecordId, Guid toRecordId);

        /// <summary>
        /// Copy attachments from one record id to another. This will only copy the database recods.
        /// </summary>
        [TWExport]
        void BeginCopy(Principal p, Guid fromRecordId, Guid toRecordId);

        /// <summary>
        /// Copy attachments from one record id to another.  This will only copy the database recods.
        /// </summary>
        /// <returns>true or false depending on whether the attachments were copied</returns>
        bool Copy(string orgId, Guid userId, string userDescription, Guid fromRecordId, Guid toRecordId);

        /// <summary>
        /// Delete a list of attachments for a given owner for the specified organization.
        /// </summary>
        /// <param name="orgId">The organization the attachments belong to.</param>
        /// <param name="attachments">The list of DTO records describing attachments to delete.</param>
        [TWExport]
        [Obsolete("Use the version that takes IDs instead.")]
        void Delete(string orgId, List<AttachmentDto> attachments);

        /// <summary>
        /// Exported under a separate import name so it does not clash with the obsolete Delete
        /// overload.
        /// </summary>
        [TWExport("DeleteByIds")]
        void Delete(Principal p, HashSet<Guid> attachmentIds);

        /// <summary>
        /// Starts deleting every attachment of a record without waiting for it to finish.
        /// </summary>
        [TWExport]
        void BeginDelete(Principal p, Guid recordId);

        /// <summary>
        /// Adds a new attachment to the specified owner for a given organization.
        /// </summary>
        [TWExport]
        void Add(Principal p, AttachmentDto attachment, Stream fileStream = null);

        /// <summary>
        /// Same as the Principal overload, but the caller passes the user's id and description
        /// directly. fileStream may be null when the attachment is a link.
        /// </summary>
        void Add(string orgId, Guid userId, string userDescription, AttachmentDto attachment, Stream fileStream = null);

        /// <summary>
        /// Updates the descriptions for attachments.
        /// </summary>
        [TWExport]
        void Update(Principal p, List<AttachmentDto> attachments);

        /// <summary>
        /// Same as the Principal overload, with the user given explicitly.
        /// </summary>
        void Update(string orgId, Guid userId, string userDescription, List<AttachmentDto> attachments);

        /// <summary>
        /// Removes all attachments for the principal's organization and returns how many were
        /// removed.
        /// </summary>
        int DeleteAll(Principal p);
    }
}
