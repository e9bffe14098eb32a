/*
 * Groups many core operations behind one contract: meter settings and imports, number sequences,
 * record attachments, user accounts and passwords, async jobs, lease information and service
 * schedules. Attachment copy and delete each come in a plain and a Begin form, and the Begin form
 * returns void. Downloads and uploads report progress and completion through optional callbacks
 * rather than return values, so callers react inside those delegates.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ICoreService
	{
        /// <summary>
        /// The interval is a nullable int, matching the nullable meterIntervalDays that
        /// SetMeterSettings takes, so callers must handle null.
        /// </summary>
        int? GetMeterInterval(string orgId, Guid uniqueMasterId);
        MeterSettingsDto GetMeterSettings(string orgId, Guid uniqueMasterId);
        void SetMeterSettings(string orgId, Guid uniqueMasterId, bool requiredOnTransfer, int? meterIntervalDays);
        List<MeterTransaction> GetMeterTransactions(string orgId, Guid uniqueItemId);
        /// <summary>
        /// Meter validation and import both take and return JSON text strings rather than typed
        /// rows.
        /// </summary>
        string MeterValidateJson(string orgId, string data);
        string MeterImportJson(string orgId, string rowsJson);
        /// <summary>
        /// The kind of number is passed as a raw byte, not as an enum.
        /// </summary>
        int GetNextNumber(Guid entityId, byte type);
        dsNumbersView GetNumbersView(string orgId);
        void UpdateNumbers(dsNumbersView numbersView);
        /// <summary>
        /// Only this synchronous form returns a bool outcome. BeginCopyAttachments returns void and
        /// gives the caller no result.
        /// </summary>
        bool CopyAttachments(Guid fromRecordId, Guid toRecordId);
        void BeginCopyAttachments(Guid fromRecordId, Guid toRecordId);
        void DeleteAttachment(dsAttachments.AttachmentsRow ds);
        void BeginDeleteAttachments(Guid recordId);
        dsAttachments GetAttachments(Guid recordId);
        void UpdateAttachments(dsAttachments ds);
        /// <summary>
        /// Every parameter after fileName is optional. progress receives two long values, complete
        /// receives AsyncCompletedEventArgs, and cancelToken is a nullable CancellationToken
        /// defaulting to null.
        /// </summary>
        void DownloadAttachment(Guid attachmentId, string fileName, Action<long, long> progress = null, Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null, System.Threading.CancellationToken? cancelToken = null);
        /// <summary>
        /// Upload progress arrives as System.Net UploadProgressChangedEventArgs, unlike the pair of
        /// longs the download callbacks receive.
        /// </summary>
        void AddAttachment(dsAttachments.AttachmentsRow attachment, string fileName = null, Action<System.Net.UploadProgressChangedEventArgs> progress = null, Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null);
        /// <summary>
        /// Both create methods take an entity row plus credentials and return a KeyValueStruct. The
        /// NoQuestion form drops the security question and answer.
        /// </summary>
        KeyValueStruct CreateNewUser(dsEntityView.TWEntitiesRow dr, string username, string password, string emailAddress, string question, string answer);
        void DeactivateUser(Guid userId, string username);
        KeyValueStruct CreateNewUserNoQuestion(dsEntityView.TWEntitiesRow dr, string username, string password, string emailAddress);
        GARMEVIO.Users.Contracts.PasswordValidationDto ValidatePassword(string password);
        /// <summary>
        /// Unlike ValidatePassword, this also takes a principal and username, and returns the same
        /// validation DTO type.
        /// </summary>
        GARMEVIO.Users.Contracts.PasswordValidationDto ValidateAndSetPassword(GARMEVIO.Users.Client.Principal p, string username, string newPassword);
        bool ChangeQuestionAnswer(string username, string password, string question, string answer);
        /// <summary>
        /// The async job methods share one jobId Guid: read its row, download its result with the
        /// same optional callbacks as attachments, or abort it with the requesting user's id.
        /// </summary>
        AsyncJobRow GetAsyncJobRow(Guid jobId);
        void DownloadAsyncJobResult(Guid jobId, string fileName, Action<long, long> progress = null, Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null, System.Threading.CancellationToken? cancelToken = null);
        void AbortAsyncJob(Guid jobId, Guid abortRequestedById);
        void UpdateLeaseInfo(LeaseInfo info);
        LeaseInfo[] GetLeaseInfo(Guid itemId);
        ServiceScheduleViewPagingEnvelope GetPagedServiceSchedule(string orgId, ServiceScheduleSearchCriteria criteria);
        ServiceEventsHistoryViewRow GetServiceEventHistory(string orgId, Guid workOrderId);
	}
}
