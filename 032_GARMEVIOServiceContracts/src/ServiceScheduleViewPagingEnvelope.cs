/*
 * One page of ServiceScheduleViewRow results with Page, PageSize, Pages and Total counts; nothing
 * here computes Pages from Total.
 */
using System.Collections.Generic;

namespace GARMEVIO.Service.Contracts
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
