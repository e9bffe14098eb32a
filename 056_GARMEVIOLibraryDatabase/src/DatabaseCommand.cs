/*
 * Holds one SQL statement with its parameters, timeout, paging options and a flag telling whether
 * it writes; instances are read-only after construction and are what every IDatabase batch
 * carries. ToString renders the SQL and each parameter on its own line and is reused in log text
 * and exception messages.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GARMEVIO.Library.Database
{
    public class DatabaseCommand
    {
        public string AnsiSql { get; private set; }
        public bool PerformsWrites { get; private set; }
        public int Timeout { get; private set; }
        public List<DatabaseParameter> Parameters { get; private set; }
        public DatabasePageOptions Paging { get; private set; }

        public DatabaseCommand(string ansiSql, bool performsWrites, List<DatabaseParameter> parameters = null, int timeout = 60, DatabasePageOptions paging = null)
        {
            if (ansiSql == null) { throw new ArgumentNullException("ansiSql"); }
            // A null list becomes an empty one, so ToString and the decorators can loop over
            // Parameters without a null check.
            Parameters = parameters ?? new List<DatabaseParameter>();
            AnsiSql = ansiSql;
            PerformsWrites = performsWrites;
            Timeout = timeout;
            Paging = paging;
        }

        public override string ToString()
        {
            var asString = new StringBuilder();
            asString.Append("sql: ");
            asString.AppendLine(AnsiSql);
            foreach (var param in Parameters)
            {
                asString.AppendLine(string.Format("Parameter {{ {0}: {1} }}", param.Name, param.Value));
            }
            return asString.ToString();
        }
    }
}
