/*
 * Parses a REST-style query string into a column selection and typed filter values, then reports
 * whether the result is valid. The constructor builds Columns from T's properties. It then
 * reflects over the runtime type and registers every [Parameter] property, including those of
 * derived classes such as ListCriteria, as a filter key in Filters. ParseQueryString splits the
 * string with QuerystringItems and fills Columns from the columns part or the defaults. It then
 * writes matching filter values into this object's own properties. IsValid and ValidationMessages
 * read the state that parsing left in Columns and Filters.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.Attributes;
using System.Reflection;
using System.Linq;
using System.Globalization;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class BaseCriteria<T> : IRestCriteria<T> 
    {
        TextInfo textInfo = new CultureInfo("en-US", false).TextInfo;

        /// <summary>
        /// Filters.WhereClause stores this fragment under the key "orgid"; every other Parameter
        /// property maps to an empty string.
        /// </summary>
        [Parameter]
        [WhereClause("organizationId = ")]
        public string OrgId { get; set; }

        [Parameter]
        public string Format { get; set; }

        [Parameter]
        public string Number { get; set; }

        [Parameter]
        public string Type { get; set; }

        [Parameter]
        public string Model { get; set; }

        /// <summary>
        /// Guid properties such as Id are the only ones whose value is parsed; a value that is not
        /// a Guid puts the key in Filters.Invalid.
        /// </summary>
        [Parameter]
        public Guid Id { get; set; }

        /// <summary>
        /// Built from T's properties, not from this criteria type's properties.
        /// </summary>
        public CriteriaColumns<T> Columns { get; set; }

        public CriteriaFilters Filters { get; set; }

        /// <summary>
        /// Null until ParseQueryString runs.
        /// </summary>
        public QuerystringItems QuerystringItems { get; set; }

        public BaseCriteria()
        {
            Columns = new CriteriaColumns<T>();
            Filters = new CriteriaFilters();
            // Must run after Filters is created because it adds to Filters' lists. GetType()
            // returns the runtime type here, so the [Parameter] properties of derived classes are
            // included.
            InitializeValidFilters();
            // Assigned after filter registration; a format filter in the query string later
            // overwrites it with a lowercased value.
            Format = "json";
        }

        /// <summary>
        /// Filter lists are not cleared here, so a second call on the same instance adds to the
        /// earlier Invalid and Set entries. ignoreInvalidFilters only silences unknown keys; a bad
        /// Guid value still fails validation.
        /// </summary>
        public virtual void ParseQueryString(string querystring, bool ignoreInvalidFilters = false)
        {
            // The columns and costcenters segments are removed here, so they never reach
            // PopulateFilterProperties as filter keys.
            QuerystringItems = new QuerystringItems(querystring);

            // With no columns segment, every default column is selected.
            if (QuerystringItems.ColumnString.Length > 0)
                Columns.SetFromQuerystring(QuerystringItems.ColumnString);
            else
                Columns.SetFromDefault();

            if (QuerystringItems.FilterString.Length > 0)
                PopulateFilterProperties(QuerystringItems.FilterString, ignoreInvalidFilters);
        }

        /// <summary>
        /// Every key is stored lowercased so PopulateFilterProperties can match keys without regard
        /// to case. A [Required] property also starts in Missing and leaves it only once a value is
        /// set.
        /// </summary>
        void InitializeValidFilters()
        {
            foreach (PropertyInfo prop in GetType().GetProperties())
            {
                bool isParameter = prop.GetCustomAttributes(typeof(ParameterAttribute), false).Length > 0;
                bool isRequired = prop.GetCustomAttributes(typeof(RequiredAttribute), false).Length > 0;
                // Stays empty when the property has no WhereClause attribute, so every valid key
                // still gets a WhereClause entry.
                string whereClause = string.Empty;
                var attr = prop.GetCustomAttributes(typeof(WhereClauseAttribute), false);
                if (attr.Length > 0)
                    whereClause = ((WhereClauseAttribute)attr[0]).WhereClause;

                if (isParameter)
                {
                    Filters.Valid.Add(prop.Name.ToLowerInvariant());
                    Filters.WhereClause.Add(prop.Name.ToLowerInvariant(), whereClause);

                    if (isRequired)
                    {
                        Filters.Required.Add(prop.Name.ToLowerInvariant());
                        Filters.Missing.Add(prop.Name.ToLowerInvariant());
                    }
                }
            }
        }

        /// <summary>
        /// Example: with segments OrgId=ACME and id=xyz, OrgId becomes "acme" and Set["orgid"]
        /// becomes "acme". The id value fails Guid.TryParse, so "id" goes to Invalid. A value that
        /// contains a second '=' keeps only the text before it.
        /// </summary>
        protected void PopulateFilterProperties(string querystring, bool ignoreInvalidFilters = false)
        {
            string[] filters = querystring.TrimStart(C.QUESTION_MARK).Split(C.DELIMITERS);
            foreach (string filter in filters)
            {
                if (filter.Length == 0)
                    continue;
                string[] pair = filter.Split(C.EQUALS);
                string key = pair[0].ToLowerInvariant();
                // A key with no '=' gets an empty value; for non-Guid properties this still counts
                // as set and clears Missing.
                string value = pair.Length > 1 ? pair[1].ToLowerInvariant() : string.Empty;

                if (Filters.Valid.Contains(key))
                {
                    foreach (PropertyInfo prop in GetType().GetProperties())
                    {
                        if (key.Equals(prop.Name.ToLowerInvariant()))
                        {
                            object parsed = value;
                            // Only Guid properties are converted; every other property is assigned
                            // the lowercased string as it is.
                            if (prop.PropertyType == typeof(Guid))
                            {
                                Guid guid;
                                if (!Guid.TryParse(value, out guid))
                                {
                                    Filters.Invalid.Add(key);
                                    // Leaves the property, Set and Missing untouched, so a
                                    // required Guid filter also stays missing.
                                    break;
                                }
                                parsed = guid;
                            }
                            prop.SetValue(this, parsed);
                            // If the same filter key appears twice in one query string, the
                            // later value wins.
                            Filters.Set[key] = value;
                            Filters.Missing.Remove(key);
                        }
                    }
                }
                else
                {
                    // Unknown keys are recorded lowercased; the flag affects only this branch.
                    if (!ignoreInvalidFilters)
                        Filters.Invalid.Add(key);
                }
            }
        }

        /// <summary>
        /// Columns are checked first, and both Columns and Filters must pass.
        /// </summary>
        public virtual bool IsValid()
        {
            if (!Columns.IsValid())
                return false;

            if (!Filters.IsValid())
                return false;

            return true;
        }

        /// <summary>
        /// Column messages come before filter messages.
        /// </summary>
        public virtual IEnumerable<string> ValidationMessages()
        {
            var messages = new List<string>();
            messages.AddRange(Columns.ValidationMessages());
            messages.AddRange(Filters.ValidationMessages());
            return messages;
        }
    }
}
