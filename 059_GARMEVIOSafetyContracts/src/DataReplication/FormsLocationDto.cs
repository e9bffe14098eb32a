using System;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Replication row: ReplicationId and LastChangedOn identify the version being synced, and
    /// IsReplicated reads false until set.
    /// </summary>
    public class FormsLocationDto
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
        /// Description.
        /// </summary>
        public string Description { get; set; }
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
