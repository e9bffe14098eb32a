using System;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public partial class TWEntityCentersCodesController
    {
        /// <summary>
        /// A new entity keeps the chosen cost center; the codes are offered again with the
        /// record's default code, and a code the list no longer holds is cleared.
        /// </summary>
        private void OnEntityChanged(object sender, EventArgs e)
        {
            ResetCodes();
        }

        /// <summary>
        /// Codes are narrowed to the newly chosen cost center. Setting the same center again
        /// changes nothing.
        /// </summary>
        private void OnCostCenterChanged(object sender, EventArgs e)
        {
            if (CostCenterId == _lastCostCenter)
            {
                return;
            }
            _lastCostCenter = CostCenterId;
            ResetCodes();
        }

        private void ResetCodes()
        {
            CodesCombo.SearchProvider = new CodesByCenterAndDefaultIdSearchProvider(CostCenterId, DefaultCostCodeId);
            // The provider looks codes up by center, so a selection is checked only once a center
            // is chosen.
            if (CostCenterId.HasValue && !CostCodeSelectionStillValid())
            {
                CostCodeId = null;
            }
        }
    }
}
