using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    /// <summary>
    /// Read-only cost code list with id and description. Delete goes to CostCodes, and every other
    /// row operation throws.
    /// </summary>
    public class CostCodesLite : ListItemBase
    {
        private DataSet _data;

        /// <summary>
        /// Gets displayName
        /// </summary>
        public override string DisplayMember => "description";

        /// <summary>
        /// Gets ValueName
        /// </summary>
        public override string ValueMember => "costCodeId";

        /// <summary>
        /// Gets SortBy
        /// </summary>
        protected override string SortBy => "description";

        /// <summary>
        /// Initializes a new instance of the <see cref="CostCodesLite"/> class
        /// Constructor
        /// </summary>
        internal CostCodesLite()
            : base(ListType.CostCodes)
        {
            // Builds the empty two-column table the base list fills and binds to.
            this.SetUpData();
        }

        /// <summary>
        /// Delete a cost code
        /// </summary>
        /// <param name="id">cost code id</param>
        public override void Delete(Guid id)
        {
            // Deletion goes through the full CostCodes list.
            new CostCodes().Delete(id);
        }

        /// <summary>
        /// load a DataRow with the given guid
        /// </summary>
        /// <param name="id">guid</param>
        /// <returns>cost code data row</returns>
        public override DataRow GetById(Guid id)
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Gets the description by the id
        /// </summary>
        /// <param name="id">cost code id</param>
        /// <returns>String</returns>
        public override string GetDescription(Guid id)
        {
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
            _data = new DataSet();
            _baseTable = new DataTable();
            // The column names must match ValueMember and DisplayMember, "costCodeId" and
            // "description".
            _baseTable.Columns.Add("costCodeId", typeof(Guid));
            _baseTable.Columns.Add("description", typeof(string));
            _baseTable.TableName = "costCodes";
            _data.Tables.Add(_baseTable);
        }
    }
}
