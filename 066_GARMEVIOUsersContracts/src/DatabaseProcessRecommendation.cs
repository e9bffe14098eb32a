/*
 * Extends the process snapshot with tracking state for one recorded process: completion and kill
 * flags, who requested a kill, and a timestamp for each step. The step dates and KillRequestedById
 * are nullable, so a step that is not set can be null.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class DatabaseProcessRecommendation : ActiveDatabaseProcess {
        public Guid ActiveProcessId { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsKillRequested { get; set; }
        public bool IsKilled { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public DateTimeOffset? CompletedOn { get; set; }
        public DateTimeOffset? KillRequestedOn { get; set; }
        public Guid? KillRequestedById { get; set; }
        public string KillRequestedBy { get; set; }
        public DateTimeOffset? KilledOn { get; set; }
    }
}
