/*
 * Returns one page of ServiceScheduleViewRow results with the page number, page size, page count
 * and total.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models
{

	public class ServiceScheduleViewPagingEnvelope
	{
		public List<ServiceScheduleViewRow> Result { get; set; }

		public int Page { get; set; }

		public int PageSize { get; set; }

		public int Pages { get; set; }

		public int Total { get; set; }
	}
}
