/*
 * Links one flag to one release, with the flag's value kept as a string.
 */
using System;

namespace GARMEVIO.Users.Contracts
{
    public class ReleaseFlagDto
    {
        public Guid ReleaseId { get; set; }
        public Guid FlagId { get; set; }
        public string Value { get; set; }
    }
}
