/*
 * Fills a PickTicketStatiiView dataset with the pick ticket statuses from the pick tickets
 * service, one row per status with its id, name and parent.
 */
using System;
using System.Data.SqlClient;
using GARMEVIO.Library.Caching;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Views
{
    /// <summary>
    /// TableAdapter for PickTicketStatiiView View
    /// </summary>
    public class daPickTicketStatiiView : IdaPickTicketStatiiView
    {
        private readonly IPickTicketsService _service;

        public daPickTicketStatiiView(IPickTicketsService service)
        {
            _service = service;
        }

        /// <summary>
        /// Fills data
        /// </summary>
        public dsPickTicketStatiiView Fill()
        {
            var ds = new dsPickTicketStatiiView();
            var statuses = _service.GetStatuses();
            foreach (var view in statuses)
            {
                // Convert here is System.Convert, and ToByte throws OverflowException for a status
                // id outside 0–255. No AcceptChanges follows, so these rows stay in the Added
                // state.
                ds.PickTicketStatiiView.AddPickTicketStatiiViewRow(Convert.ToByte(view.StatusId), view.Name, view.ParentId, view.ParentName);
            }
            return ds;
        }
    }
}
