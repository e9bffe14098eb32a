/*
 * Holds a dataset of master categories for one manufacturer and can find or create a master
 * category by its description. GetMasterCategoriesByManufacturerId swaps in a fresh dataset and
 * merges the service's result into it, so MyDSDataSourceMasterCategories should be read after that
 * call. AddBlankRowToCollection inserts a placeholder row at the top of that same table.
 * FindOrAddCategory does not use the held dataset; it works on a shared list of active,
 * non-deleted master categories and saves through that list.
 */
namespace GARMEVIO.Enterprise.Business.DataSource
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.DataSets;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Entities.Contracts;
    using E = GARMEVIO.Enterprise.Models.Common.E;

    public class DataSourceMasterCategory
    {
        private IDataSourceService myDataSourceService;

        /// <summary>
        /// Each load replaces this with a new object instead of clearing it, so a caller still
        /// holding the earlier reference keeps the earlier rows.
        /// </summary>
        private dsDataSourceMasterCategories myDSDataSourceMasterCategories;
        public dsDataSourceMasterCategories MyDSDataSourceMasterCategories
        {
            get
            {
                return myDSDataSourceMasterCategories;
            }
        }

        public DataSourceMasterCategory()
        {
            myDataSourceService = Ioc.Resolve<IDataSourceService>();

            myDSDataSourceMasterCategories = new dsDataSourceMasterCategories();
        }

        public void GetMasterCategoriesByManufacturerId(Guid manufacturerId)
        {
            myDSDataSourceMasterCategories = new dsDataSourceMasterCategories();

            // Merge copies the service's rows into the new, empty dataset. A manufacturer with no
            // categories leaves the tables empty.
            myDSDataSourceMasterCategories.Merge(myDataSourceService.GetDataSourceMasterCategoriesByManufacturerId(manufacturerId));
        }

        public Guid FindOrAddCategory(string category, string type)
        {
            // find
            var masterCategories = ListItemFactory.GetListItem(ListType.CategoriesMasters);
            // The fill clears earlier data and reads only active, non-deleted categories, possibly
            // from the cache. A category that is deleted or inactive is therefore not found and is
            // added again.
            masterCategories.Fill(criteria: null, clearData: true, options: ListOptions.Active | ListOptions.NonDeleted,
                    useCache: true);

            // Maps description to id and keeps the first id when descriptions repeat. The
            // dictionary uses the default ordinal comparer, so the lookup is exact and
            // case-sensitive: "pumps" does not match "Pumps".
            var cats = new Dictionary<string, Guid>();
            foreach (var cat in (GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasterCategories.MasterCategoriesDataTable)masterCategories.DataTable)
            {
                if (!cats.ContainsKey(cat.description)) {
                    cats.Add(cat.description, cat.masterCategoryId);
                }
            }
            Guid masterCategoryId;
            // On a hit the existing id is returned and nothing is written. The type argument is
            // not compared, so a match on description alone is enough.
            if (cats.TryGetValue(category, out masterCategoryId)) {
                return masterCategoryId;
            }

            // add
            var row = (Models.GenDataSets.Client.dsMasterCategories.MasterCategoriesRow)masterCategories.GetNewRow();
            row.masterCategoryId = Guid.NewGuid();

            // The category number is the next value of the MasterCategoryNumber sequence, stored
            // as text.
            row.categoryNumber = Ioc.Resolve<INumbers>().GetNextNumber(Models.Common.E.NumberType.MasterCategoryNumber).ToString();

            row.createdBy = TWUser.Instance.Description;
            row.createdById = TWUser.Instance.EntityId;
            row.createdOn = DateTime.Now;
            row.description = category;
            row.deleted = false;
            row.inactive = false;
            row.modifiedBy = TWUser.Instance.Description;
            row.modifiedById = TWUser.Instance.EntityId;
            row.modifiedOn = DateTime.Now;
            row.organizationId = TWUser.Instance.OrgId;
            row.type = type;

            // The new row is saved first. Then the same generated id is opted in for the user's
            // organization and current stockpoint, and that id is returned.
            masterCategories.Update();
            masterCategories.OptIn(TWUser.Instance.OrgId, TWUser.Instance.CurrentStockpointId, row.masterCategoryId);

            return row.masterCategoryId;
        }

        public void AddBlankRowToCollection()
        {
            // Builds a placeholder row with empty text fields and random creator and modifier ids.
            // Inserting it at index 0 makes it the first row. It is only added to the in-memory
            // table and is not saved here.
            dsDataSourceMasterCategories.MasterCategoriesRow newMasterCategoriesRow = myDSDataSourceMasterCategories.MasterCategories.NewMasterCategoriesRow();

            newMasterCategoriesRow.createdBy = "";
            newMasterCategoriesRow.createdById = Guid.NewGuid();
            newMasterCategoriesRow.createdOn = DateTime.Now;
            newMasterCategoriesRow.description = "";
            newMasterCategoriesRow.masterCategoryId = Guid.NewGuid();
            newMasterCategoriesRow.modifiedBy = "";
            newMasterCategoriesRow.modifiedById = Guid.NewGuid();
            newMasterCategoriesRow.modifiedOn = DateTime.Now;
            newMasterCategoriesRow.type = "";

            myDSDataSourceMasterCategories.MasterCategories.Rows.InsertAt(newMasterCategoriesRow, 0);
        }
    }
}
