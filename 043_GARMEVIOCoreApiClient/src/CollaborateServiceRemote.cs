/*
 * Client proxy for the remote collaboration messaging service. Each method packs its arguments
 * into a dictionary from GetContents, one AppendContent call per argument, and sends it with its
 * operation name through SendRequest. Methods that return a message, a list or a count use
 * SendRequest<T> instead. Most methods send the principal under "p", but GetMessageCount and
 * GetReadMessageCount send orgId.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Users.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class CollaborateServiceRemote : ApiClientBase, GARMEVIO.Collaborate.Contracts.ICollaborateService
    {
        public CollaborateServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "CollaborateService";
        }

		/// <summary>
		/// The whole MessagesDto is appended as one value under "messagesDto", and nothing is
		/// returned.
		/// </summary>
		public void Save(GARMEVIO.Users.Client.Principal p, GARMEVIO.Collaborate.Contracts.MessagesDto messagesDto)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "messagesDto", messagesDto);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// The key is "RecipientsDto" with a capital R, spelled like the parameter. Keys are
		/// literal strings, so renaming the parameter would not change what is sent, but editing
		/// the literal would.
		/// </summary>
		public void UpdateMessagesRecipients(GARMEVIO.Users.Client.Principal p, System.Collections.Generic.List<GARMEVIO.Collaborate.Contracts.RecipientDto> RecipientsDto)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "RecipientsDto", RecipientsDto);
			string methodName = "UpdateMessagesRecipients";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Sends one message id together with the principal, and no result is returned.
		/// </summary>
		public void Delete(GARMEVIO.Users.Client.Principal p, System.Guid messageId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "messageId", messageId);
			string methodName = "Delete";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Returns a single MessagesDto for messageId, as produced by SendRequest&lt;T&gt;.
		/// </summary>
		public GARMEVIO.Collaborate.Contracts.MessagesDto GetCollaborationByMessageId(GARMEVIO.Users.Client.Principal p, System.Guid messageId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "messageId", messageId);
			string methodName = "GetCollaborationByMessageId";
			GARMEVIO.Collaborate.Contracts.MessagesDto result = SendRequest<GARMEVIO.Collaborate.Contracts.MessagesDto>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Returns every MessagesDto tied to recordId as a list.
		/// </summary>
		public System.Collections.Generic.List<GARMEVIO.Collaborate.Contracts.MessagesDto> GetCollaborationByRecord(GARMEVIO.Users.Client.Principal p, System.Guid recordId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "recordId", recordId);
			string methodName = "GetCollaborationByRecord";
			System.Collections.Generic.List<GARMEVIO.Collaborate.Contracts.MessagesDto> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Collaborate.Contracts.MessagesDto>>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// This method is not marked [Obsolete], but unlike the principal-based methods it
		/// identifies the org by orgId. The count comes back as an Int32 from
		/// SendRequest&lt;System.Int32&gt;.
		/// </summary>
		public System.Int32 GetMessageCount(System.String orgId, System.Guid recordId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "recordId", recordId);
			string methodName = "GetMessageCount";
			System.Int32 result = SendRequest<System.Int32>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// Sends the same keys as GetMessageCount plus "userId", under its own operation name.
		/// </summary>
		[Obsolete]
		public System.Int32 GetReadMessageCount(System.String orgId, System.Guid recordId, System.Guid userId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "recordId", recordId);
			AppendContent(contents, "userId", userId);
			string methodName = "GetReadMessageCount";
			System.Int32 result = SendRequest<System.Int32>(methodName, contents, true);
			return result;
		}

		/// <summary>
		/// The keys "RecipientId" and "MessageId" keep the capitalised parameter spelling, and the
		/// recipient is appended before the message.
		/// </summary>
		public void UpdateMessageStatus(GARMEVIO.Users.Client.Principal p, System.Guid RecipientId, System.Guid MessageId)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "RecipientId", RecipientId);
			AppendContent(contents, "MessageId", MessageId);
			string methodName = "UpdateMessageStatus";
			SendRequest(methodName, contents, true);
		}

		/// <summary>
		/// Several message ids travel in one request, as a single list value under "messageIds".
		/// </summary>
		public void InsertRecipientMessageRead(GARMEVIO.Users.Client.Principal p, System.Collections.Generic.List<System.Guid> messageIds)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "messageIds", messageIds);
			string methodName = "InsertRecipientMessageRead";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
