/*
 * Date picker parameter control with a check box that marks whether the date is used; an unticked
 * picker reports no value and sends a null date. Subclasses change how a date becomes the
 * parameter string by overriding DateValue and DateValueInQuotes, and GetValues applies these
 * overrides. The WorkOrders.completedOn parameter is the exception and always uses this class's
 * own DateValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    public class rptDateTimePicker : DateTimePicker, IParameterControl
    {
        /// <summary>
        /// Parameter name that makes GetValues use the base-class formatting.
        /// </summary>
        private const string _SQLNameWorkOrdersCompletedOn = "WorkOrders.completedOn";

        string _sqlOperator;

        /// <summary>
        /// Formats the picked date through Util.LocalDateTime; the result is the string sent as the
        /// parameter value.
        /// </summary>
        protected virtual string DateValue(DateTime result)
        {
            return Util.LocalDateTime(result);      
        }

        /// <summary>
        /// Copied onto each ViewParameter's ValueInQuotes in GetValues; subclasses can override it.
        /// </summary>
        protected virtual bool DateValueInQuotes
        {
            get { return true; }
        }

        public rptDateTimePicker()
        {
            Format = DateTimePickerFormat.Short;
            // Starting unticked means a new picker has no value until the user ticks its box.
            ShowCheckBox = true;
            Checked = false;
        }

        public bool HasValue()
        {
            return Checked;
        }

        public List<object> GetValues()
        {
            List<object> retVal = new List<object>();
            if (SqlParameterName == _SQLNameWorkOrdersCompletedOn   )
            {
                //WorkOrders Completed uses the base date value so that no extra day is added by a derived picker.
                //The user expects to see data for the selected date, not the next day.

                var thisInstance = new rptDateTimePicker();
                // A throwaway base-class instance is used because DateValue is virtual, and
                // calling it on this would run an override such as ReportDatePlusOneDayPicker's.
                // DateValueInQuotes is still read from this instance, so its override still
                // applies.
                ViewParameter theValue = new ViewParameter(null, SqlParameterName, SqlOperator, (Checked) ? thisInstance.DateValue(Value) : null);
                theValue.ValueInQuotes = DateValueInQuotes;

                retVal.Add(theValue);
            }
            else
            {
                ViewParameter theValue = new ViewParameter(null, SqlParameterName, SqlOperator, (Checked) ? DateValue(Value) : null);
                theValue.ValueInQuotes = DateValueInQuotes;

                retVal.Add(theValue);
            }
            return retVal;
        }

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

        public void Populate()
        {
            //Doesn't do anything in this case, but... 
            //This is here mostly to make it compatible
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
