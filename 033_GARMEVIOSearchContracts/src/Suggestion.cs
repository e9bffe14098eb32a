/*
 * Holds one search suggestion with its identifier, display value, type, organization, score,
 * rollup and free-form string metadata.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Search.Contracts
{
    public class Suggestion
    {
        public Suggestion()
        {
            // Callers can add entries straight away without a null check, though the public setter
            // can still replace the dictionary with null.
            Metadata = new Dictionary<string, string>();
        }

        public Guid Id { get; set; }
        public string Value { get; set; }
        public string Number { get; set; }
        public string Type { get; set; }
        public string OrgId { get; set; }
        public double Score { get; set; }
        public string ResultType { get; set; }
        public string Rollup { get; set; }
        public Dictionary<string, string> Metadata { get; set; }
    }
}
