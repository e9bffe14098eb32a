namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;

    /// <summary>
    /// Defines a subClass of our rptDateTimePicker
    /// Used to increment the value by 1 day, we need to do this
    /// when passing value to certain subreports.  The subreports are
    /// defective...
    /// </summary>
    public class ReportDatePlusOneDayPicker : rptDateTimePicker
    {
        /// <summary>
        /// Moves the chosen date forward one day before formatting, for example 3/5 is sent as 3/6.
        /// </summary>
        protected override string DateValue(DateTime result)
        {
            return base.DateValue(result.AddDays(1));
        }
    }
}
