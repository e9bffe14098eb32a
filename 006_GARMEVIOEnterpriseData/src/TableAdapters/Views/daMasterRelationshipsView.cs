/*
 * Fetches master relationship views from the models service for the organization on UserInfo and
 * returns them as a DataSet holding one untyped table. Fill makes the service call. FillDataSet
 * defines the columns through AddMasterRelationshipsViewColumns and copies each view into a row,
 * in service order. Column names are plain strings shared by the two helpers, so a rename in one
 * must be made in the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daMasterRelationshipsView : IdaMasterRelationshipsView
    {
        private readonly IModelsService _models;

        public daMasterRelationshipsView(IModelsService models)
        {
            _models = models;
        }

        public DataSet Fill(Guid masterId, int typeId)
        {
            var views = _models.GetMasterRelationshipViews(UserInfo.OrgId, masterId, typeId);
            return FillDataSet(views);
        }

        private static DataSet FillDataSet(List<MasterRelationshipViewDto> views)
        {
            // The table gets no name here, so it is found by position as the dataset's only table.
            var table = new DataTable();
            AddMasterRelationshipsViewColumns(table);
            foreach (MasterRelationshipViewDto view in views)
            {
                DataRow row = table.NewRow();
                row["masterId"] = view.MasterId;
                row["relationshipTypeId"] = view.RelationshipTypeId;
                row["qty"] = view.Qty;
                row["masterNumber"] = view.MasterNumber;
                row["description"] = view.Description;
                row["manufacturer"] = view.Manufacturer;
                row["manufacturerPartNumber"] = view.ManufacturerPartNumber;
                row["upc"] = view.Upc;
                // A missing cost is stored as zero rather than DBNull, so from this path the
                // decimal cost column never holds a null.
                row["cost"] = view.Cost.HasValue ? view.Cost : 0;
                row["relatedMasterId"] = view.RelatedMasterId; 
                row["recordId"] = view.RecordId; 
                table.Rows.Add(row);
            }
            var data = new DataSet();
            data.Tables.Add(table);
            // AcceptChanges moves the freshly added rows from Added to Unchanged, so the dataset
            // reports no pending changes to whoever receives it.
            data.AcceptChanges();
            return data;
        }

        private static void AddMasterRelationshipsViewColumns(DataTable table)
        {
            var columns = table.Columns;
            columns.Add("masterId", typeof (Guid));
            columns.Add("relationshipTypeId", typeof(int));
            columns.Add("qty", typeof(int));
            columns.Add("masterNumber", typeof(string));
            columns.Add("description", typeof(string));
            columns.Add("manufacturer", typeof(string));
            columns.Add("manufacturerPartNumber", typeof (string));
            columns.Add("upc", typeof(string));
            columns.Add("cost", typeof(decimal));
            columns.Add("relatedMasterId", typeof(Guid));
            columns.Add("recordId", typeof(Guid));
        }
    }
}
