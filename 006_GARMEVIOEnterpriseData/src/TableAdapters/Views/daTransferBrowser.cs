/*
 * Produces an untyped DataSet of transfer browser records for the current organization.
 * ReturnTransferBrowserFill builds a single table with name-only columns. It then asks the
 * transfers service for matching records, after turning the criteria's empty-value markers into
 * nulls. TryFilterOnTransferNumbers trims that list in place by numeric transfer number range.
 * Only after that is each remaining record copied into a row, so the filter must run before rows
 * are added.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models;
using Utility = GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    public class daTransferBrowser : IdaTransferBrowser
    {
        private readonly ITransfersService _service;

        public daTransferBrowser(ITransfersService service)
        {
            _service = service;
        }

        public DataSet ReturnTransferBrowserFill(TransferBrowserCriteria criteria)
        {
            var ds = new DataSet();
            // Columns are added by name only, so each one gets the default DataColumn type of
            // string.
            ds.Tables.Add(new DataTable());
            ds.Tables[0].Columns.Add("transferId");
            ds.Tables[0].Columns.Add("organizationId");
            ds.Tables[0].Columns.Add("stockpointId");
            ds.Tables[0].Columns.Add("transferNumber");
            ds.Tables[0].Columns.Add("docNumber");
            ds.Tables[0].Columns.Add("twEntityFrom");
            ds.Tables[0].Columns.Add("twEntityTo");
            ds.Tables[0].Columns.Add("assignedBy");
            ds.Tables[0].Columns.Add("assignmentDate");
            ds.Tables[0].Columns.Add("deliveredBy");
            ds.Tables[0].Columns.Add("assignedById");
            ds.Tables[0].Columns.Add("twEntityIdFrom");
            ds.Tables[0].Columns.Add("twEntityIdTo");
            ds.Tables[0].Columns.Add("deleted");
            ds.Tables[0].Columns.Add("createdOn");

            // Guid.Empty for any entity id, DateTime.MinValue for the start date and
            // DateTime.MaxValue for the end date are each passed to the service as null. The
            // number range strings are passed as they are, and the final argument is false.
            var transfers = _service.GetTransferBrowsers(UserInfo.OrgId, criteria.FromNumber, criteria.ToNumber, criteria.FromEntityId.Equals(Guid.Empty) ? (Guid?) null : criteria.FromEntityId, criteria.ToEntityId.Equals(Guid.Empty) ? (Guid?) null : criteria.ToEntityId, criteria.TransferredByEntityId.Equals(Guid.Empty) ? (Guid?) null : criteria.TransferredByEntityId, criteria.FromDate.Equals(DateTime.MinValue) ? (DateTime?) null : criteria.FromDate, criteria.ToDate.Equals(DateTime.MaxValue) ? (DateTime?) null : criteria.ToDate, false);

            // The service result is then filtered again locally on the parsed transfer number.
            TryFilterOnTransferNumbers(criteria, transfers);

            foreach (var transfer in transfers)
            {
                var row = ds.Tables[0].NewRow();
                row["transferId"] = transfer.TransferId;
                row["organizationId"] = transfer.OrganizationId;
                row["stockpointId"] = transfer.StockpointId;
                row["transferNumber"] = transfer.TransferNumber;
                row["docNumber"] = transfer.DocNumber;
                row["twEntityFrom"] = transfer.TwEntityFrom;
                row["twEntityTo"] = transfer.TwEntityTo;
                row["assignedBy"] = transfer.AssignedBy;
                row["assignmentDate"] = transfer.AssignmentDate;
                row["deliveredBy"] = transfer.DeliveredBy;
                row["assignedById"] = transfer.AssignedById;
                row["twEntityIdFrom"] = transfer.TwEntityIdFrom;
                row["twEntityIdTo"] = transfer.TwEntityIdTo;
                row["deleted"] = transfer.Deleted;
                row["createdOn"] = transfer.CreatedOn;

                ds.Tables[0].Rows.Add(row);
            }

            return ds;
        }

        /// <summary>
        /// Removes transfers outside the range given by criteria.FromNumber and criteria.ToNumber,
        /// changing the list that was passed in. IntegerRangeSearchInfo decides whether the search
        /// is valid and which bounds are present.
        /// </summary>
        private void TryFilterOnTransferNumbers(TransferBrowserCriteria criteria, System.Collections.Generic.List<TransferBrowser> transfers)
        {
            var range = new GARMEVIO.Enterprise.Share.Utility.Searching.IntegerRangeSearchInfo(criteria.FromNumber, criteria.ToNumber);

            if (!range.IsValidSearch)
                return;

            // If no range was specified, there's no filtering to be done
            if (!range.GreaterThanEqualToSearchFrom && !range.LessThanEqualToSearchTo)
                return;

            int xferNumber;
            // Once a bound applies, transfers whose number is not an integer are dropped first.
            // This means the int.Parse calls on TransferNumber below never meet an unparsable
            // value.
            transfers.RemoveAll(t => !int.TryParse(t.TransferNumber, out xferNumber));

            // Both bounds are inclusive. With FromNumber "100" and ToNumber "200", transfers "100"
            // and "200" stay, "99" and "201" are removed, and "A12" was already dropped above.
            if (range.GreaterThanEqualToSearchFrom)
            {
                int from = int.Parse(criteria.FromNumber);
                transfers.RemoveAll(t => int.Parse(t.TransferNumber) < from);
            }

            if (range.LessThanEqualToSearchTo)
            {
                int to = int.Parse(criteria.ToNumber);
                transfers.RemoveAll(t => int.Parse(t.TransferNumber) > to);
            }
        }
    }
}
