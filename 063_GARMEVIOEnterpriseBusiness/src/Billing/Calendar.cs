/*
 * Keeps one calendar dataset that is loaded and saved through the billing service, and parses its
 * stored calendar bytes into an Infragistics calendar object.
 */
using System;
using System.IO;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Billing
{
	public class Calendar
	{
		IBillingService _service;
		private dsCalendar _ds;
		UltraCalendarInfo _calendar;

		public IBillingService Service
		{
			get
			{
				if (Object.Equals(null, _service))
				{
					_service = Ioc.Resolve<IBillingService>();
				}
				return _service;
			}
		}

		public dsCalendar DS
		{
			get { return _ds; }
			set { _ds = value; }
		}

		public Calendar()
		{
			_ds = new dsCalendar();
			_calendar = new UltraCalendarInfo();
		}

		public void Save()
		{
			Service.SaveCalendar(_ds);
		}

		public void Load(Guid? costCenterId)
		{
			if (costCenterId != null)
			{
				_ds.Merge(Service.GetCalendarByCostCenterId(TWUser.Instance.OrgId, costCenterId.Value));
			}
			// Falls back to the org calendar when no id was given or the cost center has no
			// calendar. Rows already in _ds from an earlier load also count, and they skip the
			// fallback.
			if (_ds.Calendar.Rows.Count == 0)
			{
				_ds.Merge(Service.GetCalendar(TWUser.Instance.OrgId));
			}
			_ds.AcceptChanges();
			if (_ds.Calendar.Rows.Count > 0)
			{
				// Only the first row's bytes are parsed, and every calendar category is read.
				_calendar.Load(new MemoryStream(_ds.Calendar[0].calendarInfo), CalendarInfoCategories.All);
			}
		}
	}
}
