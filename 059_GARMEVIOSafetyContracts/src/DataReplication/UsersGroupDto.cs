using System;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Group row for replication; its fields match the other group DTOs.
    /// </summary>
    public class UsersGroupDto
    {
        #region Properties
        /// <summary>
        /// Id of the data.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Account Id
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// Group name
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// Status.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Last modified datetime.
        /// </summary>
        public DateTimeOffset LastChangedOn { get; set; }
        /// <summary>
        /// ID of the replicated data.
        /// </summary>
        public Guid ReplicationId { get; set; }
        /// <summary>
        /// Flag to check if the data is replicated.
        /// </summary>
        public bool IsReplicated { get; set; }
        #endregion
    }
}
