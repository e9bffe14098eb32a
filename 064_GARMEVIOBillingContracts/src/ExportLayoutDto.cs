/*
 * A stored export layout row: id, org, description, a byte export type id, and the layout content
 * as one string in Data.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class ExportLayoutDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Description { get; set; }
        public byte ExportTypeId { get; set; }
        public string Data { get; set; }
    }
}
