/*
 * Connects the typed item-class DataSet to the class service. FillByItemClassId loads one class
 * for the current user's organization and replaces the table's contents with that row. Update
 * saves each added or modified row through Save. The two Convert overloads copy the same fields
 * both ways, so they must be changed together.
 */
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Metrics;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share.Data;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Data 
{
    public class ItemClassesReader : IItemClassesReader
    {
        private readonly IClassService _classes;

        public ItemClassesReader(IClassService classes)
        {
            _classes = classes;
        }

        public void FillByItemClassId(dsItemClass.ItemClassesDataTable dataTable, object itemClassId)
        {
            // A non-Guid itemClassId makes the cast throw, and an empty service result makes First
            // throw.
            var dto = _classes.Get(UserInfo.OrgId, new[] { (Guid)itemClassId }).First();
            // Clearing before the add leaves exactly one row in the table.
            dataTable.Clear();
            dataTable.AddItemClassesRow(Convert(dto, dataTable.NewItemClassesRow()));
        }

        public void Update(DataSet data)
        {
            var changes = new dsItemClass();
            // Merge keeps row states, which the loop below reads to choose what to save.
            changes.Merge(data);
            var table = changes.ItemClasses;

            foreach (var row in table)
            {
                // Only Added and Modified rows are saved; Deleted and Unchanged rows are ignored.
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                _classes.Save(null, Convert(row));
            }
        }

        private dsItemClass.ItemClassesRow Convert(ItemClassDto dto, dsItemClass.ItemClassesRow row)
        {
            row.itemClassId = dto.ItemClassId;
            row.organizationId = dto.OrgId;
            row.classNumber = dto.ItemClassNumber;
            row.description = dto.Description;

            row.createdById = dto.CreatedById;
            row.createdBy = dto.CreatedBy;
            row.createdOn = dto.CreatedOn;
            row.modifiedById = dto.ModifiedById;
            row.modifiedBy = dto.ModifiedBy;
            row.modifiedOn = dto.ModifiedOn;
            row.deleted = dto.Deleted;
            row.inactive = dto.Inactive;

            return row;
        }

        private ItemClassDto Convert(dsItemClass.ItemClassesRow row)
        {
            return new ItemClassDto
            {
                ItemClassId = row.itemClassId,
                OrgId = row.organizationId,
                ItemClassNumber = row.classNumber,
                Description = row.description,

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
