/*
 * Builds a one-row dsMasterView from a single model fetched through the injected models service.
 * The model's fields are copied into a new row, and nullable cost values go through
 * DataRowUtility.SetNullable. The data set is marked unchanged before it is returned.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daMasterView : IdaMasterView
    {
        private readonly IModelsService _models;

        public daMasterView(IModelsService models)
        {
            _models = models;
        }

        public dsMasterView FillByMasterId(Guid masterId)
        {
            // The organization comes from UserInfo.OrgId rather than from a parameter, so the
            // lookup is scoped to the current user's organization.
            var model = _models.GetModel(UserInfo.OrgId, masterId);

            var ds = new dsMasterView();
            var table = ds.MasterView;
            var row = table.NewMasterViewRow();

            row.masterId = model.Id;
            row.masterNumber = model.Number;
            row.organizationId = model.OrgId;
            row.itemType = model.ItemType.ToString();
            row.description = model.Description;
            row.category = model.Category;
            row.manufacturer = model.Manufacturer;
            row.model = model.Model;
            row.upc = model.Upc;
            // SetNullable receives both a value setter and the row's null setter, so cost and cost
            // date can be written either as a value or as a database null.
            DataRowUtility.SetNullable(model.Cost, value => row.cost = value, row.SetcostNull);
            DataRowUtility.SetNullable(model.CostDate, value => row.costDate = value, row.SetcostDateNull);
            row.manufacturer = model.Manufacturer;
            row.manufacturerDescription = model.ManufacturerDescription;

            table.AddMasterViewRow(row);            

            // AcceptChanges moves the added row to the Unchanged state, so callers get a data set
            // with no pending inserts.
            ds.AcceptChanges();

            return ds;
        }
    }
}
