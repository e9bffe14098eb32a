/*
 * Loads and saves user preferences by org and user, and handles SMS phone verification.
 * SendVerificationCode returns a Guid, and VerifyCode takes an attempt Guid with the entered code.
 */
using System;
using GARMEVIO.Enterprise.Models.Preferences;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IUserPreferencesDataService
    {
        Preferences GetUserPreferences(string orgId, Guid userId);
        void SaveUserPreferences(string orgId, Preferences preferences);
        Guid SendVerificationCode(string phone);
        SMSVerifyCodeResult VerifyCode(Guid SMSVerificationAttemptId, string verificationCode);
        void RemoveVerifiedSMSPhone();
    }
}
