using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities
{
    /// <summary>
    /// Base of the combo presenters over the entities lists (employees and locations in one
    /// table, told apart by entityType 'E' or 'L'). Subclasses fill the table for a search.
    /// </summary>
    public abstract class TWEntitiesComboListPresenter : ComboListPresenter
    {
        private const string EntityTypeColumn = "entityType";
        private const string EntityIdColumn = "twEntityId";
        private const string EmployeeType = "E";
        private const string LocationType = "L";

        protected abstract DataTable FilledSearchDataTable(TWEntitiesSearchInfo searchInfo);

        /// <summary>
        /// An employee search drops every row that is not an employee, a location search every
        /// row that is not a location; a search of both keeps all rows.
        /// </summary>
        protected static void RemoveRows(DataTable table, TWEntitiesSearchInfo searchInfo)
        {
            string keep = searchInfo.IsEmployeeSearch ? EmployeeType
                : searchInfo.IsLocationSearch ? LocationType
                : null;
            if (keep == null)
            {
                return;
            }

            foreach (var row in table.Rows.Cast<DataRow>().ToList())
            {
                if (row.RowState != DataRowState.Deleted && !string.Equals(row[EntityTypeColumn] as string, keep, StringComparison.OrdinalIgnoreCase))
                {
                    table.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Keeps the first row of each entity id.
        /// </summary>
        protected static void RemoveDuplicateEntities(DataTable table)
        {
            var seen = new HashSet<Guid>();
            foreach (var row in table.Rows.Cast<DataRow>().ToList())
            {
                if (row.RowState == DataRowState.Deleted || row[EntityIdColumn] == DBNull.Value)
                {
                    continue;
                }
                if (!seen.Add((Guid)row[EntityIdColumn]))
                {
                    table.Rows.Remove(row);
                }
            }
        }
    }
}
