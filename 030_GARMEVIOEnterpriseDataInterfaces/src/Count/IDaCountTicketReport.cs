/*
 * Supplies combined count ticket report data for a list of ticket ids.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Data.Interfaces.Count
{
	public interface IDaCountTicketReport
	{
        CountTicketReportData GetData(IList<System.Guid> ticketIds);
	}
}
