/*
 * Panel of radio buttons, one per provider row, whose checked button supplies an integer status to
 * the report. Populate builds the buttons from a DataView with "name" and "statusId" columns, as
 * WorkOrderState provides. HasValue and GetValues scan the child controls and skip anything that
 * is not a RadioButton.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.Reporting;
    using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

    public class rptRadioSelector : FlowLayoutPanel ,IParameterControl
    {
        string _sqlOperator;

        public ReportParameterType ParamType
        {
            set;
            get;
        }

        public string SqlParameterName
        {
            set;get;
        }

        public IParamDataProvider DataProvider
        {
            set;get;
        }

        public rptRadioSelector()
        {
            // Buttons are laid out left to right and wrap onto a new row when the panel is too
            // narrow.
            FlowDirection = FlowDirection.LeftToRight;
            WrapContents = true;
        }

        public bool HasValue()
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton) ctrl;
                    if (rdo.Checked)
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Radio buttons that share this panel as their parent uncheck each other, so in normal use
        /// at most one ViewParameter results.
        /// </summary>
        public List<object> GetValues()
        {
            List<object> retVal = new List<object>();

            foreach(Control ctrl in Controls)
            {
                if(ctrl is RadioButton)
                {
                    RadioButton rdo = (RadioButton) ctrl;
                    if(rdo.Checked)
                    {
                        // Only an int Tag with a non-zero value yields a parameter, and a Tag of 0
                        // leaves the list empty. With WorkOrderState's rows (1, 2, 3), every
                        // choice, All included, yields one.
                        if (rdo.Tag is int)
                        {
                            if ((int)rdo.Tag != 0)
                            {
                                retVal.Add(new ViewParameter(null, SqlParameterName, SqlOperator, rdo.Tag));
                            }
                        }
                    }
                }
            }
                
            return retVal;
        }

        public void Populate()
        {
            // Any other Data type leaves the panel with no buttons.
            if (DataProvider.Data is DataView)
            {
                foreach (DataRowView drv in (DataView)DataProvider.Data)
                {
                    RadioButton rdo = new RadioButton();

                    //Set the first one so something is always populated
                    rdo.Checked = (Controls.Count == 0);
                    // Example: the row ("Open", 2) gives Name "rdoOpen", Tag 2 and Text "Open".
                    rdo.Name = string.Format("rdo{0}", drv["name"]);
                    // int.Parse throws FormatException if statusId is not an integer.
                    rdo.Tag = int.Parse(drv["statusId"].ToString());
                    rdo.Text = drv["name"].ToString();
                    Controls.Add(rdo);
                }
            }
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
