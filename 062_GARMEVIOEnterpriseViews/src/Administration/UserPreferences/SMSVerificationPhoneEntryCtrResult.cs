using System;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    /// <summary>
    /// Result of showing the SMSVerificationPhoneEntryCtr.  This will be returned 
    /// to the caller of SMSVerificationPhoneEntryCtr.ShowAsDialog in the 
    /// SMSVerificationPhoneEntryCtrResult property.
    /// </summary>
    public class SMSVerificationPhoneEntryCtrResult
    {
        /// <summary>
        /// If the user entered a phone number and a verification attempt succeeded 
        /// this will have the id of the attempt.
        /// </summary>
        public Guid? SMSVerificationAttemptId { get; set; }

        /// <summary>
        /// If the user has entered a phone number this will be the phone number.
        /// </summary>
        public string PhoneNumber { get; set; }
    }
}
