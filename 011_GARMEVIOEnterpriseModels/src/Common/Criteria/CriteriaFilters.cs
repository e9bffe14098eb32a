/*
 * Holds the filter bookkeeping that BaseCriteria fills. Valid, Required and WhereClause are set
 * once per instance from [Parameter] properties, while Set, Missing and Invalid change as a query
 * string is parsed. All keys are lowercased property names. IsValid fails if any key is invalid or
 * any required key is still missing.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class CriteriaFilters 
    {
        public List<string> Valid { get; set; }

        public List<string> Invalid { get; set; }

        public List<string> Required { get; set; }

        /// <summary>
        /// Starts as a copy of Required; each key is removed once its value is set.
        /// </summary>
        public List<string> Missing { get; set; }

        /// <summary>
        /// Holds the lowercased raw value, even for Guid properties.
        /// </summary>
        public Dictionary<string, string> Set { get; set; }

        public Dictionary<string, string> WhereClause { get; set; }

        public CriteriaFilters()
        {
            Valid = new List<string>();
            WhereClause = new Dictionary<string, string>();
            Required = new List<string>();
            Missing = new List<string>();
            Set = new Dictionary<string, string>();
            Invalid = new List<string>();
        }

        public bool IsValid()
        {
            if (Invalid.Count > 0)
                return false;

            if (Missing.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Messages for invalid keys come before messages for missing keys.
        /// </summary>
        public List<string> ValidationMessages()
        {
            List<string> messages = new List<string>();

            foreach (var s in Invalid)
                messages.Add(string.Format("{0} is not a valid filter.", s));

            foreach (var s in Missing)
                messages.Add(string.Format("{0} is required.", s));

            return messages;
        }
    }
}
