/*
 * Drop-down for an age cutoff: each choice carries a DateTime key, and the selected key goes to
 * the report as a ViewParameter with the configured SQL operator. The constructor binds a built-in
 * list, and Populate replaces it with whatever the DataProvider supplies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    internal class AgeSelector : ComboBox, IParameterControl
    {
        private string _sqlOperator;

        public AgeSelector()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Cutoffs are computed from DateTime.Today once, when the control is created, so they
            // do not move if the control outlives that day.
            List<KeyValuePair<DateTime, string>> dateRange = new List<KeyValuePair<DateTime,string>>();
            dateRange.Add(new KeyValuePair<DateTime, string>(DateTime.Today.AddDays(-45), "45 or more days"));
            dateRange.Add(new KeyValuePair<DateTime, string>(DateTime.Today.AddDays(-90), "90 or more days"));
            dateRange.Add(new KeyValuePair<DateTime, string>(DateTime.Today.AddDays(-180), "180 or more days"));
            dateRange.Add(new KeyValuePair<DateTime,string>(DateTime.MaxValue, "Any Age"));
            this.DataSource = dateRange;
            this.DisplayMember = "Value";
            this.ValueMember = "Key";
        }

        #region IParameterControl
        public ReportParameterType ParamType
        {
            set;get;
        }

        public string SqlParameterName
        {
            set;get;
        }

        public IParamDataProvider DataProvider
        {
            get;
            set;
        }

        public bool HasValue()
        {
            // The value is parsed back from its string form, so it must print in a format
            // DateTime.Parse accepts; only DateTime.MinValue counts as empty.
            return DateTime.Parse(this.SelectedValue.ToString()) != DateTime.MinValue;
        }

        public List<object> GetValues()
        {
            List<object> retVal = new List<object>();

            // The unboxing cast needs SelectedValue to be a DateTime, which holds for the built-in
            // list and for any provider whose ValueMember column is DateTime; MinValue is sent as
            // null.
            var theValue = new ViewParameter(null, SqlParameterName, SqlOperator, ((DateTime) SelectedValue == DateTime.MinValue) ? null : SelectedValue);
            retVal.Add(theValue);
           
            return retVal;
        }

        public void Populate()
        {
            // After this runs, only the provider's rows are offered and the constructor's list is
            // gone.
            this.DataSource = DataProvider.Data;
            this.DisplayMember = DataProvider.DisplayMember;
            this.ValueMember = DataProvider.ValueMember;
        }

        public void SizeToFit(Size size)
        {
            Width = size.Width;
            Height = size.Height;
        }

        public string SqlOperator 
        {
            get
            {
                return _sqlOperator;
            }
            set
            {
                // Only the six comparison operators are accepted; anything else, null included,
                // throws ArgumentException and keeps the previous operator.
                if (value != "=" && value != ">=" && value != "<=" && value != "<>" && value != "<" && value != ">")
                {
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specificed for ViewParameter", value));
                }
                _sqlOperator = value;
            }
        }
        #endregion
    }
}
