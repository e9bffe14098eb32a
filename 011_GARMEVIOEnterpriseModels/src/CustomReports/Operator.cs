/*
 * Comparison operators for custom report filters. Each member has a System.ComponentModel
 * Description attribute with lowercase display text, read through reflection, so renaming a member
 * does not change the text shown for it.
 */
using System.ComponentModel;

namespace GARMEVIO.Enterprise.Models.CustomReports {
    public enum Operator {
        [Description("equals")]
        Equals,
        [Description("not equal to")]
        NotEqualTo,
        [Description("less than")]
        LessThan,
        [Description("greater than")]
        GreaterThan,
        [Description("less or equal")]
        LessOrEqual,
        [Description("greater or equal")]
        GreaterOrEqual,
        [Description("contains")]
        Contains,
        [Description("does not contain")]
        DoesNotContain,
        [Description("starts with")]
        StartsWith,
        [Description("ends with")]
        EndsWith
    }
}
