/*
 * One model view by one user in one organization, with its time. OrgId is a string, while the
 * other ids are Guids.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class RecentViewRecord
    {
        public Guid RecentViewId { get; set; }
        public string OrgId { get; set; }
        public Guid UserId { get; set; }
        public Guid ModelId { get; set; }
        public DateTimeOffset ViewedOn { get; set; }
    }
}
