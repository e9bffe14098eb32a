namespace GARMEVIO.Safety.Contracts.Location
{
    /// <summary>
    /// Generic location record. RespPartyID and RespPartyName are kept only as backup.
    /// </summary>
    public class LocationDto
    {
        public int LocationId { get; set; }

        public string LocationName { get; set; }

        public int Sort { get; set; }

        /// <summary>
        /// This field will remain as back up. Please use ObsRespPartyId.
        /// </summary>
        public int RespPartyID { get; set; }

        /// <summary>
        /// This field will remain as back up. Please use ObsRespPartyName.
        /// </summary>
        public string RespPartyName { get; set; }

        public int AccountId { get; set; }

        public string AssignedTo { get; set; }
        /// <summary>
        /// Reads 0 when unset.
        /// </summary>
        public int ExcludeLocationId { get; set; }
        public string GroupName { get; set; }
    }
}
