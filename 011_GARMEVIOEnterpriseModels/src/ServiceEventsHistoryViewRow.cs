/*
 * Carries one service event for a history list: its on-date, on-meter and on-turn values, what was
 * found for each, and explanations; all values except Id are strings.
 */
using System;

namespace GARMEVIO.Enterprise.Models
{
	public class ServiceEventsHistoryViewRow
	{		
		public Guid Id { get; set; }
		public string Reason { get; set; }
		public string OnDate { get; set; }
		public string OnMeter { get; set; }
		public string OnTurn { get; set; }
		public string OnDateExplanation { get; set; }
		public string OnMeterExplanation { get; set; }
		public string OnTurnExplanation { get; set; }
		public string FoundDate { get; set; }
		public string FoundMeter { get; set; }
		public string FoundTurn { get; set; }
		public string Explanation { get; set; }
	}
}
