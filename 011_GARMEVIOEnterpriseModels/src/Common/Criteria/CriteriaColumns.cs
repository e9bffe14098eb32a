/*
 * Maps the public properties of T to selectable column names and resolves a requested column list
 * against them. The constructor fills Default (upper-cased name to property name) and Source
 * (property name to source expression) once. SetFromQuerystring or SetFromDefault then fills
 * Valid, and unknown names go to Invalid, which IsValid and ValidationMessages report. Lookups
 * ignore case because keys are upper-cased on both sides.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.Attributes;
using System.Reflection;

namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class CriteriaColumns<T> 
    {
        public CriteriaColumns()
        {
            Default = new Dictionary<string, string>();
            Invalid = new List<string>();
            Valid = new List<string>();
            Source = new Dictionary<string, string>();

            InitializeDefault();
        }

        /// <summary>
        /// Keyed by upper-cased property name; each value keeps the property's declared casing.
        /// </summary>
        public Dictionary<string, string> Default { get; set; }

        public List<string> Invalid { get; set; }

        public List<string> Valid { get; set; }

        /// <summary>
        /// Keyed by property name as declared; when T has UseSource, only properties with a Source
        /// attribute appear here.
        /// </summary>
        public Dictionary<string, string> Source { get; set; }

        /// <summary>
        /// An empty Valid list does not fail this check on its own.
        /// </summary>
        public bool IsValid()
        {
            // COL-NOTE: Logic below uses invalid columns as indicator

            return Invalid.Count == 0;
        }

        public List<string> ValidationMessages()
        {
            var messages = new List<string>();

            foreach (string s in Invalid)
                messages.Add(string.Format("{0} is not a valid column.", s));

            return messages;
        }

        /// <summary>
        /// Example: AuthUser has UseSource, so Name maps to its Source expression. Its Source
        /// property has no Source attribute, so it is dropped from Default, and requesting it as a
        /// column is invalid.
        /// </summary>
        public void InitializeDefault()
        {
            var useSourceAttribute = typeof(T).GetCustomAttributes(typeof(UseSourceAttribute), false);
            // UseSourceAttribute does not allow multiple uses, so the length is 0 or 1.
            bool useSource = useSourceAttribute.Length == 1;

            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                // Added first, then removed below when UseSource applies and the property has no
                // Source attribute.
                Default.Add(property.Name.ToUpperInvariant(), property.Name);

                if (useSource)
                {
                    var sourceAttribute = property.GetCustomAttributes(typeof(SourceAttribute), false);
                    if (sourceAttribute.Length > 0)
                        Source.Add(property.Name, ((SourceAttribute)sourceAttribute[0]).Source);
                    else
                        Default.Remove(property.Name.ToUpperInvariant());
                }
                else
                {
                    // Without UseSource every property stays a column, and Source falls back to
                    // the property name.
                    var miscSourceAttribute = property.GetCustomAttributes(typeof(SourceAttribute), false);
                    if (miscSourceAttribute.Length > 0)
                        Source.Add(property.Name, ((SourceAttribute)miscSourceAttribute[0]).Source);
                    else
                        Source.Add(property.Name, property.Name);
                }
            }
        }

        /// <summary>
        /// Invalid is not cleared, so entries from an earlier SetFromQuerystring remain.
        /// </summary>
        public void SetFromDefault()
        {
            Valid.Clear();

            foreach (string key in Default.Keys)
                Valid.Add(Default[key]);
        }

        /// <summary>
        /// Example: requesting name and foo on AuthUser gives Valid ["Name"] and Invalid ["FOO"],
        /// so the message reads "FOO is not a valid column.". An empty segment is not a Default key
        /// and lands in Invalid, and a repeated name is added twice.
        /// </summary>
        public void SetFromQuerystring(string columns)
        {
            Valid.Clear();
            Invalid.Clear();

            var cols = columns.ToUpperInvariant().Split(C.COMMA);
            foreach (string col in cols)
            {
                if (Default.ContainsKey(col))
                    Valid.Add(Default[col]);
                else
                    Invalid.Add(col);
            }
        }
    }
}
