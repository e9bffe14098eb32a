/*
 * Extends the grid so cells can be edited with a list-search combo box, either one cell at a time
 * through BindListSearch or per column through controllers keyed by the text column key. A column
 * controller is bound to a cell just before the cell activates and unbound before it deactivates.
 * When both a cost-center and a cost-code column are registered, activating a code cell first
 * narrows the code search to that row's center. Per-cell editors are kept so they can be disposed
 * when the layout initializes again.
 */
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers {

    public class ListSearchUltraGrid : UltraGrid {

        #region Fields

        /// <summary>
        /// Editors created by BindListSearch, disposed together with their editing and rendering
        /// controls on each layout initialization.
        /// </summary>
        private List<UltraControlContainerEditor> _currentCellEditors = new List<UltraControlContainerEditor>();
        /// <summary>
        /// Keyed by text column key, because an activated cell is looked up by its column key;
        /// binding the same text column twice throws on Add.
        /// </summary>
        private Dictionary<string, ListSearchGridCellsController> _listSearchCellControllers = new Dictionary<string, ListSearchGridCellsController>();
        private ListSearchComboBox _centersBox;
        private ListSearchComboBox _codesBox;
        /// <summary>
        /// Key of the center id column, read from the row of an activated code cell.
        /// </summary>
        private string _centersIdKey;
        /// <summary>
        /// Stays null until both a center and a code column are bound, which leaves code searches
        /// unfiltered by center.
        /// </summary>
        private ComboBoxesController _comboBoxesController;

        #endregion Fields

        #region Methods

        /// <summary>
        /// The combo box writes SelectedId into the cell value while editing, and the text renderer
        /// draws the cell otherwise; the returned binding ties both to the column key and list
        /// type.
        /// </summary>
        public ListSearchGridCellBinding BindListSearch(UltraGridRow row, string columnKey, ListType listType,
                bool editEnabled = true, IListSearchProvider searchProviderOverride = null) {
            var cell = row.Cells[columnKey];

            var comboBox = new ListSearchComboBox();
            comboBox.ListType = listType;
            comboBox.Enabled = editEnabled;
            // Selection is set before the editor is attached, so the combo box starts at the
            // cell's current id.
            SetComboBoxSelection(cell, comboBox, searchProviderOverride);

            var editor = new UltraControlContainerEditor();
            editor.EditingControl = comboBox;
            editor.EditingControlPropertyName = "SelectedId";
            editor.ApplyOwnerAppearanceToEditingControl = true;
            editor.RenderingControl = new ListSearchComboTextRenderer(comboBox, cell);
            editor.RenderingControlPropertyName = "Text";
            editor.ApplyOwnerAppearanceToRenderingControl = true;

            _currentCellEditors.Add(editor);

            cell.EditorComponent = editor;

            var binding = new ListSearchGridCellBinding(columnKey, listType, cell, comboBox);

            return binding;
        }

        public void BindListSearchColumn(string idColumnKey, string textColumnKey, ListType listType) {

            var cellController = new ListSearchGridCellsController(idColumnKey, textColumnKey, listType);
            if (listType == ListType.CostCenters) {
                _centersBox = cellController.ComboBox;
                _centersIdKey = idColumnKey;
            }
            if (listType == ListType.CostCodes) {
                _codesBox = cellController.ComboBox;
            }

            // Recreated whenever either column type is bound once both exist, so binding a second
            // center or code column replaces the controller with the latest boxes.
            if (_centersBox != null && _codesBox != null) {
                _comboBoxesController = new ComboBoxesController(_centersBox, _codesBox, false, null);
            }

            _listSearchCellControllers.Add(textColumnKey, cellController);
        }

        public void ShowDropDownArrowsOnHover() {
            MouseEnterElement += ShowDownArrowOnMouseEnter;
            MouseLeaveElement += HideDownArrowOnMouseLeave;
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e) {
            // Editors from earlier BindListSearch calls are disposed before the base layout logic
            // runs.
            DiposeExistingCellEditors();

            base.OnInitializeLayout(e);
        }

        private void DiposeExistingCellEditors() {
            foreach (var cellEditor in _currentCellEditors) {
                cellEditor.EditingControl.Dispose();
                cellEditor.RenderingControl.Dispose();
                cellEditor.Dispose();
            }

            _currentCellEditors.Clear();
        }

        private static void SetComboBoxSelection(UltraGridCell cell, ListSearchComboBox comboBox, IListSearchProvider searchProviderOverride) {
            // A null override keeps the combo box's existing provider.
            comboBox.SearchProvider = searchProviderOverride ?? comboBox.SearchProvider;
            // DBNull maps to no selection; any other value is cast to Guid, so a non-Guid value
            // throws.
            comboBox.SelectedId = cell.Value == DBNull.Value
                ? (Guid?)null
                : (Guid?)cell.Value;
        }

        protected override void OnBeforeCellActivate(CancelableCellEventArgs e) {
            base.OnBeforeCellActivate(e);

            // Skipped if the base handling cancelled activation; the center filter is applied
            // before Bind so the code search already uses it.
            if (!e.Cancel) {
                var cellController = TryGetCellController(e.Cell);
                SetCostCenterForCostCodeSearch(cellController, e.Cell);
                cellController?.Bind(e.Cell);
            }
        }

        protected override void OnBeforeCellDeactivate(CancelEventArgs e) {
            base.OnBeforeCellDeactivate(e);
            if (!e.Cancel) {
                // The cell being left is taken from ActiveCell; a null controller means nothing to
                // unbind.
                var cellController = TryGetCellController(this.ActiveCell);
                cellController?.Unbind();
            }
        }

        private void HideDownArrowOnMouseLeave(object sender, UIElementEventArgs e) {
            // Only cells whose editor is a container editor rendered by a list-search text
            // renderer react; other elements are ignored.
            var uiElement = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (uiElement != null) {
                var control = uiElement.EditorComponent as UltraControlContainerEditor;
                if (control != null) {
                    var comboBox = control.RenderingControl as ListSearchComboTextRenderer;
                    if (comboBox != null) {
                        comboBox.HideDropDownArrow();
                    }
                }
            }
        }

        private void ShowDownArrowOnMouseEnter(object sender, UIElementEventArgs e) {
            var uiElement = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (uiElement != null) {
                var control = uiElement.EditorComponent as UltraControlContainerEditor;
                if (control != null) {
                    var comboBox = control.RenderingControl as ListSearchComboTextRenderer;
                    if (comboBox != null) {
                        comboBox.ShowDropDownArrow();
                    }
                }
            }
        }

        private ListSearchGridCellsController TryGetCellController(UltraGridCell cell) {
            ListSearchGridCellsController cellController = null;

            if (cell != null) {
                // A null cell or a column without a registered controller yields null, which
                // callers skip with null-conditional calls.
                _listSearchCellControllers.TryGetValue(cell.Column.Key, out cellController);
            }

            return cellController;
        }

        /// <summary>
        /// Only code columns are affected, and only once a center column is bound as well; a row
        /// whose center is DBNull keeps the current code search provider.
        /// </summary>
        private void SetCostCenterForCostCodeSearch(ListSearchGridCellsController controller, UltraGridCell cell) {
            if (controller != null && controller.ListType == ListType.CostCodes && _comboBoxesController != null) {
                var centerValue = cell.Row.Cells[_centersIdKey];
                if (centerValue != null) {
                    if (centerValue.Value != DBNull.Value) {
                        var centerId = (Guid)centerValue.Value;
                        _comboBoxesController.ResetCostCodesSearchProvider(centerId);
                    }
                }
            }
        }

        #endregion Methods
    }
}
