/*
 * Holds the location of the exported general ledger journal entries CSV as a Uri.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Intacct
{
    public class IntacctExportCsvUris
    {
        public Uri GLLedgerJournalEntries { get; set; }
    }
}
