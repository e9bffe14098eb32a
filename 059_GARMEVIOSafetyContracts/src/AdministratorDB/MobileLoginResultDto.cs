using System;

namespace GARMEVIO.Safety.Contracts.AdministratorDB
{
    /// <summary>
    /// DTO representing results of mobile authentication
    /// </summary>
    public class MobileLoginResultDto
    {
        /// <summary>
        /// Login Status
        /// </summary>
        public string LoginStatus { get; set; }

        /// <summary>
        /// License End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// vUuid
        /// </summary>
        public string UUID { get; set; }

        /// <summary>
        /// current job id
        /// </summary>
        public int CurrentJobId { get; set; }

        /// <summary>
        /// userid
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// subscriber user
        /// </summary>
        public string SubUser { get; set; }

        /// <summary>
        /// bbs user
        /// </summary>
        public string BBSUser { get; set; }

        /// <summary>
        /// account id
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// first name - User/Administrator
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// last name - User/Administrator
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Mode
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// ssl flag
        /// </summary>
        public string UseSSL { get; set; }

        /// <summary>
        /// apple pay flag
        /// </summary>
        public bool ApplePay { get; set; }

        /// <summary>
        /// ssl flag on push
        /// </summary>
        public string UseSSLSync { get; set; }
    }

}
