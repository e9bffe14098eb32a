using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;
    using Share;

    /// <summary>
    /// Read-only list with two columns, id and description. Most row operations throw, and only
    /// Delete is delegated, to CostCenters.
    /// </summary>
    public class CostCentersLite : ListItemBase
    {
        /// <summary>
        /// CostCenterId column name
        /// </summary>
        private const string CostCenterIdColumnName = "costCenterId";

        /// <summary>
        /// This is the display name of the cost center
        /// </summary>
        private const string CostCenterDescriptionName = "description";

        /// <summary>
        /// DataSet.CostCenter
        /// </summary>
        private DataSet _data;

        /// <summary>
        /// Get Display
        /// </summary>
        public override string DisplayMember => CostCenterDescriptionName;

        /// <summary>
        /// Get Value
        /// </summary>
        public override string ValueMember => CostCenterIdColumnName;

        /// <summary>
        /// Gets SortBy
        /// </summary>
        protected override string SortBy => CostCenterDescriptionName;

        /// <summary>
        /// Initializes a new instance of the <see cref="CostCentersLite"/> class
        /// Constructor
        /// </summary>
        internal CostCentersLite()
            : base(ListType.CostCenters)
        {
            // The table schema is built before StockpointId is set, so the base list has a table
            // to fill.
            this.SetUpData();
            this.StockpointId = TWUser.Instance.CurrentStockpointId;
        }

        /// <summary>
        /// load a DataRow with the given guid
        /// </summary>
        /// <param name="id">guid</param>
        /// <returns>cost center data row</returns>
        public override DataRow GetById(Guid id)
        {
            // Lite lists carry only id and description, so lookups by id are not offered.
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// get new row
        /// </summary>
        /// <returns>data row</returns>
        public override DataRow GetNewRow()
        {
            throw new Exception("Not supported in Lite types"); 
        }

        /// <summary>
        /// Cancel new row operation
        /// </summary>
        public override void CancelNewRow()
        {
            throw new Exception("Not supported in Lite types"); 
        }

        /// <summary>
        /// Delete a cost center
        /// </summary>
        /// <param name="id">cost center id</param>
        public override void Delete(Guid id)
        {
            // Deletion goes through the full CostCenters list, which this lite list does not
            // replicate.
            new CostCenters().Delete(id);
            for (int i = _baseTable.Rows.Count - 1; i >= 0; i--)
            {
                if (id.Equals(_baseTable.Rows[i][CostCenterIdColumnName]))
                {
                    _baseTable.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Gets the description by the id
        /// </summary>
        /// <param name="id">cost center id</param>
        /// <returns>String</returns>
        public override string GetDescription(Guid id)
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Update the list
        /// </summary>
        public override void Update()
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Initialize data elements.
        /// </summary>
        private void SetUpData()
        {
            // The column names must match DisplayMember and ValueMember, or binding to this list
            // fails.
            _data = new DataSet();
            _baseTable = new DataTable();
            _baseTable.Columns.Add(CostCenterIdColumnName, typeof(Guid));
            _baseTable.Columns.Add(CostCenterDescriptionName, typeof(string));
            _baseTable.TableName = "costCenters";
            _data.Tables.Add(_baseTable);
        }
    }
}
