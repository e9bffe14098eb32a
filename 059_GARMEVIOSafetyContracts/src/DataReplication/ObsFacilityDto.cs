using System;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    /// <summary>
    /// Same replication shape as IncidentLocationDto, with one observation responsible party
    /// instead of incident and CC ids.
    /// </summary>
    public class ObsFacilityDto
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
        /// Observation Responsible Party Id
        /// </summary>
        public int ObsRespPartyId { get; set; }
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
