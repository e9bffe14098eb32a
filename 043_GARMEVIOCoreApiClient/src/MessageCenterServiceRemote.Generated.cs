/*
 * Forwards IMessageCenterService operations to a remote API using GetContents, one AppendContent
 * per argument keyed by its parameter name, and SendRequest with the method's name and true. Most
 * methods identify the caller with a Principal sent under the key p.
 * SaveWorkOrderMessageCenterMessage sends modifiedById and modifiedBy instead, and
 * UpdateIsAcknowledgedMessageCenterMessage sends an org id and a recipient id under capitalised
 * keys. Only GetCurrentMessages, GetUnreadMessageCount and GetCurrentMessagesById return data.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.MessageCenter.Contracts;
using GARMEVIO.Tasks.Contracts;
using GARMEVIO.Users.Client;
namespace GARMEVIO.CoreApi.Client
{
	public class MessageCenterServiceRemote : ApiClientBase, GARMEVIO.MessageCenter.Contracts.IMessageCenterService
	{
		/// <summary>
		/// ServiceName is set after base construction to the interface name minus its leading I.
		/// </summary>
		public MessageCenterServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base (apiUrl, authToken)
		{
			ServiceName = "MessageCenterService";
		}

		/// <inheritdoc/>
		public List<MessageCenterMessageDto> GetCurrentMessages(Principal p, bool isAcknowledgedOnly)
		{
			var contents = GetContents();
			// The key is the one-letter name p, because nameof follows the parameter name.
			AppendContent(contents, nameof(p), p);
			// isAcknowledgedOnly is sent as given, and this method does no filtering of its own.
			AppendContent(contents, nameof(isAcknowledgedOnly), isAcknowledgedOnly);

			return SendRequest<List<MessageCenterMessageDto>>(nameof(GetCurrentMessages), contents, true);
		}

		/// <inheritdoc/>
		public int GetUnreadMessageCount(Principal p)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);

			// The count comes back as SendRequest's int result.
			return SendRequest<int>(nameof(GetUnreadMessageCount), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveTaskMessageCenterMessage(Principal p, TasksDto messageDto)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(messageDto), messageDto);

			SendRequest(nameof(SaveTaskMessageCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveCollaborateMessageCenterMessage(Principal p, MessagesDto messageDto)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(messageDto), messageDto);

			SendRequest(nameof(SaveCollaborateMessageCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		public void UpdateIsAcknowledgedMessageCenterMessage(string OrgId, Guid RecipientId, Guid MessageId)
		{
			var contents = GetContents();
			// These parameters are capitalised, so the keys sent are OrgId, RecipientId and
			// MessageId, unlike the lowercase orgId keys elsewhere in these clients.
			AppendContent(contents, nameof(OrgId), OrgId);
			AppendContent(contents, nameof(RecipientId), RecipientId);
			AppendContent(contents, nameof(MessageId), MessageId);

			SendRequest(nameof(UpdateIsAcknowledgedMessageCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public List<MessageCenterMessageDto> GetCurrentMessagesById(Principal p, Guid recordId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(recordId), recordId);

			return SendRequest<List<MessageCenterMessageDto>>(nameof(GetCurrentMessagesById), contents, true);
		}

		/// <inheritdoc/>
		public void UpdateIsAcknowledgedMarkAllRead(Principal p, Guid recipientId)
		{
			var contents = GetContents();
			// Both the principal and recipientId are sent, and nothing here checks that they refer
			// to the same user.
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(recipientId), recipientId);

			SendRequest(nameof(UpdateIsAcknowledgedMarkAllRead), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveApprovalMessageCenterMessage(Principal p, string triggerDescription, Guid taskId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			// triggerDescription and taskId are sent next to the principal with no other data
			// about the task.
			AppendContent(contents, nameof(triggerDescription), triggerDescription);
			AppendContent(contents, nameof(taskId), taskId);

			SendRequest(nameof(SaveApprovalMessageCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveCustomReportMessageCenterMessage(Principal p, string reportName, Guid reportId, Guid customReportJobId, string reportSubType)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(reportName), reportName);
			// reportId and customReportJobId are two separate Guid keys. Swapping the two
			// arguments would not be caught here, since both are of type Guid.
			AppendContent(contents, nameof(reportId), reportId);
			AppendContent(contents, nameof(customReportJobId), customReportJobId);
			AppendContent(contents, nameof(reportSubType), reportSubType);

			SendRequest(nameof(SaveCustomReportMessageCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveDowloadAndNotificationCenterMessage(Principal p, string reportName, string message)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(p), p);
			AppendContent(contents, nameof(reportName), reportName);
			AppendContent(contents, nameof(message), message);

			SendRequest(nameof(SaveDowloadAndNotificationCenterMessage), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void SaveWorkOrderMessageCenterMessage(Guid modifiedById, string modifiedBy, string orgId, Guid recordId, Guid assignedToId, string recordNumber)
		{
			var contents = GetContents();
			// This is the one method here without a Principal; who made the change is carried by
			// modifiedById and modifiedBy.
			AppendContent(contents, nameof(modifiedById), modifiedById);
			AppendContent(contents, nameof(modifiedBy), modifiedBy);
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(recordId), recordId);
			// assignedToId is appended as a plain, non-nullable Guid, so the caller must supply a
			// value.
			AppendContent(contents, nameof(assignedToId), assignedToId);
			AppendContent(contents, nameof(recordNumber), recordNumber);

			SendRequest(nameof(SaveWorkOrderMessageCenterMessage), contents, true);
		}
	}
}
