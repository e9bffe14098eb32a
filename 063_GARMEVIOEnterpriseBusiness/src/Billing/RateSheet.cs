/*
 * Rate sheet operations over the billing service: browser and dropdown data, header and line
 * saves, copying, and recycling. The save and copy methods pass exceptions to Errors.Submit and
 * return false, while the browser and view lookups fall back to an empty dataset or null.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Billing
{
    public class RateSheet
    {
        IBillingService _service;
        IBillingService Service
        {
            get
            {
                if (Object.Equals(null, _service))
                {
                    _service = Ioc.Resolve<IBillingService>();
                }
                return _service;
            }
        }

        public dsRateSheetBrowserView BrowserFill()
        {
            // Any failure gives an empty browser dataset, so a caller cannot tell an error apart
            // from having no rate sheets.
            try
            {
                var brwsView = new dsRateSheetBrowserView();
                brwsView.Merge(Service.GetRateSheetBrowserView(TWUser.Instance.OrgId));
                return brwsView;
            }
            catch
            {
                return new dsRateSheetBrowserView();
            }
        }

		public DataSet GetRateSheetsDDL(RateSheetType type)
        {
            DataSet ds = new DataSet();
            ds.Merge(Service.GetRateSheetsDDL(TWUser.Instance.OrgId, type));

            // Inserts a blank first choice at index 0, with Guid.Empty as value and a single space
            // as key. This assumes the first returned table has TWValue and TWKey columns.
            DataRow dr = ds.Tables[0].NewRow();
            dr["TWValue"] = Guid.Empty;
            dr["TWKey"] = " ";
            ds.Tables[0].Rows.InsertAt(dr, 0);

            return ds;
        }

        public Guid? GetRateSheetView(Guid? sheetId, RateSheetEntryType entryType, RateSheetType rsType)
        {
            try
            {
                // A null sheet id is sent as Guid.Empty. Any exception returns null, the same as a
                // null result from the service.
                return Service.GetRateSheetView(TWUser.Instance.OrgId, sheetId == null ? Guid.Empty : (Guid)sheetId, (byte)entryType, rsType, TWUser.Instance.EntityId);
            }
            catch
            {
                return null;
            }
        }

        public dsRateSheets GetRateSheet(Guid rateSheetId)
        {
            try
            {
                var dsHeader = new dsRateSheets();
                dsHeader.Merge(Service.GetRateSheetHeader(rateSheetId));
                return dsHeader;
            }
            catch
            {
                // The exception is rethrown unchanged, so failures reach the caller.
                throw;
            }
        }

        public bool SaveRateSheetLines(dsRateSheetView dsView, dsRateSheets dsHeader)
        {
            // When there are no pending changes, nothing is sent and the save counts as a success.
            if (dsView.HasChanges())
            {
                try
                {
                    Service.SaveRateSheetLines(dsHeader, dsView, TWUser.Instance.OrgId);
                    // Only the lines are accepted; the header dataset keeps its pending changes.
                    // On failure nothing is accepted, so the edits remain for another try.
                    dsView.AcceptChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    Errors.Submit(ex);
                    return false;
                }
            }
            else
                return true;
        }

        public bool SaveHeader(dsRateSheets ds)
        {
            try
            {
				Service.SaveRateSheetHeader(ds);
                ds.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                Errors.Submit(ex);
                return false;
            }
        }

        public bool CopyRateSheet(Guid existingRateSheetId, Guid newRateSheetId)
        {
            try
            {
                Service.CopyRateSheet(existingRateSheetId, newRateSheetId);
                return true;
            }
            catch (Exception ex)
            {
                Errors.Submit(ex);
                return false;
            }
        }

        public void DeleteRelatedCharge(Guid recordId, string description)
        {
            // Deletion goes through the recycle bin under the rate sheets record type, with an
            // empty second argument.
            new RecycleBin().Recycle(recordId, String.Empty, description, RecordType.RateSheets);
        }
    }
}
