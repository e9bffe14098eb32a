/*
 * Loads one master's view rows by master id from the data layer.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Master
{
    public class MasterView
    {
        /// <summary>
        /// Reads through whichever dataset is current, so a table reference taken before a reload
        /// still points to the old data.
        /// </summary>
        public dsMasterView.MasterViewDataTable DataTable { get { return MyDSMasterView.MasterView; } }
        public dsMasterView MyDSMasterView { get; private set; }

        public MasterView()
        {
            MyDSMasterView = new dsMasterView();
        }
        public void GetMasterView( Guid masterId )
        {
            var adapter = Ioc.Resolve<IdaMasterView>();

            // Replaces the dataset instead of filling the existing one.
            MyDSMasterView = adapter.FillByMasterId( masterId );
        }

        public void GetByMasterId( Guid masterId )
        {
            var adapter = Ioc.Resolve<IdaMasterView>();

            MyDSMasterView = adapter.FillByMasterId( masterId );
        }
    }
}
