using System;
using System.Data;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    /// <summary>
    /// Master category list whose table is the typed MasterCategories table. Deletion moves the
    /// record to the recycle bin, and direct Update is refused.
    /// </summary>
    public class CatergoriesMasters : ListItemBase
    {
        private readonly ICategoriesAdapter _adapter;
        private dsMasterCategories _data;
        private dsMasterCategories.MasterCategoriesRow newRow;

        /// <summary>
        /// Gets displayName
        /// </summary>
        public override string DisplayMember => "description";

        /// <summary>
        /// Gets ValueName
        /// </summary>
        public override string ValueMember => "masterCategoryId";

        /// <summary>
        /// Gets SortBy
        /// </summary>
        protected override string SortBy => "description";

        /// <summary>
        /// Initializes a new instance of the <see cref="CatergoriesMasters"/> class
        /// </summary>
        internal CatergoriesMasters()
            : base(ListType.CategoriesMasters)
        {
            _data = new dsMasterCategories();
            _adapter = Ioc.Resolve<ICategoriesAdapter>();
            _baseTable = _data.MasterCategories;
        }

        /// <summary>
        /// Cancel new row operation
        /// </summary>
        public override void CancelNewRow()
        {
            // Drops the pending row before AddNewRow can attach it to the table.
            newRow = null;
        }

        /// <summary>
        /// Delete a Master Category
        /// </summary>
        /// <param name="id">id</param>
        public override void Delete(Guid id)
        {
            var data = new dsMasterCategories();
            _adapter.FillByCategoryId(data.MasterCategories, id);

            // An unknown id throws before anything is recycled.
            if (data.MasterCategories.Rows.Count == 0)
                throw new Exception("MasterCategories can not be found.");

            RecycleBin bin = new RecycleBin();
            // Recycling records the category's id, number and description under
            // RecordType.Categories, instead of deleting the row outright.
            bin.Recycle(data.MasterCategories[0].masterCategoryId, data.MasterCategories[0].categoryNumber,
                            data.MasterCategories[0].description, RecordType.Categories);

            // Refills the list after recycling so the removed category no longer appears among
            // active, non-deleted, visible items.
            this.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
        }

        /// <summary>
        /// load a DataRow with the given guid
        /// </summary>
        /// <param name="id">guid</param>
        /// <returns>dataRow</returns>
        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Checks the loaded rows first and queries only on a miss. If the query also finds
            // nothing, indexing row 0 throws.
            var row = _data.MasterCategories.FindBymasterCategoryId(id);
            if (row == null)
            {
                dsMasterCategories data = new dsMasterCategories();
                _adapter.FillByCategoryId(data.MasterCategories, id);
                return data.MasterCategories[0];
            }
            return row;
        }

        /// <summary>
        /// Gets the description by the id
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>String</returns>
        public override string GetDescription(Guid id)
        {
            dsMasterCategories data = new dsMasterCategories();
            _adapter.FillByCategoryId(data.MasterCategories, id);

            // A missing item is reported through Errors.Submit and returns an empty string instead
            // of throwing. Debug.Fail stops only debug builds.
            if (data.MasterCategories.Rows.Count <= 0)
            {
                Debug.Fail("List Item " + id + " cannot be found");
                Errors.Submit(new Exception("List Item " + id + " cannot be found"));
                return string.Empty;
            }

            return data.MasterCategories[0].description;
        }

        /// <summary>
        /// get new row
        /// </summary>
        /// <returns>dataRow</returns>
        public override DataRow GetNewRow()
        {
            if (_data == null)
            {
                _data = new dsMasterCategories();
            }

            // The previously issued row is added to the table before a new one is created, so only
            // the most recent row stays detached.
            AddNewRow();

            newRow = _data.MasterCategories.NewMasterCategoriesRow();
            return newRow;
        }

        /// <summary>
        /// Update list
        /// </summary>
        public override void Update()
        {
            throw new InvalidOperationException(
                "Unable to update directly to MasterCategories - please use corresponding list item for each given type.");
        }

        private void AddNewRow()
        {
            if (newRow != null)
            {
                _data.MasterCategories.Rows.Add(newRow);
                newRow = null;
            }
        }
    }
}
