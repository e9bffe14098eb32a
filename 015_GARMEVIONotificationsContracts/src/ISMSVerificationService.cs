/*
 * Exported SMS verification contract acting for a Principal: SendVerificationCode returns a Guid
 * attempt id, which VerifyCode takes back with the code to report an SMSVerifyCodeResult.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Notifications.Contracts
{
    [TWExport]
    public interface ISMSVerificationService
    {
        [TWExport]
        Guid SendVerificationCode(Principal principal, string phone);

        [TWExport]
        SMSVerifyCodeResult VerifyCode(Principal principal, Guid SMSVerificationAttemptId, string verificationCode);

        [TWExport]
        void RemoveVerifiedSMSPhone(Principal principal);
    }
}
