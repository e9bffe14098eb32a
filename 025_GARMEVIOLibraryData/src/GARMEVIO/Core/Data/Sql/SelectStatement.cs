/*
 * Stores a SELECT statement as separate clause texts and joins them in clause order in ToString,
 * so clauses can be extended piece by piece before rendering. AppendWhere, AppendHaving and
 * AppendOrderBy add WHERE, HAVING or ORDER BY when they start a clause. Select, From, GroupBy and
 * text passed to the constructors must already contain their own keywords. Clone gives a copy with
 * separate builders, so changing the copy leaves the original unchanged.
 */
using System;
using System.Text;

namespace GARMEVIO.Core.Data.Sql
{
    public class SelectStatement : ICloneable
    {
        // if the statement uses one of the more rare options then this string should be placed at the end
        public StringBuilder Options { get; set; }

        // Whether the statment is SELECT ALL, TOP XXX, DISTINCT or none
        public string Select { get; set; }

        // What the statement is including all the tables, joins, ON's or derived tables
        public StringBuilder From { get; set; }

        // What the statement is limited by
        public StringBuilder Where { get; set; }

        // What the statement is grouped by, also allows us to use aggregates other than MAX or MIN when used with a GROUP BY
        public string GroupBy { get; set; }

        // Condition for the groups displayed by the statement
        public string Having { get; set; }

        // This should be the very last thing before the OPTION
        public string OrderBy { get; set; }

        public Boolean UsesUnion { get; set; }
        public Boolean AllGrouped { get; set; }

        public string Modifier_1 { get; set; }
        public string Modifier_2 { get; set; }

        public SelectStatement()
        {
            // Select is left null here; the other clauses start empty so the Append methods and
            // ToString can test their length.
            Modifier_2 = string.Empty;
            Modifier_1 = string.Empty;
            From = new StringBuilder();
            Where = new StringBuilder();
            GroupBy = string.Empty;
            OrderBy = string.Empty;
            Having = string.Empty;
            Options = new StringBuilder();
        }

        public SelectStatement(string select) : this(select, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        public SelectStatement(string select, string from) : this(select, from, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        public SelectStatement(string select, string from, string where) : this(select, from, where, string.Empty, string.Empty, string.Empty)
        {
        }

        public SelectStatement(string select, string from, string where, string groupBy, string having, string orderBy) : this()
        {
            Select = select;
            // A line break follows the from text so that clause ends on its own line.
            From.Append(from + "\r\n");
            Where = new StringBuilder(where);
            GroupBy = groupBy;
            Having = having;
            OrderBy = orderBy;
        }

        public SelectStatement AddWhere(string whereConditions)
        {
            AppendWhere(whereConditions);
            return this;
        }

        public void AppendWhere(string whereConditions)
        {
            if (string.IsNullOrEmpty(whereConditions))
                return;

            if (Where != null && Where.Length > 0)
            {
                // Example: "a = 1" then "b = 2" gives " WHERE    ( a = 1 )  AND ( b = 2 ) ". Each
                // condition is parenthesised so an OR inside it cannot widen the filter.
                Where.Append(" AND ( " + whereConditions + " ) ");
            }
            else
            {
                // Only a Where that is null or empty gets the WHERE keyword; text from the
                // constructor is kept verbatim and extended with AND.
                Where = new StringBuilder(" WHERE    ( " + whereConditions + " ) ");
            }
        }

        public void AppendHaving(string havingConditions)
        {
            if (string.IsNullOrEmpty(havingConditions)) return;

            if (!string.IsNullOrEmpty(Having))
            {
                // Same scheme as AppendWhere: later conditions join with AND in their own
                // parentheses.
                Having = Having + " AND ( " + havingConditions + " ) ";
            }
            else
            {
                Having = " HAVING    ( " + havingConditions + " ) ";
            }
        }

        public void AppendOrderBy(string orderByClause)
        {
            if (string.IsNullOrEmpty(orderByClause)) return;

            // The first call adds " ORDER BY x", and later calls append ", y", so columns sort in
            // call order.
            if (!string.IsNullOrEmpty(OrderBy))
                OrderBy = OrderBy + ", " + orderByClause;
            else
                OrderBy = OrderBy + " ORDER BY " + orderByClause;
        }

        public override string ToString()
        {
            var statement = new StringBuilder(Select);
            // Select text is followed directly by From with no space added, so Select must end
            // with whitespace or From must start with it.
            statement.Append(From + "\r\n");
            if (Where != null && Where.Length > 0)
                statement.Append(Where + "\r\n");
            if (!string.IsNullOrEmpty(GroupBy))
                statement.Append(GroupBy + "\r\n");
            if (!string.IsNullOrEmpty(Having))
                statement.Append(Having + "\r\n");
            if (!string.IsNullOrEmpty(OrderBy))
                statement.Append(OrderBy + "\r\n");

            // Options is always written last, even when empty, so the result always ends with a
            // line break.
            statement.Append(Options + "\r\n");

            return statement.ToString();
        }

        public object Clone()
        {
            var select = new SelectStatement();
            select.Select = Select;
            // New builders are made from the text, so appending to the clone's From, Where or
            // Options cannot affect this instance; strings are immutable and carried over as they
            // are.
            select.From = new StringBuilder(From.ToString());
            select.Where = new StringBuilder(Where.ToString());
            select.GroupBy = (string)GroupBy.Clone();
            select.Having = (string)Having.Clone();
            select.OrderBy = (string)OrderBy.Clone();
            select.UsesUnion = UsesUnion;
            select.AllGrouped = AllGrouped;
            select.Modifier_1 = (string)Modifier_1.Clone();
            select.Modifier_2 = (string)Modifier_2.Clone();
            select.Options = new StringBuilder(Options.ToString());
            return select;
        }
    }
}
