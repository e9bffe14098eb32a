/*
 * Holds the result of a training login: account, training and platform user ids, device
 * identifiers, credentials, names, and an access code with its EndDate.
 */
using System;

namespace GARMEVIO.Safety.Contracts.Training
{
    public class TrainingLoginResultDto
    {
        public int AccountId { get; set; }
        public int TrainingUserId { get; set; }
        public int UserId { get; set; }
        public string LoginStatus { get; set; }
        public string UUID { get; set; }
        public string TabletUUID { get; set; }
        public string Email { get; set; }
        public string AccessCode { get; set; }
        public DateTime EndDate { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool.
        /// </summary>
        public string CanStartNewTrainings { get; set; }
    }
}
