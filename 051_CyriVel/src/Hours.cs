/*
 * Holds an optional time span with optional working-day and pause flags, each nullable so an unset
 * value stays distinct from false, and formats them as multi-line text.
 */
using System;

namespace CyriVel
{
    [Serializable]
    public class Hours

    {
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public bool? IsWorkingDay { get; set; }

        public bool? IsPause { get; set; }

        public Hours(DateTime? start, DateTime? end, Boolean? isWorkingDay, Boolean? isPause)
        {
            this.Start = start;
            this.End = end;
            this.IsWorkingDay = isWorkingDay;
            this.IsPause = isPause;
        }

        public override string ToString()
        {
            // Each null member prints as NULL, and the verbatim string keeps its line breaks and
            // the leading spaces of the later lines in the output.
            return $@"Start: {(this.Start.HasValue ? this.Start.Value.ToString() : "NULL")}
                End: {(this.End.HasValue ? this.End.Value.ToString() : "NULL")}
                IsWorkingDay: {(this.IsWorkingDay.HasValue ? this.IsWorkingDay.Value.ToString() : "NULL")}
                IsPause: {(this.IsPause.HasValue ? this.IsPause.Value.ToString() : "NULL")}";
        }
    }
}
