/*
 * Check box parameter control whose checked state decides both HasValue and the value sent to the
 * report. Without a provider, GetValues sends the bool itself; with a provider and the box ticked,
 * it sends the provider's Data object instead. Populate does nothing, so no data is bound to the
 * box.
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

    public class rptCheckBox : CheckBox , IParameterControl
    {
        string _sqlOperator;
 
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
            set;get;
        }

        public bool HasValue()
        {
            return Checked;
        }

        public List<object> GetValues()
        {
            object theData = null;
            // Unticked always sends false, even when a provider is set; a provider returning a
            // DataView sends that DataView only while Checked is true.
            if (DataProvider != null && Checked)
            {
                theData = DataProvider.Data;
            }
            else
            {
                theData = Checked;
            }

            // One ViewParameter is returned on every call, ticked or not.
            var theValue = new ViewParameter(null, SqlParameterName, SqlOperator, theData);

            List<object> retVal = new List<object>();
            retVal.Add(theValue);

            return retVal;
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
