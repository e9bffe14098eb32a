/*
 * Splits the string identifiers handled by an ERP sync call into those that were processed and
 * those that were not.
 */
using System.Collections.Generic;

namespace GARMEVIO.Metrics.Contracts
{
    public class ErpSyncResult
    {
        public List<string> Processed { get; set; }

        public List<string> NotProcessed { get; set; }
    }
}
