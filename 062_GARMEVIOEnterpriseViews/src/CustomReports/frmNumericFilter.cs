/*
 * Number version of the value-filter dialog: it offers equality and the four comparison operators,
 * and checks the typed value before OK is accepted. The two flags fixed at construction choose the
 * reported FilterType and the parsing rules.
 */
using System.Collections.Generic;
using System.Globalization;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Filter of a number column; whole numbers only for an integer column, and no negative
    /// value unless allowed.
    /// </summary>
    public class frmNumericFilter : frmValueFilter
    {
        private readonly bool _allowNegative;
        private readonly bool _integerOnly;

        public frmNumericFilter(string columnName, bool allowNegative, bool integerOnly)
            : base(columnName, new List<Operator>
            {
                Operator.Equals,
                Operator.NotEqualTo,
                Operator.LessThan,
                Operator.GreaterThan,
                Operator.LessOrEqual,
                Operator.GreaterOrEqual
            })
        {
            _allowNegative = allowNegative;
            _integerOnly = integerOnly;
        }

        public override FilterType FilterType => _integerOnly ? FilterType.Integer : FilterType.Decimal;

        protected override string Validate(string value)
        {
            decimal number;
            // For an integer column only a leading sign and digits parse, so "1.5" or "1,000"
            // fail; otherwise NumberStyles.Number also allows a decimal point, thousands
            // separators and surrounding white space, read in the current culture.
            var style = _integerOnly ? NumberStyles.AllowLeadingSign : NumberStyles.Number;
            if (!decimal.TryParse(value, style, CultureInfo.CurrentCulture, out number))
            {
                return _integerOnly ? "Please enter a whole number." : "Please enter a number.";
            }
            // Zero passes this check, and so does "-0", which parses to zero.
            if (!_allowNegative && number < 0)
            {
                return "Please enter a number that is not negative.";
            }
            return null;
        }
    }
}
