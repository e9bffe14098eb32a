namespace GARMEVIO.Safety.Contracts.JobProject
{
    /// <summary>
    /// Data Transfer Object for PWA User
    /// </summary>
    public class JobUserDto
    {
        /// <summary>
        /// Job ID
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// User ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Universal Unique Identifier
        /// </summary>
        public string UUId { get; set; }
    }

}
