// Stand-in for the Infragistics library (Infragistics.Win.UltraWinSchedule): the calendar data object with its
// appointments, and the listing of (recurring) appointments in a range. The stream read by Load is the stand-in's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>Which parts of the calendar data Load reads.</summary>
    [Flags]
    public enum CalendarInfoCategories { Appointments = 1, All = Appointments }

    /// <summary>An appointment; with a Recurrence it stands for all its occurrences.</summary>
    public class Appointment
    {
        private AppointmentRecurrence _recurrence;

        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }

        /// <summary>The calendar holding the appointment, or null.</summary>
        public UltraCalendarInfo CalendarInfo { get; internal set; }

        public AppointmentRecurrence Recurrence
        {
            get { return _recurrence; }
            set
            {
                if (_recurrence != null && _recurrence.RootAppointment == this)
                    _recurrence.RootAppointment = null;
                _recurrence = value;
                if (value != null)
                    value.RootAppointment = this;
            }
        }
    }

    /// <summary>The appointments of a calendar.</summary>
    public class AppointmentsCollection : IEnumerable<Appointment>
    {
        private readonly List<Appointment> _items = new List<Appointment>();
        private readonly UltraCalendarInfo _owner;

        internal AppointmentsCollection(UltraCalendarInfo owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;
        public Appointment this[int index] => _items[index];

        public Appointment Add(Appointment appointment)
        {
            appointment.CalendarInfo = _owner;
            _items.Add(appointment);
            return appointment;
        }

        public IEnumerator<Appointment> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Appointments (and occurrences of recurring ones) found in a range, by start time.</summary>
    public class AppointmentsSubsetCollection : IEnumerable<Appointment>
    {
        private readonly List<Appointment> _items;

        internal AppointmentsSubsetCollection(List<Appointment> items)
        {
            _items = items;
        }

        public int Count => _items.Count;
        public Appointment this[int index] => _items[index];

        public IEnumerator<Appointment> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Calendar data: appointments, with or without recurrence.</summary>
    public class UltraCalendarInfo
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("IGSCAL");

        public UltraCalendarInfo()
        {
            Appointments = new AppointmentsCollection(this);
        }

        public AppointmentsCollection Appointments { get; }

        /// <summary>When false, recurring appointments give no occurrences.</summary>
        public bool AllowRecurringAppointments { get; set; }

        /// <summary>
        /// Reads appointments from stream: "IGSCAL", then a count and per appointment its start and end ticks and
        /// the length and bytes of its saved recurrence (0 for none). An empty stream holds no appointments.
        /// </summary>
        public void Load(Stream stream, CalendarInfoCategories categories)
        {
            if ((categories & CalendarInfoCategories.Appointments) == 0 || stream.Length == stream.Position)
                return;
            var r = new BinaryReader(stream);
            var magic = r.ReadBytes(Magic.Length);
            if (Encoding.ASCII.GetString(magic) != Encoding.ASCII.GetString(Magic))
                throw new InvalidDataException("The stream is not saved calendar data.");
            var count = r.ReadInt32();
            for (var i = 0; i < count; i++)
            {
                var appointment = new Appointment(new DateTime(r.ReadInt64()), new DateTime(r.ReadInt64()));
                var length = r.ReadInt32();
                if (length > 0)
                {
                    appointment.Recurrence = AppointmentRecurrence.FromBytes(r.ReadBytes(length));
                    AllowRecurringAppointments = true;
                }
                Appointments.Add(appointment);
            }
        }

        /// <summary>The appointments and occurrences that overlap [from, to], ordered by start.</summary>
        public AppointmentsSubsetCollection GetAppointmentsInRange(DateTime from, DateTime to)
        {
            var found = new List<Appointment>();
            foreach (Appointment appointment in Appointments)
            {
                var recurrence = appointment.Recurrence;
                if (recurrence == null)
                {
                    if (appointment.StartDateTime <= to && appointment.EndDateTime >= from)
                        found.Add(appointment);
                    continue;
                }
                if (!AllowRecurringAppointments)
                    continue;
                foreach (var start in recurrence.OccurrencesInRange(from, to))
                    found.Add(new Appointment(start, start + recurrence.OccurrenceDuration) { CalendarInfo = this });
            }
            found.Sort((a, b) => a.StartDateTime.CompareTo(b.StartDateTime));
            return new AppointmentsSubsetCollection(found);
        }
    }
}
