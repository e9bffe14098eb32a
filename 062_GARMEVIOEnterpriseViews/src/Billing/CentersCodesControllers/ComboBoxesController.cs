/*
 * Keeps the cost code box's search provider in step with the cost center box. The constructor
 * subscribes to center changes and builds a provider for the current center; every later change,
 * and every ReloadLists call, replaces it with a new provider for the selected center. Dispose
 * must be called to detach the handler from the center box.
 */
using System;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers
{
    /// <summary>
    /// Links a cost center box to a cost code box: the codes offered are those of the chosen
    /// center. useCache and initialCostCode are handed on to the codes search.
    /// </summary>
    public class ComboBoxesController : ICentersCodesController
    {
        private readonly ListSearchComboBox _centers;
        private readonly ListSearchComboBox _codes;
        private readonly bool _useCache;
        private readonly TWKeyValuePair _initialCostCode;

        public ComboBoxesController(ListSearchComboBox centers, ListSearchComboBox codes, bool useCache, TWKeyValuePair initialCostCode)
        {
            _centers = centers;
            _codes = codes;
            _useCache = useCache;
            _initialCostCode = initialCostCode;

            _centers.SelectedIdChanged += CentersSelectedIdChanged;
            // Builds the first provider here, so the codes box is filtered even before the user
            // changes the center.
            ResetCostCodesSearchProvider(_centers.SelectedId);
        }

        public Guid? CostCenter
        {
            get => _centers.SelectedId;
            set => _centers.SelectedId = value;
        }

        public Guid? CostCode
        {
            get => _codes.SelectedId;
            set => _codes.SelectedId = value;
        }

        /// <summary>
        /// Callers may pass any center id, not only the selected one; the next center change
        /// replaces the provider again.
        /// </summary>
        public void ResetCostCodesSearchProvider(Guid? costCenterId)
        {
            _codes.SearchProvider = new CodesByCenterSearchProvider(costCenterId, _useCache, _initialCostCode);
        }

        public void ReloadLists()
        {
            ResetCostCodesSearchProvider(_centers.SelectedId);
        }

        public void Dispose()
        {
            _centers.SelectedIdChanged -= CentersSelectedIdChanged;
        }

        private void CentersSelectedIdChanged(object sender, EventArgs e)
        {
            ResetCostCodesSearchProvider(_centers.SelectedId);
        }
    }
}
