/*
 * Loads recycle bin entries from the recycle bin service and copies them into the typed
 * dsRecyclingView dataset. FillByStockpoints turns the stockpoint id strings into Guids and
 * queries by organization, date range and record type. It then builds one RecyclingView row per
 * returned entry through FillRow, in the order the service returns them.
 */
using System;
using System.Linq;
using GARMEVIO.Dto;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class DaRecyclingView:IDaRecyclingView
    {
        private readonly IRecycleBinService _recycler;
        public DaRecyclingView(IRecycleBinService recycler)
        {
            _recycler = recycler;
        }
        public dsRecyclingView FillByStockpoints(string[] stockpoints,string orgId,DateTime startDate, DateTime endDate, string recordType)
        {
            // Each stockpoint string goes through the Guid constructor, so a malformed id throws
            // FormatException and a null one ArgumentNullException before the service is queried.
            // An empty array sends an empty list. The organization comes from UserInfo.
            var rData = _recycler.GetViewsByStockpoints(UserInfo.OrgId,stockpoints.Select(sp => new Guid(sp)).ToList(), startDate, endDate, recordType);
            var data = new dsRecyclingView();
            foreach (RecycleBinViewDto dto in rData)
            {
                var row = data.RecyclingView.NewRecyclingViewRow();
                data.RecyclingView.AddRecyclingViewRow(FillRow(row, dto));
            }

            return data;
        }
        private dsRecyclingView.RecyclingViewRow FillRow(dsRecyclingView.RecyclingViewRow row, RecycleBinViewDto dto)
        {
            row.recordId = dto.RecycleBinId;
            row.orgId = dto.OrgId;
            row.deletedRecordId = dto.DeletedRecordId;
            row.deletedRecordNumer = dto.DeletedRecordNumber;
            row.recordTypeId = dto.RecordTypeId;
            row.RecordType = dto.RecordType;
            row.description = dto.Description;
            // A typed dataset column cannot take a null value directly, so a missing stockpoint is
            // recorded with SetstockpointIdNull; createdOn below follows the same pattern.
            if (dto.StockpointId != null)
            {
                row.stockpointId = dto.StockpointId.Value;
            }
            else
            {
                row.SetstockpointIdNull();    
            }
            row.Stockpoint = dto.Stockpoint;
            if (dto.CreatedOn != null)
            {
                row.createdOn = dto.CreatedOn.Value;
            }
            else
            {
                row.SetcreatedOnNull();
            }
            row.createdBy = dto.CreatedBy;
            row.deletedOn = dto.DeletedOn;
            row.deletedBy = dto.DeletedBy;
            return row;
        }
    }
}
