/*
 * Stores a where-clause fragment; BaseCriteria copies it into Filters.WhereClause under the
 * lowercased property name.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Attributes
{
    public class WhereClauseAttribute : System.Attribute
    {
        public string WhereClause { get; set; }

        public WhereClauseAttribute(string whereClause)
        {
            WhereClause = whereClause;
        }
    }
}
