/*
 * Multi-select list parameter control that turns every selected row into one InClause. Populate
 * binds the provider's data. GetValues reads each selected DataRowView's ValueMember column and
 * splits SqlParameterName into a table name and a column name.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Share;
    using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;

    public class rptListBox : ListBox, IParameterControl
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

        public rptListBox()
        {
            SelectionMode = SelectionMode.MultiExtended;
            HorizontalScrollbar = true;
        }

        public bool HasValue()
        {
            // Any selected row counts; GetValues itself does not check and returns an InClause
            // with an empty value list when nothing is selected.
            return SelectedItems.Count > 0;
        }

        public List<object> GetValues()
        {
            List<string> values = new List<string>();
            string tableName = string.Empty;
            string columnName = string.Empty;

            // Example: "WorkOrders.statusId" gives table "WorkOrders" and column "statusId", while
            // "statusId" gives an empty table name; with more than one dot only the first two
            // parts are kept.
            if (SqlParameterName.Contains("."))
            {
                string[] parts = SqlParameterName.Split('.');
                tableName = parts[0];
                columnName = parts[1];
            }
            else
            {
                columnName = SqlParameterName;
            }

            // Each selected item must be a DataRowView, so the provider's Data must be a DataView;
            // any other item makes the foreach cast throw InvalidCastException.
            foreach (DataRowView drv in SelectedItems)
            {
                // Values are converted to strings, so a Guid or int key reaches the InClause as
                // text.
                values.Add(drv[DataProvider.ValueMember].ToString());
            }

            InClause inClause = new InClause(values, tableName, columnName);
            List<object> inClauseList = new List<object>();
            inClauseList.Add(inClause);

            return inClauseList;
        }

        public void Populate()
        {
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
                // Unlike the other parameter controls, this one also accepts "IN".
                if (value != "=" && value != ">=" && value != "<=" && value != "<>" && value != "<" && value != ">" && value != "IN")
                {
                    throw new ArgumentException(string.Format("Invalid operator (value: {0}) specificed for ViewParameter", value));
                }
                _sqlOperator = value;
            }
        }
    }
}
