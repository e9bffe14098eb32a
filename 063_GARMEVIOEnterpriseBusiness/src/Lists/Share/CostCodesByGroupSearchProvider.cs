using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    /// <summary>
    /// Key/value pair that also records whether the cost code is global, meaning it has no cost
    /// center.
    /// </summary>
    public class TWKeyValuePairCostCode : TWKeyValuePair
    {

        /// <summary>
        /// Flag used to identify when a cost code was set into the cost center group
        /// </summary>
        public bool IsGlobal { get; set; }

        public TWKeyValuePairCostCode(string key, Guid value, bool isGlobal) : base(key, value)
        {
            IsGlobal = isGlobal;
        }
    }

    public class TWKeyValuePairCostCodeComparer : IComparer<TWKeyValuePairCostCode>
    {
        /// <summary>
        /// Orders by display key, ignoring case under the invariant culture. A null argument
        /// throws.
        /// </summary>
        public int Compare(TWKeyValuePairCostCode a, TWKeyValuePairCostCode b)
        {
            return string.Compare(a.Key, b.Key, StringComparison.InvariantCultureIgnoreCase);
        }

    }
}
