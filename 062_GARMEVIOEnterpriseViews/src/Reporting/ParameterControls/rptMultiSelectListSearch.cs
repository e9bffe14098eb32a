namespace GARMEVIO.Enterprise.Views.Reporting.ParameterControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Share;
    using GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders;
    using GARMEVIO.Enterprise.Views.Share;

    /// <summary>
    /// Multi-select search list whose chosen ids become a single IN clause.
    /// </summary>
    class rptMultiSelectListSearch : ctrMultiSelectListSearch, IMultiSelectListParameterControl, IParameterControl
    {

        #region IParameterControl
        // Note: We have to re-implement the interface members here because they are not declared
        //       as virtual and thus cannot be overriden.
        public ReportParameterType ParamType { get; set; }

        public string SqlParameterName { get; set; }

        public string SqlOperator { get; set; }

        public IParamDataProvider DataProvider { get; set; }

        /// <summary>
        /// Defaulting to all items counts as a value even when no id is picked.
        /// </summary>
        public bool HasValue() => ListDefaultAllItems || ListItemIds.Any();

        /// <summary>
        /// The value the control evaluates to. This is used to generate the WHERE clause
        /// </summary>
        /// <returns></returns>
        public List<object> GetValues()
        {
            string tableName = string.Empty;
            string columnName = SqlParameterName;

            // "Table.column" is split into table and column; with no dot the table stays empty.
            if (SqlParameterName.Contains("."))
            {
                string[] nameParts = SqlParameterName.Split('.');
                tableName = nameParts[0];
                columnName = nameParts[1];
            }

            var inClause = new InClause(InternalGetValues(), tableName, columnName);
            return new List<object>() { inClause };
        }
        #endregion

        #region IListParamameterControl

        public void Populate()
        {
        }
        #endregion

        #region InternalProcessing
        /// <summary>
        /// An internal helper method to coorce the list of selected item ids for this control
        /// into a custom <see cref="System.Object"/> that fit within our Report engine. (That 
        /// is, the list of values are used to generate the SQL's WHERE clause
        /// </summary>
        /// <returns>an list of internal objects used to represent a report criteria</returns>
        private List<string> InternalGetValues()
        {
            var listOfValues = new List<string>();

            // "All" with no explicit ids sends Guid.Empty as the only value, so the query side
            // must treat that id as "no filter".
            if (ListDefaultAllItems && !ListItemIds.Any())
            {
                listOfValues.Add(Guid.Empty.ToString());
            }
            else
            {
                listOfValues.AddRange(ListItemIds.Select(id => id.ToString()));
            }
            return listOfValues;
        }
        #endregion
    }
}
