using System;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Shares its replication fields with the other location DTOs; keep them matching so a single
    /// sync routine can handle them all.
    /// </summary>
    public class IncidentLocationDto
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
        /// Name of the data.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Sorting config
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// Incident Responsible Party Id
        /// </summary>
        public int IncidentRespPartyId { get; set; }
        /// <summary>
        /// CC Responsible Party Id
        /// </summary>
        public int CCRespPartyId { get; set; }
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
