/*
 * The Generate methods return nothing, so their output is read afterwards through SummaryData and
 * CountDetailData. They build either from one ticket or from an ad hoc list of inventory keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces.Count
{
    public interface IdaCountSheetReport
    {
        DataTable SummaryData { get; }
        DataTable CountDetailData { get; }
        void GenerateTicketData(Guid countTicketId, bool uncountedOnly, bool countedOnly, bool printPhotos);
        void GenerateAdHocData(IList<InventoryKey> summaries, bool printPhotos);
    }
}
