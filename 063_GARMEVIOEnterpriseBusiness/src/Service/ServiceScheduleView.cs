/*
 * Fetches one page of the service schedule for the current organization and exposes it three ways:
 * the paging envelope, its row list and a DataTable built from that list. The constructor starts
 * with an empty list and an empty table that already has all its columns, so Table has its schema
 * before any search. FillBySearch replaces all three together. ToTable flattens each row; it fills
 * the schedule columns only for scheduled rows and the open-work-order columns only for open rows.
 */
namespace GARMEVIO.Enterprise.Business.Service
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Models;

    public class ServiceScheduleView
    {
        public DataTable Table { get; private set; }
        public List<ServiceScheduleViewRow> Data { get; private set; }
        public ServiceScheduleViewPagingEnvelope Paging { get; private set; }

        public ServiceScheduleView()
        {
            this.Data = new List<ServiceScheduleViewRow>();
            this.Table = this.ToTable(this.Data);
        }

        public void FillBySearch(ServiceScheduleSearchCriteria criteria)
        {
            var scheduleView = Ioc.Resolve<ICoreService>();
            // UserInfo.OrgId decides the organization. The criteria only narrow the search within
            // it.
            this.Paging = scheduleView.GetPagedServiceSchedule(UserInfo.OrgId, criteria);

            // Data is the same list object as Paging.Result, not a copy.
            this.Data = Paging.Result;
            this.Table = this.ToTable(this.Data);
        }

        private DataTable ToTable(List<ServiceScheduleViewRow> rows)
        {
            // https://msdn.microsoft.com/en-us/library/scfe9x58(v=vs.110).aspx
            var rtnVal = new DataTable();
            rtnVal.Columns.Add("serviceEventId", typeof(System.Guid));
            rtnVal.Columns.Add("onDate", typeof(System.DateTime));
            rtnVal.Columns.Add("onMeter", typeof(string));
            rtnVal.Columns.Add("onTurn", typeof(int));
            rtnVal.Columns.Add("priority", typeof(string));
            rtnVal.Columns.Add("serviceRequestDescription", typeof(string));
            rtnVal.Columns.Add("itemNumber", typeof(string));
            rtnVal.Columns.Add("serialNumber", typeof(string));
            rtnVal.Columns.Add("meterLevel", typeof(string));
            rtnVal.Columns.Add("barCode", typeof(string));
            rtnVal.Columns.Add("description", typeof(string));
            rtnVal.Columns.Add("manufacturer", typeof(string));
            rtnVal.Columns.Add("model", typeof(string));
            rtnVal.Columns.Add("assignedTo", typeof(string));
            rtnVal.Columns.Add("openWONumber", typeof(string));
            rtnVal.Columns.Add("openWOCreatedOn", typeof(DateTime));

            foreach (var row in rows)
            {
                var dr = rtnVal.NewRow();
                dr["serviceEventId"] = row.ServiceEventId;

                // For rows that are not scheduled, onDate, onMeter and onTurn are never set and
                // stay DBNull, the default for a new DataRow.
                if (row.IsScheduled)
                {
                    // Null dates and turns are written as DBNull.Value explicitly before the typed
                    // value is stored.
                    if (!row.OnDate.HasValue) {
                        dr["onDate"] = DBNull.Value;
                    } else {
                        dr["onDate"] = row.OnDate;
                    }
                    dr["onMeter"] = row.OnMeter;
                    if (!row.OnTurn.HasValue) {
                        dr["onTurn"] = DBNull.Value;
                    } else {
                        dr["onTurn"] = row.OnTurn;
                    }
                }

                // A row with no open work order leaves openWONumber and openWOCreatedOn DBNull.
                // For example, a scheduled row that is not open shows its due date but no work
                // order number.
                if (row.IsOpen)
                {
                    dr["openWONumber"] = row.LastWorkOrderNumber;
                    if (!row.LastWorkOrderCreatedOn.HasValue) {
                        dr["openWOCreatedOn"] = DBNull.Value;
                    } else {
                        dr["openWOCreatedOn"] = row.LastWorkOrderCreatedOn;
                    }
                }

                // These columns are filled for every row whatever its state. meterLevel takes
                // CurrentMeter and serviceRequestDescription takes RequestedService.
                dr["priority"] = row.Priority;
                dr["serviceRequestDescription"] = row.RequestedService;
                dr["itemNumber"] = row.ItemNumber;
                dr["serialNumber"] = row.SerialNumber;
                dr["meterLevel"] = row.CurrentMeter;
                dr["barCode"] = row.Barcode;
                dr["description"] = row.Description;
                dr["manufacturer"] = row.Manufacturer;
                dr["model"] = row.Model;
                dr["assignedTo"] = row.AssignedTo;

                rtnVal.Rows.Add(dr);
            }

            return rtnVal;
        }

        /// <summary>
        /// Holds one page of rows together with the page number, page size, page count and total
        /// count.
        /// </summary>
        public class PagingEnvelope
        {
            public List<ServiceScheduleViewRow> Result;
            public int Page;
            public int PageSize;
            public int Pages;
            public int Total;
        }
    }
}
