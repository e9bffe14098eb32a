/*
 * Queries the current user's stockpoint for low stock levels. Both queries use TWUser's current
 * stockpoint and organization. A failure triggers a debug assertion and is submitted as an
 * unexpected error, but it is not rethrown.
 */
using System.Collections.Generic;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Business.LowLevels
{
    public class StockLevelsView
    {
        private readonly IStockpointDataService _stockpointDataService;
        private List<StockLevelsViewDto> _levelView;
        /// <summary>
        /// This is null until GetLow succeeds, and a failed GetLow leaves the previous list in
        /// place.
        /// </summary>
        public List<StockLevelsViewDto> LevelView
        {
            get
            {
                return _levelView;
            }
        }

        public StockLevelsView()
        {
            _stockpointDataService = Ioc.Resolve<IStockpointDataService>();
        }

        /// <summary>
        /// Find out if some assets are low.
        /// </summary>
        /// <returns></returns>
        public bool AreSomeAssetsLow()
        {
            try
            {
                return _stockpointDataService.HasLowItems( TWUser.Instance.CurrentStockpointId, TWUser.Instance.OrgId );
            }
            catch( System.Exception ex )
            {
                Debug.Fail( ex.ToString() );
                Errors.Submit( ex, ErrorCode.Unexpected );
            }
            // Reached only after an error, so a failure is reported as "nothing is low".
            return false;
        }

        public void Refresh()
        {

        }


        public void GetLow()
        {
            try
            {
                Refresh();
                // Replaces the whole list with the service result.
                _levelView = _stockpointDataService.GetLow( TWUser.Instance.CurrentStockpointId, TWUser.Instance.OrgId );
            }
            catch( System.Exception ex )
            {
                Debug.Fail( ex.ToString() );
                Errors.Submit( ex, ErrorCode.Unexpected );
            }
        }
    }
}
