using System;
using System.Data;

using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Share.Utility;



namespace GARMEVIO.Enterprise.Business.Service
{
    /// <summary>
    /// Search results of service requests for the current user's organisation.
    /// </summary>
    public class ServiceRequestsView
    {
        #region Fields (2) 

        private dsServiceRequestsView _data;
        readonly IServiceRequestsViewAdapter _adapter;

        #endregion Fields 

        #region Constructors (1) 

        public ServiceRequestsView()
        {
            _data = new dsServiceRequestsView();
            _adapter = Ioc.Resolve<IServiceRequestsViewAdapter>();
        }

        #endregion Constructors 

        #region Properties (1) 

        public dsServiceRequestsView.ServiceRequestsViewDataTable DataTable { get { return _data.ServiceRequestsView; } }

        #endregion Properties 

        #region Methods (4) 

        // Private Methods (1) 

        private void Fill(byte? status, byte? state, Guid? requestedById, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, string serviceRequested, bool isStandalone)
        {
            // Dates are widened to whole days, so a search from the 3rd to the 3rd takes in that
            // whole day.
            if (dateCreatedStart != null)
            {
                dateCreatedStart = DateUtil.ToStartOfDay(dateCreatedStart);
            }
            if (dateCreatedEnd != null)
            {
                dateCreatedEnd = DateUtil.ToEndOfDay(dateCreatedEnd);
            }
            // Replaces the whole data set with the adapter's result rather than adding to it.
            _data = _adapter.FillBySearchCriteria(TWUser.Instance.OrgId,
                                                   status,
                                                   state,
                                                   requestedById,
                                                   dateCreatedStart,
                                                   dateCreatedEnd,
                                                   serviceRequested,
                                                   isStandalone);
        }

        // Public Methods (3) 

        public void FillBrowser(byte? status, byte? state, Guid? requestedById, DateTime? dateCreatedStart, DateTime? dateCreatedEnd, string serviceRequested)
        {
            //If the standalone appears in the browser list
            //it becomes confusing to user when the add a work order against a request that was
            //in the browser and the remove the assoiciation. We make the standalone request
            //appear in the work order browser only.
            Fill(status, state, requestedById, dateCreatedStart, dateCreatedEnd, serviceRequested, true);
            // The filter runs on a copy, because _data is cleared before the merge that would
            // otherwise empty the view.
            var dv = new DataView(DataTable.Copy());
            //don't add a request to the grid if the status isn't defined in Pending, Accepted, Rejected
            //(we don't have 'cancelled', 'NotSet' status code how come?)
            dv.RowFilter = "state <> '(none)'";
            // Only rows passing the state filter are put back.
            _data.Clear();
            _data.Merge(dv.ToTable());
        }

        /// <summary>
        /// Replaces the loaded data with the rows for the item about to be deleted.
        /// </summary>
        public void GetServiceRequestToDelete(Guid itemId)
        {
            _data = _adapter.FillByItemIdToDelete(itemId);
        }

        public void GetByServiceRequestId(Guid serviceRequestId)
        {
            _data = _adapter.FillByServiceRequestId(serviceRequestId);
        }

        #endregion Methods 
    }
}
