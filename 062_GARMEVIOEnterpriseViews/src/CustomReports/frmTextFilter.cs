/*
 * Text version of the value-filter dialog: it offers equality, containment and start or end
 * matching, and accepts whatever value is typed.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Filter of a text column; any text is accepted, an empty value included.
    /// </summary>
    public class frmTextFilter : frmValueFilter
    {
        public frmTextFilter(string columnName)
            : base(columnName, new List<Operator>
            {
                Operator.Equals,
                Operator.NotEqualTo,
                Operator.Contains,
                Operator.DoesNotContain,
                Operator.StartsWith,
                Operator.EndsWith
            })
        {
        }

        public override FilterType FilterType => FilterType.Text;

        /// <summary>
        /// Returning null lets OK close the dialog for any input; FilterValue is still trimmed, so
        /// input that is all blanks becomes empty.
        /// </summary>
        protected override string Validate(string value)
        {
            return null;
        }
    }
}
