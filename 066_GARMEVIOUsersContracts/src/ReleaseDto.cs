/*
 * Summary of a release: its id, name, description and an int FlagOverrides.
 */
using System;
using GARMEVIO.Entities.Contracts;

namespace GARMEVIO.Users.Contracts
{
    public class ReleaseDto
    {
        public Guid ReleaseId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This is a plain int, not a collection; per-flag values travel as ReleaseFlagDto.
        /// </summary>
        public int FlagOverrides { get; set; }
    }
}
