using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Business.PickTickets
{
    /// <summary>
    /// Contains logic related to the PickTicketToPickView view.
    /// </summary>
    public class PickTicketToPickView
    {
        /// <summary>
        /// The data for this view.
        /// </summary>
        public dsPickTicketToPickView Data { get; set; }

        /// <summary>
        /// Gets the PickTicketToPickView table.
        /// </summary>
        public dsPickTicketToPickView.PickTicketToPickViewDataTable DataTable
        {
            // Throws if Data has been set to null.
            get { return Data.PickTicketToPickView; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PickTicketToPickView"/> class.
        /// </summary>
        public PickTicketToPickView()
        {
            Data = new dsPickTicketToPickView();
        }

        /// <summary>
        /// Fills the view grid for the given pickTicketId.
        /// </summary>
        /// <param name="pickTicketId">The pick ticket id.</param>
        public void GetBy(Guid pickTicketId)
        {
            var da = Ioc.Resolve<IdaPickTicketToPickView>();
            // Replaces the whole data set, so a table read from the property before this call
            // stays stale.
            Data = da.Fill(pickTicketId);
        }
    }
}
