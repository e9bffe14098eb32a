/*
 * Caches the service request statuses as a data set and finds rows by name. Instance builds one
 * shared copy on first use and fills it from IServiceRequestStatusViewAdapter; later callers get
 * that same object, so AddBlankRowToCollection on it changes what every caller sees. The indexer
 * maps a ServiceRequestStatus value to its row and SelectId maps a display name to its byte id;
 * both give null unless exactly one row matches.
 */
using System;
using System.Linq;

using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.Common.E;



namespace GARMEVIO.Enterprise.Business.Service
{
    public class ServiceRequestStatusesView
    {
        #region Fields (1) 

        private static ServiceRequestStatusesView _instance;

        #endregion Fields 

        #region Constructors (1) 

        public ServiceRequestStatusesView()
        {
            this.Data = new dsServiceRequestStatusesView();
        }

        #endregion Constructors 

        #region Properties (4) 

        public dsServiceRequestStatusesView.ServiceRequestStatusesViewRow this[ServiceRequestStatus val]
        {
            get
            {
                // Underscores in the enum name become spaces, so a member named A_B matches the
                // row named 'A B'.
                var rows = this.DataTable.Select("name = '" + val.ToString().Replace('_', ' ') + "'");
                return rows != null && rows.Length == 1 ? (dsServiceRequestStatusesView.ServiceRequestStatusesViewRow)rows[0] : null;

            }
        }
        public dsServiceRequestStatusesView Data { get; private set; }

        public dsServiceRequestStatusesView.ServiceRequestStatusesViewDataTable DataTable { get { return this.Data.ServiceRequestStatusesView; } }

        public static ServiceRequestStatusesView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ServiceRequestStatusesView();
                    _instance.GetServiceRequestStatusesView();
                }

                return _instance;
            }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (3) 

        public void AddBlankRowToCollection()
        {
            var row = this.Data.ServiceRequestStatusesView.NewServiceRequestStatusesViewRow();
            row.statusId = 0;
            row.name = "";
            row.parentId = 0;
            row.parentName = "";
            // Inserting at position 0 puts the blank entry ahead of all loaded statuses.
            this.DataTable.Rows.InsertAt(row, 0);
        }

        public byte? SelectId(string name)
        {
            // Single quotes are doubled so a name like it's stays a valid filter expression; a
            // null name is searched as an empty one.
            var rows = this.DataTable.Select("name = '" + (name ?? string.Empty).Replace("'", "''") + "'");
            return rows != null && rows.Length == 1 ? ((dsServiceRequestStatusesView.ServiceRequestStatusesViewRow)rows[0]).statusId : (byte?)null;
        }

        public void GetServiceRequestStatusesView()
        {
            var adapter = Ioc.Resolve<IServiceRequestStatusViewAdapter>();
            // Data is replaced outright, so a blank row added before a refill is gone afterwards.
            this.Data = adapter.Fill();
        }

        #endregion Methods 
    }
}
