using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers
{
    /// <summary>
    /// Builds the controller that links a cost center choice to its cost codes: for a pair of
    /// combo boxes, or for the costCenterId/costCodeId columns of a grid.
    /// </summary>
    public static class CentersCodesControllerFactory
    {
        public static ICentersCodesController Create(ListSearchComboBox centers, ListSearchComboBox codes, bool useCache, TWKeyValuePair initialCostCode)
        {
            return new ComboBoxesController(centers, codes, useCache, initialCostCode);
        }

        /// <summary>
        /// The grid's costCenterId and costCodeId columns get the cost center and cost code lists
        /// as their drop-downs, so the cells show names and are picked from the lists.
        /// </summary>
        public static void Create(UltraGrid grid)
        {
            grid.InitializeLayout += (sender, e) =>
            {
                var columns = e.Layout.Bands[0].Columns;
                if (columns.Exists("costCenterId"))
                    columns["costCenterId"].ValueList = ValueListOf(ListType.CostCenters);
                if (columns.Exists("costCodeId"))
                    columns["costCodeId"].ValueList = ValueListOf(ListType.CostCodes);
            };
        }

        /// <summary>The list's active items visible at the user's stockpoint, as a value list.</summary>
        public static ValueList ValueListOf(ListType type)
        {
            var list = ListItemFactory.GetListItem(type);
            list.ResetList();
            return list.GetValueList();
        }
    }
}
