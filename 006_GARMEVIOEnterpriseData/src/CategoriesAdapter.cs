/*
 * Connects the typed master-categories DataSet to the categories service. FillByCategoryId fetches
 * one category for the current user's organization and replaces the table's contents with that
 * single row. Update sends added and modified rows back to SaveCategory one at a time. The two
 * private Convert overloads copy the same fields in opposite directions, so a field added to one
 * must also be added to the other, or it is lost on a round trip.
 */
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Metrics;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data 
{
    public class CategoriesAdapter : ICategoriesAdapter
    {
        private readonly ICategoriesService _categories;

        public CategoriesAdapter(ICategoriesService categories)
        {
            _categories = categories;
        }

        public void FillByCategoryId(dsMasterCategories.MasterCategoriesDataTable dataTable, object categoryId)
        {
            // The cast throws InvalidCastException unless categoryId is a boxed Guid.
            var ids = new[] {(Guid)categoryId}.ToList();
            // First throws InvalidOperationException if the service returns no category for the
            // id.
            var dto = _categories.GetCategories(UserInfo.OrgId, ids).First();
            // The table is cleared first, so afterwards it holds only the fetched row.
            dataTable.Clear();
            dataTable.AddMasterCategoriesRow(Convert(dto, dataTable.NewMasterCategoriesRow()));
        }

        public void Update(DataSet data)
        {
            var changes = new dsMasterCategories();
            // Merging into a new typed dataset keeps each row's RowState and exposes the rows as
            // MasterCategoriesRow.
            changes.Merge(data);
            var table = changes.MasterCategories;

            foreach (var row in table)
            {
                // Unchanged and Deleted rows are skipped, so deletions are never sent from here.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                _categories.SaveCategory(null, Convert(row));
            }
        }

        private dsMasterCategories.MasterCategoriesRow Convert(CategoryDto dto, dsMasterCategories.MasterCategoriesRow row)
        {
            row.masterCategoryId = dto.Id;
            row.organizationId = dto.OrgId;
            row.categoryNumber = dto.Number;
            row.type = dto.Type;
            row.description = dto.Description;

            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.inactive = dto.Inactive;
            row.deleted = dto.Deleted;
            return row;
        }

        private CategoryDto Convert(dsMasterCategories.MasterCategoriesRow row)
        {
            return new CategoryDto
            {
                Id = row.masterCategoryId,
                OrgId= row.organizationId,
                Number = row.categoryNumber,
                Description = row.description,
                Type = row.type,
                CreatedById = row.createdById,
                CreatedBy = row.createdBy,
                CreatedOn = row.createdOn,
                ModifiedById = row.modifiedById,
                ModifiedBy = row.modifiedBy,
                ModifiedOn = row.modifiedOn,
                Deleted = row.deleted,
                Inactive = row.inactive
            };
        }
    }
}
