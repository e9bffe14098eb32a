/*
 * Text box parameter control that sends its raw text as a single ViewParameter with the configured
 * operator. Populate does nothing, and only HasValue checks whether any text was entered.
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
    public class rptTextBox : TextBox, IParameterControl
    {
        string _sqlOperator;

        public bool HasValue()
        {
            // Whitespace counts as a value; only null or empty text does not.
            return !string.IsNullOrEmpty(this.Text);
        }

        public List<object> GetValues()
        {
            var retVal = new List<object>();
          
            // The text is passed unchanged, and one parameter is returned even when the box is
            // empty.
            var theValue = new ViewParameter(null, SqlParameterName, _sqlOperator, Text);

            retVal.Add(theValue);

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

        public string SqlOperator 
        {
            get
            {
                return _sqlOperator;
            }
            set
            {
                // Trimming first lets " >= " pass and be stored as ">="; a null value fails at
                // Trim with NullReferenceException before the check runs.
                string trimmedValue = value.Trim();
                if (trimmedValue != "=" && trimmedValue != ">=" && trimmedValue != "<=" && trimmedValue != "<>" && trimmedValue != "<" && trimmedValue != ">")
                {
                    // The exception names "Operator" as its parameter and shows the trimmed value.
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specificed for ViewParameter", trimmedValue), "Operator");
                }
                _sqlOperator = trimmedValue;
            }
        }

        public IParamDataProvider DataProvider
        {
            set;
            get;
        }

        public  void Populate()
        {
            //Doesn't do anything in this case, but... 
            //This is here mostly to make it compatible
        }

        public  void SizeToFit(Size size)
        {
            Width = size.Width;
            Height = size.Height;
        }
    }
}
