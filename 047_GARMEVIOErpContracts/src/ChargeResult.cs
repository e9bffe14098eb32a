/*
 * Reports one charge attempt: its id, a success flag, a creation time with offset, failure text
 * and whether it was captured.
 */
using System;

namespace GARMEVIO.Erp.Contracts
{
    public class ChargeResult
    {
        public string ChargeId { get; set; }
        public bool Success { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string FailureMessage { get; set; }
        public bool Captured { get; set; }
    }
}
