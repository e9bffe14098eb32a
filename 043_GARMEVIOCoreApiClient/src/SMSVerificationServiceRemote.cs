/*
 * Sends SMS phone-verification requests to a remote service. Each method builds a content object
 * from GetContents and adds its arguments under string keys. It then passes that content and a
 * command name to SendRequest with the flag set to true. The class declares no fields, so no state
 * here links one call to the next.
 */
using System;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SMSVerificationServiceRemote : ApiClientBase, ISMSVerificationService
    {
        public SMSVerificationServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // This runs after the base constructor has returned, so the name is set before any
            // method on a constructed instance can send a request.
            ServiceName = "SMSVerificationService";
        }

        public Guid SendVerificationCode(Principal principal, string phone)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "phone", phone);
            var commandName = "SendVerificationCode";
            // The Guid reply is passed straight back to the caller without any check.
            var result = SendRequest<Guid>(commandName, content, true);
            return result;
        }

        public SMSVerifyCodeResult VerifyCode(Principal principal, Guid SMSVerificationAttemptId, string verificationCode)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            // The key string, not the C# parameter name, is what goes into the content, so
            // renaming the parameter leaves the request unchanged.
            AppendContent(content, "SMSVerificationAttemptId", SMSVerificationAttemptId);
            AppendContent(content, "verificationCode", verificationCode);
            var commandName = "VerifyCode";
            var result = SendRequest<SMSVerifyCodeResult>(commandName, content, true);
            return result;
        }

        public void RemoveVerifiedSMSPhone(Principal principal)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            var commandName = "RemoveVerifiedSMSPhone";
            // The non-generic SendRequest is used here, so nothing is read back and the caller
            // gets no result.
            SendRequest(commandName, content, true);
        }
    }
}
