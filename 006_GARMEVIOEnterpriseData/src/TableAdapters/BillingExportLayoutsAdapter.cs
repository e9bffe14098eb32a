/*
 * Adapts the billing export layouts service to the typed dsBillingExportLayouts table. Fill pulls
 * every layout from the service and copies each one into a new row, while Delete and Update pass
 * straight through to the service. The adapter keeps only the injected service and holds no state
 * between calls.
 */
using System.Data;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class BillingExportLayoutsAdapter : IBillingExportLayoutsAdapter
    {
        private readonly IBillingExportLayoutsService _layouts;

        public BillingExportLayoutsAdapter(IBillingExportLayoutsService layouts)
        {
            _layouts = layouts;
        }

        public void Delete(System.Guid id)
        {
            _layouts.Delete(null, id);
        }

        public void Fill(dsBillingExportLayouts.BillingExportLayoutsDataTable dataTable)
        {
            // The list is fetched before the table is cleared, and Get is called with null as its
            // first argument, as Delete also does.
            var list = _layouts.Get(null);
            dataTable.Clear();
            foreach (var layout in list)
            {
                dataTable.AddBillingExportLayoutsRow(Convert(layout, dataTable.NewBillingExportLayoutsRow()));
            }
            // Committing the freshly added rows marks them Unchanged, so they are not pending
            // inserts when this table later goes to Update.
            dataTable.AcceptChanges();
        }

        public void Update(DataSet table)
        {
            _layouts.Update(table);
        }

        private dsBillingExportLayouts.BillingExportLayoutsRow Convert(ExportLayoutDto dto, dsBillingExportLayouts.BillingExportLayoutsRow row)
        {
            row.billingExportLayoutId = dto.Id;
            row.orgId = dto.OrgId;
            row.description = dto.Description;
            row.billingExportTypeId = dto.ExportTypeId;
            row.data = dto.Data;
            return row;
        }
    }
}
