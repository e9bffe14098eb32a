/*
 * Links three ListSearchComboBoxes for entity, cost center and cost code. The constructor lets the
 * cost code combo select global cost codes and subscribes to selection changes on the entity and
 * cost center combos. It also gives the cost code combo a provider built from the current cost
 * center id and DefaultCostCodeId.
 */
using System;
using GARMEVIO.Enterprise.Business.Lists.Share;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    public partial class TWEntityCentersCodesController
    {
        private Guid? _lastCostCenter;

        public TWEntityCentersCodesController(ListSearchComboBox entities, ListSearchComboBox costCenters, ListSearchComboBox costCodes)
        {
            EntitiesCombo = entities;
            CentersCombo = costCenters;
            CodesCombo = costCodes;
            costCodes.AllowSelectGlobalCostCodes = true;

            EntitiesCombo.SelectedIdChanged += OnEntityChanged;
            CentersCombo.SelectedIdChanged += OnCostCenterChanged;
            // Both ids are passed as values read here. DefaultCostCodeId is still null at this
            // point, since nothing has set it yet.
            CodesCombo.SearchProvider = new CodesByCenterAndDefaultIdSearchProvider(CostCenterId, DefaultCostCodeId);

            _lastCostCenter = null;
        }

        public ListSearchComboBox EntitiesCombo { get; }

        public ListSearchComboBox CentersCombo { get; }

        public ListSearchComboBox CodesCombo { get; }

        public Guid? EntityId => EntitiesCombo.SelectedId;

        public Guid? CostCenterId
        {
            get => CentersCombo.SelectedId;
            set => CentersCombo.SelectedId = value;
        }

        public Guid? CostCodeId
        {
            get => CodesCombo.SelectedId;
            set => CodesCombo.SelectedId = value;
        }

        public Guid? DefaultCostCodeId { get; set; }

        /// <summary>
        /// True when no cost code is chosen, or when the cost code combo's current provider can
        /// still find the chosen id.
        /// </summary>
        private bool CostCodeSelectionStillValid()
        {
            if (!CostCodeId.HasValue)
            {
                return true;
            }

            var selectedKvp = CodesCombo.SearchProvider.GetKvpById(CostCodeId.Value);

            return selectedKvp != null;
        }
    }
}
