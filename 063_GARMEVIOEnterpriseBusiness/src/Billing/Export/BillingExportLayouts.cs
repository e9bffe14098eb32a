/*
 * Keeps the org's export layouts in a typed table. Saving a layout reloads the table, upserts one
 * row built from the layout and writes the table back through the adapter.
 */
using System;
using System.Data;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Billing.Export;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Billing.Export
{
	public class BillingExportLayouts
	{
		readonly IBillingExportLayoutsAdapter _adapter;
		readonly dsBillingExportLayouts _data;

		public dsBillingExportLayouts.BillingExportLayoutsDataTable DataTable
		{
			get { return _data.BillingExportLayouts; }
		}

		public BillingExportLayouts()
		{
			_data = new dsBillingExportLayouts();
			_adapter = Ioc.Resolve<IBillingExportLayoutsAdapter>();
		}

		public void Delete(Guid billingExportLayoutId)
		{
			// Deletes through a freshly resolved adapter without touching the loaded table, so a
			// row that is already loaded stays there.
			Ioc.Resolve<IBillingExportLayoutsAdapter>().Delete(billingExportLayoutId);
		}

		public void GetData()
		{
			_adapter.Fill(_data.BillingExportLayouts);
		}

		public void Save(ExportLayout layout)
		{
			GetData();
			// Upsert matches the row by primary key against the freshly filled data. An existing
			// layout is updated in place; a new id is added as a new row.
			DataTable.LoadDataRow(ToRow(layout).ItemArray, LoadOption.Upsert);
			Update();
		}

		private static dsBillingExportLayouts.BillingExportLayoutsRow ToRow(ExportLayout layout)
		{
			// The row is built in a throwaway dataset only for its ItemArray, whose column order
			// matches the target table. The org id always comes from the current user.
			var ds = new dsBillingExportLayouts();
			var row = ds.BillingExportLayouts.NewBillingExportLayoutsRow();
			row.billingExportLayoutId = layout.Id;
			row.billingExportTypeId = (byte) layout.ExportType;
			row.data = layout.Save();
			row.description = layout.Name;
			row.orgId = TWUser.Instance.OrgId;

			return row;
		}

		private void Update()
		{
			Ioc.Resolve<IBillingExportLayoutsAdapter>().Update(_data);
		}
	}
}
