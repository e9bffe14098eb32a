/*
 * Search combo box parameter control whose selected Guid becomes a single ViewParameter. The
 * report name comes from the public ParameterName. SqlParameterName, DataProvider and SqlOperator
 * are explicit interface members with their own storage, reachable only through IParameterControl,
 * and Populate does nothing.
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
    using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

    /// <summary>
    /// An implementation of the ListSearchComboBox for reports. 
    /// </summary>
    public partial class rptSearchList : ListSearchComboBox , IParameterControl, IListParameterControl
    {
        public rptSearchList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container lets the container dispose this control along with
        /// itself.
        /// </summary>
        public rptSearchList(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }


        #region IParameterControl

        public string ParameterName { set; get; }

        public ReportParameterType ParamType { set; get; }

        public bool HasValue()
        {
            // A null selection and Guid.Empty both count as no value.
            if (SelectedValue.HasValue)
            {
                if (SelectedValue.Value == Guid.Empty)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public List<Object> GetValues()
        {
            // Always returns one parameter, built without an operator, even when the selection is
            // null or Guid.Empty.
            return new List<Object>() { new ViewParameter(null, ParameterName, SelectedValue) };
        }

        string IParameterControl.SqlParameterName { get; set; }

        IParamDataProvider IParameterControl.DataProvider { get; set; }

        string IParameterControl.SqlOperator { get; set; }

        void IParameterControl.Populate() { }
        #endregion

        #region IListParameter

        public void SizeToFit(Size size)
        {
            Width = size.Width;
            Height = size.Height;
        }


        #endregion

       

    }
}
