// Stand-in for the Infragistics library (Infragistics.Win.UltraWinSchedule): recurrence patterns of appointments and
// their expansion into occurrences. The byte form written by Save and read by FromBytes is the stand-in's own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>How often the pattern repeats. Stored as a byte by the callers.</summary>
    public enum RecurrencePatternFrequency { Daily = 0, Weekly = 1, Monthly = 2, Yearly = 3 }

    /// <summary>Days of the week, as bit flags that fit in one byte (the callers store them as a byte).</summary>
    [Flags]
    public enum RecurrencePatternDaysOfWeek
    {
        None = 0, Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64
    }

    /// <summary>Which of the matching days of a month a calculated monthly or yearly pattern takes.</summary>
    public enum RecurrencePatternOccurrenceOfDayInMonth { First = 0, Second = 1, Third = 2, Fourth = 3, Last = 4 }

    /// <summary>Explicit: on a given day of the month; Calculated: on the n-th given weekday of the month.</summary>
    public enum RecurrencePatternType { Explicit = 0, Calculated = 1 }

    /// <summary>Where the range of occurrences ends.</summary>
    public enum RecurrenceRangeLimit { NoLimit = 0, LimitByOccurrences = 1, LimitByDate = 2 }

    /// <summary>A recurrence pattern with its range; attached to an appointment, it makes the appointment recur.</summary>
    public class AppointmentRecurrence
    {
        private const int FormatVersion = 1;
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("IGSREC");

        public AppointmentRecurrence()
        {
            var today = DateTime.Today;
            PatternFrequency = RecurrencePatternFrequency.Daily;
            PatternInterval = 1;
            PatternType = RecurrencePatternType.Explicit;
            PatternDayOfMonth = today.Day;
            PatternMonthOfYear = today.Month;
            PatternDaysOfWeek = DayFlag(today.DayOfWeek);
            PatternOccurrenceOfDayInMonth = RecurrencePatternOccurrenceOfDayInMonth.First;
            OccurrenceStartTime = today;
            OccurrenceDuration = TimeSpan.Zero;
            RangeStartDate = today;
            RangeEndDate = today.AddYears(1);
            RangeLimit = RecurrenceRangeLimit.NoLimit;
            RangeMaxOccurrences = 10;
        }

        public RecurrencePatternFrequency PatternFrequency { get; set; }
        public int PatternInterval { get; set; }
        public RecurrencePatternType PatternType { get; set; }
        public int PatternDayOfMonth { get; set; }
        public int PatternMonthOfYear { get; set; }
        public RecurrencePatternDaysOfWeek PatternDaysOfWeek { get; set; }
        public RecurrencePatternOccurrenceOfDayInMonth PatternOccurrenceOfDayInMonth { get; set; }
        /// <summary>The time of day of each occurrence is taken from this value.</summary>
        public DateTime OccurrenceStartTime { get; set; }
        public TimeSpan OccurrenceDuration { get; set; }
        public DateTime RangeStartDate { get; set; }
        public DateTime RangeEndDate { get; set; }
        public RecurrenceRangeLimit RangeLimit { get; set; }
        public int RangeMaxOccurrences { get; set; }

        /// <summary>The appointment this recurrence is attached to, or null.</summary>
        public Appointment RootAppointment { get; internal set; }

        /// <summary>The pattern in words, e.g. "Occurs Weekly every week on Sunday Starting with 8/4/2013 6:00:00 AM Until 8/4/2014 5:59:00 AM."</summary>
        public string Description
        {
            get
            {
                var sb = new StringBuilder("Occurs ").Append(PatternFrequency).Append(' ');
                var n = Math.Max(1, PatternInterval);
                switch (PatternFrequency)
                {
                    case RecurrencePatternFrequency.Daily:
                        sb.Append(n == 1 ? "every day" : "every " + n + " days");
                        break;
                    case RecurrencePatternFrequency.Weekly:
                        sb.Append(n == 1 ? "every week" : "every " + n + " weeks").Append(" on ").Append(DayNames(EffectiveDays));
                        break;
                    case RecurrencePatternFrequency.Monthly:
                        sb.Append(DayInMonthText()).Append(n == 1 ? " of every month" : " of every " + n + " months");
                        break;
                    case RecurrencePatternFrequency.Yearly:
                        sb.Append("every ").Append(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(ClampMonth(PatternMonthOfYear)))
                          .Append(' ').Append(DayInMonthText());
                        break;
                }
                var start = RangeStartDate.Date + OccurrenceStartTime.TimeOfDay;
                sb.Append(" Starting with ").Append(start.ToString(CultureInfo.CurrentCulture));
                if (RangeLimit == RecurrenceRangeLimit.LimitByDate)
                    sb.Append(" Until ").Append((RangeEndDate.Date + OccurrenceStartTime.TimeOfDay + OccurrenceDuration).ToString(CultureInfo.CurrentCulture));
                else if (RangeLimit == RecurrenceRangeLimit.LimitByOccurrences)
                    sb.Append(" for ").Append(RangeMaxOccurrences).Append(" occurrences");
                return sb.Append('.').ToString();
            }
        }

        private string DayInMonthText()
        {
            if (PatternType == RecurrencePatternType.Explicit)
                return "on day " + PatternDayOfMonth;
            return "on the " + PatternOccurrenceOfDayInMonth.ToString().ToLowerInvariant() + " " + DayNames(EffectiveDays);
        }

        private static string DayNames(RecurrencePatternDaysOfWeek days)
        {
            var names = new List<string>();
            for (var d = DayOfWeek.Sunday; d <= DayOfWeek.Saturday; d++)
                if ((days & DayFlag(d)) != 0)
                    names.Add(d.ToString());
            return string.Join(", ", names);
        }

        /// <summary>The days of the pattern, or the weekday of the range start when none is set.</summary>
        private RecurrencePatternDaysOfWeek EffectiveDays =>
            PatternDaysOfWeek == RecurrencePatternDaysOfWeek.None ? DayFlag(RangeStartDate.DayOfWeek) : PatternDaysOfWeek;

        internal static RecurrencePatternDaysOfWeek DayFlag(DayOfWeek day)
        {
            return (RecurrencePatternDaysOfWeek)(1 << (int)day);
        }

        private static int ClampMonth(int month)
        {
            return Math.Min(12, Math.Max(1, month));
        }

        /// <summary>The pattern and range as bytes, which FromBytes reads back.</summary>
        public byte[] Save()
        {
            using (var stream = new MemoryStream())
            {
                var w = new BinaryWriter(stream);
                w.Write(Magic);
                w.Write(FormatVersion);
                w.Write((int)PatternFrequency);
                w.Write(PatternInterval);
                w.Write((int)PatternType);
                w.Write(PatternDayOfMonth);
                w.Write(PatternMonthOfYear);
                w.Write((int)PatternDaysOfWeek);
                w.Write((int)PatternOccurrenceOfDayInMonth);
                w.Write(OccurrenceStartTime.Ticks);
                w.Write(OccurrenceDuration.Ticks);
                w.Write(RangeStartDate.Ticks);
                w.Write(RangeEndDate.Ticks);
                w.Write((int)RangeLimit);
                w.Write(RangeMaxOccurrences);
                w.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>A recurrence read from bytes written by Save.</summary>
        public static AppointmentRecurrence FromBytes(byte[] bytes)
        {
            if (bytes == null)
                throw new ArgumentNullException(nameof(bytes));
            using (var stream = new MemoryStream(bytes))
                return Read(new BinaryReader(stream));
        }

        internal static AppointmentRecurrence Read(BinaryReader r)
        {
            var magic = r.ReadBytes(Magic.Length);
            if (magic.Length != Magic.Length || Encoding.ASCII.GetString(magic) != Encoding.ASCII.GetString(Magic))
                throw new InvalidDataException("The bytes are not a saved appointment recurrence.");
            var version = r.ReadInt32();
            if (version != FormatVersion)
                throw new InvalidDataException("Unknown appointment recurrence format " + version + ".");
            return new AppointmentRecurrence
            {
                PatternFrequency = (RecurrencePatternFrequency)r.ReadInt32(),
                PatternInterval = r.ReadInt32(),
                PatternType = (RecurrencePatternType)r.ReadInt32(),
                PatternDayOfMonth = r.ReadInt32(),
                PatternMonthOfYear = r.ReadInt32(),
                PatternDaysOfWeek = (RecurrencePatternDaysOfWeek)r.ReadInt32(),
                PatternOccurrenceOfDayInMonth = (RecurrencePatternOccurrenceOfDayInMonth)r.ReadInt32(),
                OccurrenceStartTime = new DateTime(r.ReadInt64()),
                OccurrenceDuration = new TimeSpan(r.ReadInt64()),
                RangeStartDate = new DateTime(r.ReadInt64()),
                RangeEndDate = new DateTime(r.ReadInt64()),
                RangeLimit = (RecurrenceRangeLimit)r.ReadInt32(),
                RangeMaxOccurrences = r.ReadInt32()
            };
        }

        /// <summary>Start times of the occurrences that overlap [from, to], in order.</summary>
        internal IEnumerable<DateTime> OccurrencesInRange(DateTime from, DateTime to)
        {
            var count = 0;
            foreach (var day in OccurrenceDays())
            {
                var start = day + OccurrenceStartTime.TimeOfDay;
                if (RangeLimit == RecurrenceRangeLimit.LimitByDate && day > RangeEndDate.Date)
                    yield break;
                if (RangeLimit == RecurrenceRangeLimit.LimitByOccurrences && ++count > RangeMaxOccurrences)
                    yield break;
                if (start > to)
                    yield break;
                if (start + OccurrenceDuration >= from)
                    yield return start;
            }
        }

        /// <summary>Every day of the pattern from the range start on, without end (the range limit is applied by the caller).</summary>
        private IEnumerable<DateTime> OccurrenceDays()
        {
            var first = RangeStartDate.Date;
            var n = Math.Max(1, PatternInterval);
            switch (PatternFrequency)
            {
                case RecurrencePatternFrequency.Daily:
                    for (var day = first; day < DateTime.MaxValue.Date.AddDays(-n); day = day.AddDays(n))
                        yield return day;
                    break;
                case RecurrencePatternFrequency.Weekly:
                    var days = EffectiveDays;
                    // Weeks start on Sunday; every n-th week counted from the week of the range start.
                    for (var week = first.AddDays(-(int)first.DayOfWeek); week.Year < 9999; week = week.AddDays(7 * n))
                        for (var i = 0; i < 7; i++)
                        {
                            var day = week.AddDays(i);
                            if (day >= first && (days & DayFlag(day.DayOfWeek)) != 0)
                                yield return day;
                        }
                    break;
                case RecurrencePatternFrequency.Monthly:
                    for (var month = new DateTime(first.Year, first.Month, 1); month.Year < 9999; month = month.AddMonths(n))
                    {
                        var day = DayInMonth(month.Year, month.Month);
                        if (day >= first)
                            yield return day;
                    }
                    break;
                case RecurrencePatternFrequency.Yearly:
                    for (var year = first.Year; year < 9999; year += n)
                    {
                        var day = DayInMonth(year, ClampMonth(PatternMonthOfYear));
                        if (day >= first)
                            yield return day;
                    }
                    break;
            }
        }

        /// <summary>The day of the given month that the pattern takes: its day number (cut to the month's length), or its n-th (or last) weekday.</summary>
        private DateTime DayInMonth(int year, int month)
        {
            var length = DateTime.DaysInMonth(year, month);
            if (PatternType == RecurrencePatternType.Explicit)
                return new DateTime(year, month, Math.Min(length, Math.Max(1, PatternDayOfMonth)));
            var matches = new List<DateTime>();
            for (var d = 1; d <= length; d++)
            {
                var day = new DateTime(year, month, d);
                if ((EffectiveDays & DayFlag(day.DayOfWeek)) != 0)
                    matches.Add(day);
            }
            if (PatternOccurrenceOfDayInMonth == RecurrencePatternOccurrenceOfDayInMonth.Last)
                return matches[matches.Count - 1];
            return matches[Math.Min(matches.Count - 1, (int)PatternOccurrenceOfDayInMonth)];
        }
    }
}
