/*
 * One row of a service schedule: the service event and item, the template and last work orders,
 * on-date, on-meter and on-turn values with explanations, open and scheduled flags, and item
 * details for display.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ServiceScheduleViewRow
	{

		public Guid ServiceEventId { get; set; }

		public Guid ItemId { get; set; }

		public Guid TemplateWorkOrderId { get; set; }

		public string Priority { get; set; }

		public string RequestedService { get; set; }

		public Guid? LastWorkOrderId { get; set; }

		public string LastWorkOrderNumber { get; set; }

		public DateTime? LastWorkOrderCreatedOn { get; set; }
	
		public DateTime? OnDate { get; set; }
	
		/// <summary>
		/// Numeric here while CurrentMeter is text; ServiceEventsHistoryViewRow holds these values
		/// as strings.
		/// </summary>
		public double? OnMeter { get; set; }

		public int? OnTurn { get; set; }

		public string OnDateExplanation { get; set; }

		public string OnMeterExplanation { get; set; }

		public string OnTurnExplanation { get; set; }

		public string CurrentMeter { get; set; }

		public bool IsOpen { get; set; }

		public bool IsScheduled { get; set; }

		public string IsScheduledExplanation { get; set; }

		public string ItemNumber { get; set; }

		public string SerialNumber { get; set; }

		public string Barcode { get; set; }

		public string Description { get; set; }

		public string Manufacturer { get; set; }

		public string Model { get; set; }

		public string AssignedTo { get; set; }

		public string Explanation { get; set; }
	}
}
