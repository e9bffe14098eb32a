/*
 * Reads and saves a user's preferences, which live in two services: notification preferences in
 * the notifications service and general user preferences in the user-preferences service.
 * GetUserPreferences fetches both and merges them into one Preferences model. SaveUserPreferences
 * splits the model back and saves each half. The SMS methods pass phone verification straight
 * through to the SMS verification service. Contract and model types share names, so the contract
 * types are aliased and the model types are written with Models.Preferences.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Preferences;
using GARMEVIO.Notifications.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Client;
using static GARMEVIO.Library.Share.ArgumentExtensions;
using NotificationPreferences = GARMEVIO.Notifications.Contracts.NotificationPreferences;
using UserPreferences = GARMEVIO.Users.Contracts.UserPreferences;

namespace GARMEVIO.Enterprise.Data
{
	public class UserPreferencesDataService : IUserPreferencesDataService
	{
		private readonly INotificationsService _notificationsService;
		private readonly ISMSVerificationService _SMSVerificationService;
		private readonly IUserPreferencesService _userPreferencesService;

		public UserPreferencesDataService(
			INotificationsService notificationsService, ISMSVerificationService SMSVerificationService,
			IUserPreferencesService userPreferencesService)
		{
			_notificationsService = notificationsService;
			_SMSVerificationService = SMSVerificationService;
			_userPreferencesService = userPreferencesService;
		}

		public Preferences GetUserPreferences(string orgId, Guid userId)
		{
			// The argument checks run before any service call, so a blank orgId or an empty userId
			// fails without touching either service.
			orgId.AssertNotNullOrWhitespace();
			userId.AssertNotEmpty();
			// Only the notification lookup receives orgId and userId; the user-preferences call
			// gets null instead. Each result is checked right after it is fetched, so a missing
			// notification record stops the method before the second call.
			var notificationPreferences = _notificationsService.GetNotificationPreferences(orgId, userId);
			notificationPreferences.AssertNotNull();
			var userPreferences = _userPreferencesService.Get(null);
			userPreferences.AssertNotNull();
			return Map(notificationPreferences, userPreferences);
		}

		public void SaveUserPreferences(string orgId, Preferences preferences)
		{
			orgId.AssertNotNullOrWhitespace();
			preferences.AssertNotNull();
			// Notifications are saved before user preferences, and nothing here spans both calls,
			// so if the second save throws, the first has already gone through.
			// preferences.Notification and preferences.User are not checked, and Map dereferences
			// both.
			_notificationsService.SaveNotificationPreferences(orgId, Map(preferences.Notification));
			_userPreferencesService.Save(null, Map(preferences.User));
		}

		public Guid SendVerificationCode(string phone)
		{
			// The SMS methods pass null as the first argument, as the user-preferences calls do,
			// and add no logic of their own.
			return _SMSVerificationService.SendVerificationCode(null, phone);
		}

		public SMSVerifyCodeResult VerifyCode(Guid SMSVerificationAttemptId, string verificationCode)
		{
			return _SMSVerificationService.VerifyCode(null, SMSVerificationAttemptId, verificationCode);
		}

		public void RemoveVerifiedSMSPhone()
		{
			_SMSVerificationService.RemoveVerifiedSMSPhone(null);
		}

		/// <summary>
		/// Every field is copied one to one except the id, which moves from RecordId to
		/// NotificationPreferencesId. A field added to either notification type has to be added
		/// here and in the reverse Map below, or it comes back as its default after a round trip
		/// through GetUserPreferences and SaveUserPreferences.
		/// </summary>
		private Preferences Map(NotificationPreferences notificationPreferences, UserPreferences userPreferences)
		{
			return new Preferences
			{
				Notification = new Models.Preferences.NotificationPreferences
				{
					NotificationPreferencesId = notificationPreferences.RecordId,
					OrgId = notificationPreferences.OrgId,
					UserId = notificationPreferences.UserId,
					VerifiedSMSPhone = notificationPreferences.VerifiedSMSPhone,

					PickTicketCreated = notificationPreferences.PickTicketCreated,
					PickTicketCreatedBySMS = notificationPreferences.PickTicketCreatedBySMS,
					PickTicketCompleted = notificationPreferences.PickTicketCompleted,
					PickTicketCompletedBySMS = notificationPreferences.PickTicketCompletedBySMS,
					TransferToCompleted = notificationPreferences.TransferToCompleted,
					TransferToCompletedBySMS = notificationPreferences.TransferToCompletedBySMS,
					TransferToLocationCompleted = notificationPreferences.TransferToLocationCompleted,
					TransferToLocationCompletedBySMS = notificationPreferences.TransferToLocationCompletedBySMS,
					PickTicketRequested = notificationPreferences.PickTicketRequested,
					PickTicketRequestedBySMS = notificationPreferences.PickTicketRequestedBySMS,
					WorkOrderCreated = notificationPreferences.WorkOrderCreated,
					WorkOrderCreatedBySMS = notificationPreferences.WorkOrderCreatedBySMS,
					ModifiedOn = notificationPreferences.ModifiedOn,
					ResponsiblePartyAssigned = notificationPreferences.ResponsiblePartyAssigned,
					ResponsiblePartyAssignedBySMS = notificationPreferences.ResponsiblePartyAssignedBySMS,
					ResponsiblePartyCleared = notificationPreferences.ResponsiblePartyCleared,
					ResponsiblePartyClearedBySMS = notificationPreferences.ResponsiblePartyClearedBySMS,
					ReinstatedTool = notificationPreferences.ReinstatedTool,
					ReinstatedToolBySMS = notificationPreferences.ReinstatedToolBySMS
				},
				User = new Models.Preferences.UserPreferences
				{
					OrgId = userPreferences.OrgId,
					UserId = userPreferences.UserId,
					AutoCheckExpressCheckInLines = userPreferences.AutoCheckExpressCheckInLines,
					ModifiedOn = userPreferences.ModifiedOn,
					ModifiedById = userPreferences.ModifiedById
				}
			};
		}

		/// <summary>
		/// This is the reverse of the notification half above. It is picked over the
		/// user-preferences overload by the argument type of preferences.Notification.
		/// </summary>
		private NotificationPreferences Map(Models.Preferences.NotificationPreferences notificationPreferences)
		{
			return new NotificationPreferences
			{
				RecordId = notificationPreferences.NotificationPreferencesId,
				OrgId = notificationPreferences.OrgId,
				UserId = notificationPreferences.UserId,
				VerifiedSMSPhone = notificationPreferences.VerifiedSMSPhone,

				PickTicketCreated = notificationPreferences.PickTicketCreated,
				PickTicketCreatedBySMS = notificationPreferences.PickTicketCreatedBySMS,
				PickTicketCompleted = notificationPreferences.PickTicketCompleted,
				PickTicketCompletedBySMS = notificationPreferences.PickTicketCompletedBySMS,
				TransferToCompleted = notificationPreferences.TransferToCompleted,
				TransferToCompletedBySMS = notificationPreferences.TransferToCompletedBySMS,
				TransferToLocationCompleted = notificationPreferences.TransferToLocationCompleted,
				TransferToLocationCompletedBySMS = notificationPreferences.TransferToLocationCompletedBySMS,
				PickTicketRequested = notificationPreferences.PickTicketRequested,
				PickTicketRequestedBySMS = notificationPreferences.PickTicketRequestedBySMS,
				WorkOrderCreated = notificationPreferences.WorkOrderCreated,
				WorkOrderCreatedBySMS = notificationPreferences.WorkOrderCreatedBySMS,
				ModifiedOn = notificationPreferences.ModifiedOn,
				ResponsiblePartyAssigned = notificationPreferences.ResponsiblePartyAssigned,
				ResponsiblePartyAssignedBySMS = notificationPreferences.ResponsiblePartyAssignedBySMS,
				ResponsiblePartyCleared = notificationPreferences.ResponsiblePartyCleared,
				ResponsiblePartyClearedBySMS = notificationPreferences.ResponsiblePartyClearedBySMS,
				ReinstatedTool = notificationPreferences.ReinstatedTool,
				ReinstatedToolBySMS = notificationPreferences.ReinstatedToolBySMS
			};
		}

		/// <summary>
		/// Copies the five user-preference fields, including ModifiedOn and ModifiedById as held in
		/// the model; nothing here stamps a new modification time.
		/// </summary>
		private UserPreferences Map(Models.Preferences.UserPreferences userPreferences) =>
			new UserPreferences
			{
				OrgId = userPreferences.OrgId,
				UserId = userPreferences.UserId,
				AutoCheckExpressCheckInLines = userPreferences.AutoCheckExpressCheckInLines,
				ModifiedOn = userPreferences.ModifiedOn,
				ModifiedById = userPreferences.ModifiedById
			};

	}
}
