/*
 * One row of OrgLifetimesReport, holding creation, optional activation and churn dates, and a
 * count of active months.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class OrgLifetimes
    {
        public string OrgId { get; set; }
        public string Name { get; set; }
        public DateTime CreatedOn { get; set; }

        public DateTime? ActivatedOn { get; set; }

        public DateTime? ChurnedOn { get; set; }

        public int ActiveMonths { get; set; }
    }
}
