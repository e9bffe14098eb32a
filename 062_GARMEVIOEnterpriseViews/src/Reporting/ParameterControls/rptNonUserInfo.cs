/*
 * Parameter placeholder with no visible control: it always reports a value but returns none, so it
 * adds nothing to the criteria while still meeting IParameterControl. Its SqlOperator setter
 * checks input the same way the other controls do and accepts only the six comparison operators.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

    public class rptNonUserInfo : IParameterControl
    {
        #region NonRecordSetUserInfo

        private string _sqlOperator;

        /// <summary>
        /// Always true, paired with an always-empty GetValues, so the placeholder reports itself
        /// present but never supplies a criterion.
        /// </summary>
        public bool HasValue() => true;

        public List<Object> GetValues() => new List<Object>();

        public ReportParameterType ParamType
        {
            set;
            get;
        }

        public string SqlParameterName
        {
            set;
            get;
        }

        public IParamDataProvider DataProvider
        {
            set;
            get;
        }

        public void Populate()
        {
            //Doesn't do anything in this case, but... 
            //This is here mostly to make it compatible
        }

        /// <summary>
        /// The class does not derive from Control, so there is no size to set.
        /// </summary>
        public void SizeToFit(Size size)
        {
            //Doesn't do anything in this case,
            //Must implement this in the interface though
        }

        public string SqlOperator
        {
            get { return _sqlOperator; }
            set
            {
                if (value != "=" && value != ">=" && value != "<=" && value != "<>" && value != "<" && value != ">")
                {
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specified for ViewParameter", value));
                }
                _sqlOperator = value;
            }
        }
        #endregion
    }
}
