/*
 * Classifies an E.View value by searching its enum name, obtained with ToString, for fixed
 * substrings. The result is exposed as ten read-only flags in four groups: posted state, billing
 * versus job cost, summary/detail/transactions format, and all/tools/materials charge type. The
 * constructor runs each group's tests as an else-if chain, so at most one flag per group is set. A
 * name that matches none of a group's substrings leaves that whole group false. The static tests
 * can also be called on their own, and each one checks its substring independently of the others.
 */
using System;

using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    class BillingReportInfo
    {
        /// <summary>
        /// Matching uses string.Contains, which is ordinal and case-sensitive, so these strings
        /// must appear in the enum names exactly as written.
        /// </summary>
        private const string UnPostedStr = "UnPosted";
        private const string PostedStr = "Posted";
        private const string JobCostStr = "JobCost";
        private const string BillingStr = "Billing";
        private const string AllStr = "All";
        private const string ToolsStr = "Tools";
        private const string MaterialsStr = "Materials";
        private const string SummaryStr = "Summary";
        private const string DetailStr = "Detail";
        private const string TransactionsStr = "Transactions";

        /// <summary>
        /// Fields are set once in the constructor, and within each group of flags at most one is
        /// true.
        /// </summary>
        private readonly bool _posted;
        private readonly bool _unPosted;
        private readonly bool _jobCost;
        private readonly bool _billing;
        private readonly bool _summary;
        private readonly bool _detail;
        private readonly bool _transactions;
        private readonly bool _all;
        private readonly bool _tools;
        private readonly bool _materials;


        public bool Posted
        {
            get { return _posted; }
        }

        public bool UnPosted
        {
            get { return _unPosted; }
        }

        public bool JobCost
        {
            get { return _jobCost; }
        }

        public bool Billing
        {
            get { return _billing; }
        }

        public bool Summary
        {
            get { return _summary; }
        }

        public bool Detail
        {
            get { return _detail; }
        }

        public bool Transactions
        {
            get { return _transactions; }
        }

        public bool All
        {
            get { return _all; }
        }

        public bool Tools
        {
            get { return _tools; }
        }

        public bool Materials
        {
            get { return _materials; }
        }

        public BillingReportInfo(E.View viewType)
        {
            _unPosted = false;
            _posted = false;
            // UnPosted must be tested before Posted: "UnPosted" contains "Posted", so an unposted
            // view also passes IsPostedBillingReport and would otherwise be marked posted.
            if (IsUnPostedBillingReport(viewType))
            {
                _unPosted = true;
            }
            else if (IsPostedBillingReport(viewType))
            {
                _posted = true;
            }

            _billing = false;
            _jobCost = false;
            // Billing is tested first, so a name containing both "Billing" and "JobCost" counts
            // only as billing.
            if (IsBillingTypeBillingReport(viewType))
            {
                _billing = true;
            }
            else if (IsJobCostTypeBillingReport(viewType))
            {
                _jobCost = true;
            }

            _summary = false;
            _detail = false;
            _transactions = false;
            // If a name contained both "Summary" and "Detail", the earlier branch would win and
            // Detail would stay false.
            if (IsSummaryReport(viewType))
            {
                _summary = true;
            }
            else if (IsDetailReport(viewType))
            {
                _detail = true;
            }
            else if (IsTransactionsReport(viewType))
            {
                _transactions = true;
            }

            _all = false;
            _tools = false;
            _materials = false;
            // For example, a name containing "Tools" but not "All" sets only Tools, while a name
            // containing none of the three substrings leaves all three flags false.
            if (IsBillingAllTypeReport(viewType))
            {
                _all = true;
            }
            else if (IsBillingToolsTypeReport(viewType))
            {
                _tools = true;
            }
            else if (IsBillingMaterialsTypeReport(viewType))
            {
                _materials = true;
            }
        }

        internal static bool IsUnPostedBillingReport(E.View viewType)
        {
            return (viewType.ToString().Contains(UnPostedStr));
        }

        /// <summary>
        /// This is also true for every name containing "UnPosted"; the constructor relies on its
        /// branch order to keep the two states apart.
        /// </summary>
        internal static bool IsPostedBillingReport(E.View viewType)
        {
            return (viewType.ToString().Contains(PostedStr));
        }

        internal static bool IsJobCostTypeBillingReport(E.View viewType)
        {
            return (viewType.ToString().Contains(JobCostStr));
        }

        internal static bool IsBillingTypeBillingReport(E.View viewType)
        {
            return (viewType.ToString().Contains(BillingStr));
        }

        internal static bool IsSummaryReport(E.View viewType)
        {
            return (viewType.ToString().Contains(SummaryStr));
        }

        internal static bool IsDetailReport(E.View viewType)
        {
            return (viewType.ToString().Contains(DetailStr));
        }

        internal static bool IsTransactionsReport(E.View viewType)
        {
            return (viewType.ToString().Contains(TransactionsStr));
        }

        /// <summary>
        /// Matches "All" anywhere in the name, with case-sensitive comparison.
        /// </summary>
        internal static bool IsBillingAllTypeReport(E.View viewType)
        {
            return (viewType.ToString().Contains(AllStr));
        }

        internal static bool IsBillingToolsTypeReport(E.View viewType)
        {
            return (viewType.ToString().Contains(ToolsStr));
        }

        internal static bool IsBillingMaterialsTypeReport(E.View viewType)
        {
            return (viewType.ToString().Contains(MaterialsStr));
        }
    }
}
