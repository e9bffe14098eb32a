using System;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Status is free text and is not checked against a list.
    /// </summary>
    public class IncidentLocationGroupsDto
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
