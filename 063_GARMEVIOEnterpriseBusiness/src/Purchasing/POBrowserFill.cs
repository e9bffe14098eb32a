/*
 * Runs purchase order browser searches through an IPOBrowserViewAdapter and keeps the latest
 * result table for MyData. Search turns blank text filters into null and maps the nullable
 * openOnly flag to a numeric code before calling the adapter. GetById fetches a single row by
 * purchase order id. MyData stays null until Search has run.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsPOBrowserView;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class POBrowserFill    
    {
        private POBrowserViewDataTable _results;
        public POBrowserViewDataTable MyData
        {
            get
            {
                return _results;
            }
        }
        public void Search(
            string orgId,
            string poNumber, DateTime? beginOrderDate, DateTime? endOrderDate, bool lessThanEndOrderDatePlusOneDay,
            Guid? vendorId, Guid? shipToEntityId, int? currentStatusId, Guid? chargingCostCenterId,
            string requisitionNumber, string documentNumber, DateTime? beginExpectedDate, DateTime? endExpectedDate,
            bool lessThanEndExpectedDatePlusOneDay, bool? openOnly)
        {
            {
                // These three text filters must not be null, because Trim is called on each. Empty
                // or whitespace-only text becomes null, and any other text keeps its surrounding
                // spaces.
                poNumber = poNumber.Trim().Length == 0 ? null : poNumber;
                requisitionNumber = requisitionNumber.Trim().Length == 0 ? null : requisitionNumber;
                documentNumber = documentNumber.Trim().Length == 0 ? null : documentNumber;

                // openOnly is mapped to the code the adapter takes: true gives 1, false gives 2,
                // and null stays null.
                int? openCloseInt;
                if (openOnly.HasValue)
                {
                    if (openOnly.Value)
                        openCloseInt = 1;
                    else
                        openCloseInt = 2;
                }
                else
                {
                    openCloseInt = null;
                }
                
                IPOBrowserViewAdapter da = Ioc.Resolve<IPOBrowserViewAdapter>();
                _results = da.Fill(
                    poNumber, beginOrderDate, endOrderDate, lessThanEndOrderDatePlusOneDay, vendorId, shipToEntityId,
                    currentStatusId, chargingCostCenterId, requisitionNumber, documentNumber, beginExpectedDate,
                    endExpectedDate, lessThanEndExpectedDatePlusOneDay, openCloseInt).POBrowserView;
            }
        }

        public POBrowserViewRow GetById(Guid PurchaseOrderId)
        {
            {
                IPOBrowserViewAdapter da = Ioc.Resolve<IPOBrowserViewAdapter>();
                POBrowserViewDataTable results = da.Fill(PurchaseOrderId).POBrowserView;
                // When no row matches, a new unattached row from the same table is returned
                // instead of null, so the caller gets a row of default values.
                if (results.Rows.Count > 0)
                    return results[0];
                else
                    return results.NewPOBrowserViewRow();
            }
        }
    }
}
