/*
 * Drop-down-list parameter control bound to a provider's data. Populate clears the provider first,
 * so each call rebuilds the data, and then binds DisplayMember and ValueMember. HasValue and
 * GetValues share one emptiness rule: no selection, a value whose text equals Guid.Empty, or blank
 * text means no criterion.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.Reporting;
    using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

    public class rptComboBox : ComboBox, IParameterControl
    {
        string _sqlOperator;

        public string SqlParameterName
        {
            set;get;
        }
        public ReportParameterType ParamType
        {
            set;get;
        }
        public IParamDataProvider DataProvider
        {
            set;get;
        }

        public rptComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool HasValue()
        {
            // returnValue means "empty" here and is inverted at the end; it starts true, so a null
            // SelectedValue gives false. Trace: "  " trims to empty and returns false, while a
            // value such as 42 sets empty to false and returns true.
            bool returnValue = true;

            if (SelectedValue != null)
            {
                string selectedValue = SelectedValue.ToString();
                if (selectedValue == Guid.Empty.ToString())
                {
                    returnValue = true;
                }
                else if (selectedValue.Trim().Equals(string.Empty))
                {
                    returnValue = true;
                }
                else
                {
                    returnValue = false;
                }
            }

            return !returnValue;
        }

        public List<object> GetValues()
        {
            bool noValue = false;
            List<object> retVal = new List<object>();

            string selectedValue = SelectedValue.ToString();
            if (selectedValue == Guid.Empty.ToString())
            {
                noValue = true;
            }
            else if (selectedValue.Trim().Equals(string.Empty))
            {
                noValue = true;
            }

            // When empty, the list comes back with no items and this control adds no criterion;
            // otherwise the raw SelectedValue object, not its string, is passed.
            if (!noValue)
            {
                // The operator is read from the field, so it stays null unless SqlOperator was
                // set.
                var theValue = new ViewParameter(null, SqlParameterName, _sqlOperator, (noValue) ? null : SelectedValue);
                retVal.Add(theValue);
            }
            
            return retVal;
        }

        public void Populate()
        {
            // Clear forces the provider to rebuild; for Stockpoints that means a fresh Fill each
            // time Populate runs.
            DataProvider.Clear();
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
                if (value != "=" && value != ">=" && value != "<=" && value != "<>" && value != "<" && value != ">")
                {
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specificed for ViewParameter", value));
                }
                _sqlOperator = value;
            }
        }
    }
}
