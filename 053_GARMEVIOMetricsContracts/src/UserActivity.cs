/*
 * Per-entity usage counts across desktop, instant and field clients, as returned by
 * ISuccessMetricsService.UserActivity.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
	public class UserActivity
	{
		public Guid EntityId { get; set; }

		public string Description { get; set; }

		public string Email { get; set; }

		public long DesktopSessions { get; set; }

		public long ActiveDesktopInstalls { get; set; }

		public long ActiveDesktopUsers { get; set; }

		public long InstantSessions { get; set; }

		public long ActiveInstantInstalls { get; set; }

		public long ActiveInstantUsers { get; set; }

		public long NumberOfFieldDevices { get; set; }

		public long NumberOfFieldSessions { get; set; }

		/// <summary>
		/// These two field-session dates are non-nullable, so when no value is set they hold
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime LastFieldSessionGranted { get; set; }

		public DateTime FieldSessionLastUpdated { get; set; }

		public long CountLines { get; set; }

		public long PickTickets { get; set; }

		public long PurchaseOrders { get; set; }

		public long ReceivingTickets { get; set; }

		public long UniqueTools { get; set; }

		public long Models { get; set; }

        /// <summary>
        /// The field verify, move and meter-change counters are long, like every other counter in
        /// the class, and default to zero when not set.
        /// </summary>
        public long FieldVerifies { get; set; }

        public long FieldMoves { get; set; }

	    public long FieldMeterChanges { get; set; }
    }
}
