/*
 * Loads and saves a user's notification and general preferences through the preferences data
 * service, and passes SMS phone verification calls straight to it. Loading does not throw on a
 * service failure. Instead it logs the error and returns a default set with every notification
 * switched off, a new notification preferences id, and the user's org and id filled in.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Preferences;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.Enterprise.Business
{
    public class UserPreferencesService
    {
        public Preferences LoadUserPreferences(TWUser user)
        {
            // A null user fails the assertion before any service call.
            user.AssertNotNull();
            Preferences result;
            try
            {
                result = Ioc.Resolve<IUserPreferencesDataService>().GetUserPreferences(user.OrgId, user.EntityId);
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
                // The fallback is built in memory only and stays unsaved unless it is later passed
                // to SaveUserPreferences.
                result = new Preferences
                {
                    Notification = new Models.Preferences.NotificationPreferences
                    {
                        NotificationPreferencesId = Guid.NewGuid(),
                        OrgId = user.OrgId,
                        UserId = user.EntityId,
                        PickTicketCreated = false,
                        PickTicketCreatedBySMS = false,
                        PickTicketCompleted = false,
                        PickTicketCompletedBySMS = false,
                        TransferToCompleted = false,
                        TransferToCompletedBySMS = false,
                        TransferToLocationCompleted = false,
                        TransferToLocationCompletedBySMS = false,
                        PickTicketRequested = false,
                        PickTicketRequestedBySMS = false,
                        ReinstatedTool = false,
                        ReinstatedToolBySMS = false,
                        WorkOrderCreated = false,
                        WorkOrderCreatedBySMS = false,
                        ModifiedOn = DateTime.Now
                    },
                    User = new UserPreferences
                    {
                        OrgId = user.OrgId,
                        UserId = user.EntityId,
                        AutoCheckExpressCheckInLines = false,
                        ModifiedOn = DateTimeOffset.Now,
                        ModifiedById = user.EntityId
                    }
                };
            }
            return result;
        }

        public void SaveUserPreferences(Preferences preferences)
        {
            preferences.AssertNotNull();
            // The org id comes from the notification preferences, so Notification must not be
            // null.
            Ioc.Resolve<IUserPreferencesDataService>().SaveUserPreferences(preferences.Notification.OrgId,
                preferences);
        }

        /// <summary>
        /// Returns the attempt id that VerifyCode needs along with the code being checked.
        /// </summary>
        public Guid SendVerificationCode(string phone)
        {
            return Ioc.Resolve<IUserPreferencesDataService>().SendVerificationCode(phone);
        }

        public SMSVerifyCodeResult VerifyCode(Guid SMSVerificationAttemptId, string verificationCode)
        {
            return Ioc.Resolve<IUserPreferencesDataService>().VerifyCode(SMSVerificationAttemptId, verificationCode);
        }

        public void RemoveVerifiedSMSPhone()
        {
            Ioc.Resolve<IUserPreferencesDataService>().RemoveVerifiedSMSPhone();
        }
    }
}
