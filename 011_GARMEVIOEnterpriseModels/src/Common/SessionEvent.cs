/*
 * Describes one session event with its org, session, install, entity, type and source, plus the
 * client's version and OS details. It can produce a field-by-field copy of itself, both typed and
 * through ICloneable.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class SessionEvent : ICloneable
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid SessionId { get; set; }
        public Guid InstallId { get; set; }
        public Guid EntityId { get; set; }
        public DateTime CreatedOn { get; set; }
        public E.SessionEventType Type { get; set; }
        public E.Source Source { get; set; }
        public string Version { get; set; }
        public string Platform { get; set; }
        public string OSVersion { get; set; }
        public string OSProductName { get; set; }
        public string MachineName { get; set; }
        #region ICloneable
        /// <summary>
        /// Copies every property by assignment, so any new property must be added here as well or
        /// the clone will silently drop it. Guids and DateTime are copied by value, and strings are
        /// shared but immutable.
        /// </summary>
        public SessionEvent Clone() => new SessionEvent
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
            Platform = Platform,
            OSVersion = OSVersion,
            OSProductName = OSProductName,
            MachineName = MachineName
        };
        /// <summary>
        /// This explicit interface form returns the same typed copy as object, so callers holding
        /// an ICloneable get an identical clone.
        /// </summary>
        object ICloneable.Clone() => Clone();
        #endregion
    }
}
