using System;
using System.Data;
using GARMEVIO.Enterprise.Business;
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
            LoadData();
        }

        public override void LoadData()
        {
            _description.DataTable.Clear();
            _description.GetAllDescriptions(excludeDeleted: true);
            grdList.DataSource = _description.DataTable;
        }

        protected override DataRow NewRow()
        {
            dsDescription.DescriptionsRow row = _description.DataTable.NewDescriptionsRow();
            row.descriptionId = Guid.NewGuid();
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
            _description.DataTable.FindBydescriptionId(id).deleted = true;
            _description.Update();
        }
    }
}
