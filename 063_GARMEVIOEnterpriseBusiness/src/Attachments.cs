/*
 * Calls the core service to manage one record's attachments: it reads them into Data, sends edits
 * in Data back, deletes them, copies them between records, and uploads or downloads files with
 * progress and completion callbacks. GetAttachmentsByRecordId replaces Data and Update sends it,
 * so a load (or a caller setting Data) must come before Update. Add uploads a temporary copy of
 * the source file and removes that copy when the upload completes.
 */
using System;
using System.ComponentModel;
using System.IO;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business
{
    public class Attachments
    {
        public dsAttachments Data { get; set; }
        private readonly ICoreService _coreService;

        public Attachments()
        {
            _coreService = Ioc.Resolve<ICoreService>();
        }

        /// <summary>
        /// Any exception from the service is caught and reported as false, the same result as a
        /// failed copy.
        /// </summary>
        public bool CopyAttachments(Guid fromRecordId, Guid toRecordId)
        {
            try { return _coreService.CopyAttachments(fromRecordId, toRecordId); }
            catch { return false; }
        }

        public void BeginCopyAttachments(Guid fromRecordId, Guid toRecordId)
        {
            _coreService.BeginCopyAttachments(fromRecordId, toRecordId);
        }

        public void Delete(dsAttachments.AttachmentsRow row)
        {
            _coreService.DeleteAttachment(row);
        }

        public void BeginDeleteAttachments(Guid recordId)
        {
            _coreService.BeginDeleteAttachments(recordId);
        }

        public void GetAttachmentsByRecordId(Guid recordId)
        {
            // A new dataset is created on each call, so rows from an earlier record are dropped
            // rather than merged.
            Data = new dsAttachments();
            Data.Merge(_coreService.GetAttachments(recordId));
        }

        public void Update()
        {
            _coreService.UpdateAttachments(Data);
        }

        public void Download(Guid attachmentId, string fileName,
            Action<long, long> progress, Action<AsyncCompletedEventArgs> complete, object userState = null)
        {
            _coreService.DownloadAttachment(attachmentId, fileName, progress, complete, userState);
        }

        /// <summary>
        /// A file is copied only when both srcFile and destFileName are given; if either is
        /// missing, the service gets a null file path.
        /// </summary>
        public void Add(dsAttachments.AttachmentsRow row, string srcFile = null, string destFileName = null, Action<System.Net.UploadProgressChangedEventArgs> progress = null, Action<AsyncCompletedEventArgs> complete = null, object userState = null)
        {
            string destFile = null;
            if (!string.IsNullOrWhiteSpace(srcFile) && !string.IsNullOrWhiteSpace(destFileName))
            {
                destFile = Path.Combine(Path.GetTempPath(), destFileName);

                // File.Copy fails if a file named destFileName already exists in the temp folder.
                File.Copy(srcFile, destFile);
            }

            // Wraps the caller's completion callback so the temporary copy is deleted before the
            // caller is told the upload finished.
            Action<AsyncCompletedEventArgs> delete = e =>
            {
                if (destFile != null)
                {
                    File.Delete(destFile);
                }

                if (complete != null)
                {
                    complete(e);
                }
            };

            _coreService.AddAttachment(row, destFile, progress, delete, userState);
        }
    }
}
