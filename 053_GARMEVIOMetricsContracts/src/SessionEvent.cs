/*
 * One session event row with a typed copy method. ICloneable is implemented explicitly, so the
 * public Clone returns a SessionEvent rather than an object.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
    public class SessionEvent : ICloneable
    {
        public Guid Id { get; set; }

        public string OrgId { get; set; }

        public Guid SessionId { get; set; }

        public Guid InstallId { get; set; }

        public Guid EntityId { get; set; }

        public DateTime CreatedOn { get; set; }

        public SessionEventType Type { get; set; }

        public Source Source { get; set; }

        public string Version { get; set; }

        public string MachineName { get; set; }

        /// <summary>
        /// Copies all ten properties. A property added to the class must also be added here, or
        /// clones will silently leave it at its default.
        /// </summary>
        public SessionEvent Clone()
        {
            return new SessionEvent
            {
                Id = Id,
                OrgId = OrgId,
                SessionId = SessionId,
                InstallId = InstallId,
                EntityId = EntityId,
                CreatedOn = CreatedOn,
                Type = Type,
                Source = Source,
                Version = Version,
                MachineName = MachineName
            };
        }
        /// <summary>
        /// Callers that go through ICloneable get the same copy, boxed as object.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
