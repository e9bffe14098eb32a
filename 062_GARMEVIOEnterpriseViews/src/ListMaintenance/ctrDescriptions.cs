/*
 * Edits the description list in the shared grid editor, backed by a Description object's typed
 * table instead of a list item. LoadData fills that table without deleted rows and binds it to the
 * grid. New rows are built and added to the same table. Save and delete both finish through the
 * table's Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Infragistics.Win;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// Maintenance of the descriptions offered for tools, materials, templates, tasks, requests
    /// and charges. A deleted description is only marked deleted.
    /// </summary>
    public class ctrDescriptions : ctrListEditor
    {
        private readonly Description _description = new Description();

        public ctrDescriptions()
        {
            // The type is picked by name from the description types the program reads.
            grdList.InitializeLayout += (s, e) =>
            {
                var types = new ValueList();
                foreach (DescriptionType type in Enum.GetValues(typeof(DescriptionType)))
                    types.ValueListItems.Add(type.GetDescription(), Regex.Replace(type.ToString(), "(\\B[A-Z])", " $1"));
                e.Layout.Bands[0].Columns["type"].ValueList = types;
            };
            LoadData();
        }

        protected override Dictionary<string, string> DisplayColumns =>
            new Dictionary<string, string> { ["Description"] = "description", ["Type"] = "type" };

        public override void LoadData()
        {
            // The table is emptied first, so only the rows of this fill are shown after a save or
            // delete reloads it.
            _description.DataTable.Clear();
            _description.GetAllDescriptions(excludeDeleted: true);
            grdList.DataSource = _description.DataTable;
        }

        protected override DataRow NewRow()
        {
            // The base NewRow is not used: the row comes from and goes into the typed table
            // itself, so no list item has to cancel its own new row.
            dsDescription.DescriptionsRow row = _description.DataTable.NewDescriptionsRow();
            row.descriptionId = Guid.NewGuid();
            row.deleted = false;
            // Runs before the row is added, since columns that take no null must already hold a
            // value then.
            FillRequired(row);
            _description.DataTable.AddDescriptionsRow(row);
            return row;
        }

        protected override void SaveData()
        {
            _description.Update();
        }

        protected override void DeleteRow(Guid id)
        {
            // The row stays in the data; only its flag changes. The next LoadData, which excludes
            // deleted rows, drops it from the grid.
            _description.DataTable.FindBydescriptionId(id).deleted = true;
            _description.Update();
        }
    }
}
