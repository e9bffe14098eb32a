/*
 * Records one Intacct sync pass for a settings row and record type, with a cutoff date and a
 * nullable completion date.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctLogDto
    {
        public Guid IntacctLogId { get; set; }
        public Guid IntacctSettingsId { get; set; }
        public string OrgId { get; set; }
        public string RecordType { get; set; }
        public DateTime CutoffDate { get; set; }
        public DateTime? CompletionDate { get; set; }
    }
}
