/*
 * Rejects SELECT, UPDATE and DELETE text that lacks an orgid or organization id condition by
 * throwing an exception that lists up to five caller stack frames. Text carrying a "-- no orgid"
 * comment in any spacing, or starting with another kind of statement, passes unchecked.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;

namespace GARMEVIO.Library.Data
{
    internal static class CommandTextOrgIdAuditor
    {
        private static readonly Regex orgIdMatcher = new Regex(@"(\s*|\w+\.)(\[?orgid\]?|\[?organization[_]?id\]?)((\s*=\s*@\w+)|(\s+(not\s+)?in\s+)|(\s+is\s+(not\s+)?null)|(\s*=\s*'\w+'))",RegexOptions.Compiled);
        private static readonly Regex selectUpdateDelete = new Regex(@"^\s*(select|update|delete)\s+", RegexOptions.Compiled);
		private static readonly Regex noOrgComment = new Regex(@"--\s*no\s*orgid",RegexOptions.Compiled);

        public static void Audit(string commandText)
        {
            // Lowercasing lets the all-lowercase patterns match whatever case the SQL uses.
            commandText = commandText.ToLower();
            if (commandText.Contains("-- no orgid"))
            {
                return;
            }
			if (noOrgComment.IsMatch(commandText))
			{
				return;
			}
			if (!selectUpdateDelete.IsMatch(commandText))
			{
                return;
			}
            // Accepts orgid, organizationid or organization_id, optionally bracketed or prefixed
            // by an alias. The name must be followed by "= @param", "in", "not in", "is null", "is
            // not null" or "= 'word'".
            if (orgIdMatcher.IsMatch(commandText))
            {
                return;
            }
            var t = new StringBuilder();
            t.AppendLine("No org Id specified in database command.");
            t.AppendLine("Stack Trace:");
            // Skipping two frames drops Audit itself and its direct caller from the listing.
            var trace = new StackTrace(2, true);
            for (var i = 0; i < 5 && i < trace.FrameCount; i++)
            {
                var frame = trace.GetFrame(i);
                var m = frame.GetMethod();
                var typeName = m.DeclaringType.FullName;
                var fileName = frame.GetFileName();
                var lineNumber = frame.GetFileLineNumber();
                t.Append($"{typeName}.{m} in {fileName} line {lineNumber}");
                t.AppendLine();
            }
            throw new Exception(t.ToString());
        }
    }
}
