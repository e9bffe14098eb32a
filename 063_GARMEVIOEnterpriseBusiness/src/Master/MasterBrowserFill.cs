using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;
using System;

namespace GARMEVIO.Enterprise.Business.Master
{
    /// <summary>
    /// Contains logic related to the MasterBrowserGrid view.
    /// </summary>
    public class MasterBrowserFill
    {
        /// <summary>
        /// The data for this view.
        /// </summary>
        private dsMasterBrowserFill _data;

        /// <summary>
        /// Gets the data.
        /// </summary>
        public dsMasterBrowserFill Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MasterBrowserFill"/> class.
        /// </summary>
        public MasterBrowserFill()
		{
			_data = new dsMasterBrowserFill();
		}

        /// <summary>
        /// Gets the masters view.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="categoryId">The category id.</param>
        /// <param name="manufacturerId">The manufacturer id.</param>
        public void GetMastersView(AssetKind? type, Guid? categoryId, Guid? manufacturerId)
        {
            var da = Ioc.Resolve<IdaMasterBrowserView>();
            Fill( () => da.GetMastersView(type, categoryId, manufacturerId));
        }

        /// <summary>
        /// Gets the masters view with vendor info.
        /// </summary>
        /// <param name="stockpointId">The stockpoint id.</param>
        /// <param name="type">The type.</param>
        /// <param name="categoryId">The category id.</param>
        /// <param name="manufacturerId">The manufacturer id.</param>
        public void GetMastersViewWithVendorInfo(Guid? stockpointId, AssetKind? type, Guid? categoryId, Guid? manufacturerId)
        {
            var da = Ioc.Resolve<IdaMasterBrowserView>();
            Fill(() => da.GetMastersViewWithVendorInfo(stockpointId, type, categoryId, manufacturerId));
        }

        /// <summary>
        /// The new data is fetched before the old set is disposed; if the fetch throws, the old
        /// data stays in place and is not disposed.
        /// </summary>
        void Fill(Func<dsMasterBrowserFill> getData)
        {
            var data = _data;
            _data = getData();
            data.Dispose();
        }
    }
}
