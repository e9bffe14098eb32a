/*
 * Loads count summaries for an asset kind, with an optional category and entity, and exposes a
 * filtered view of them. Bind fetches the full list once into _allSummaries. FilterSummaries can
 * then be called again to re-filter that cached list without another fetch. Each filter pass
 * refills SummaryList in place and rebuilds LineList from the count lines of the kept summaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public class AdjustmentsBrowserModel
    {
        /// <summary>
        /// Unfiltered result of the last Bind. It is null until Bind runs, so FilterSummaries must
        /// not be called before Bind.
        /// </summary>
        private List<SummaryViewToProcess> _allSummaries;
        public IList<CountLine> LineList { get; private set; }
        public BindingList<SummaryViewToProcess> SummaryList { get; private set; }

        public AdjustmentsBrowserModel()
        {
            LineList = new List<CountLine>();
            SummaryList = new BindingList<SummaryViewToProcess>();
        }


        public void Bind(E.AssetKind kind, Guid? categoryId, Guid? entityId, bool uncountedOnly, bool countedOnly)
        {
            if (countedOnly && uncountedOnly)
            {
                throw new ArgumentException();
            }
            _allSummaries = new CountTicketService().GetCountSummaries(categoryId, entityId, kind);
            FilterSummaries(uncountedOnly, countedOnly);
        }

        /// <summary>
        /// A summary whose CountLines is null or empty counts as uncounted. With both flags false,
        /// every summary is kept. For example, three summaries with 2, 0 and null lines all stay
        /// when unfiltered, and only the first stays with countedOnly.
        /// </summary>
        public void FilterSummaries(bool uncountedOnly, bool countedOnly)
        {
            if (countedOnly && uncountedOnly)
            {
                throw new ArgumentException();
            }
            IList<SummaryViewToProcess> loadSummaries = _allSummaries;
            if (uncountedOnly || countedOnly)
            {
                loadSummaries = _allSummaries.Where(summary =>
                {
                    bool hasCounts = summary.CountLines != null && summary.CountLines.Any();
                    return (uncountedOnly && !hasCounts) || (countedOnly && hasCounts);
                }).ToList();
            }
            LineList = loadSummaries.SelectMany(summary => summary.CountLines ?? Enumerable.Empty<LineView>()).Cast<CountLine>().ToList();
            // SummaryList is cleared and refilled rather than replaced, so anything bound to this
            // BindingList instance keeps the same list and gets its change events.
            SummaryList.Clear();
            foreach (SummaryViewToProcess summary in loadSummaries)
            {
                SummaryList.Add(summary);
            }
        }

        public void Clear()
        {
            _allSummaries?.Clear();
            SummaryList.Clear();
            LineList.Clear();
        }

        /// <summary>
        /// Searches only the currently filtered SummaryList, comparing with ==, and returns null
        /// when nothing matches.
        /// </summary>
        public SummaryViewToProcess FindSummaryByAsset(Asset toFind)
        {
            foreach (SummaryViewToProcess summary in SummaryList)
            {
                if (toFind == summary.Asset)
                {
                    return summary;
                }
            }
            return null;
        }
    }
}
