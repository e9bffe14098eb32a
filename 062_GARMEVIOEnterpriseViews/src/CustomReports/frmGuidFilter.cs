using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Filter of an id column: the value must be a Guid, matched or excluded.
    /// </summary>
    public class frmGuidFilter : frmValueFilter
    {
        public frmGuidFilter(string columnName)
            : base(columnName, new List<Operator> { Operator.Equals, Operator.NotEqualTo })
        {
        }

        public override FilterType FilterType => FilterType.Guid;

        protected override string Validate(string value)
        {
            Guid id;
            return Guid.TryParse(value, out id) ? null : "Please enter an id (Guid).";
        }
    }
}
