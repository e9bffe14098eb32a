/*
 * Lets one ListSearchComboBox edit a pair of grid columns, a text column and an id column in the
 * same row. The single combo, wrapped in an UltraControlContainerEditor, is moved from cell to
 * cell by Bind. Bind finds the row's id cell, loads its id into the combo and installs the editor
 * on the text cell. When the selection changes, the new id and text are written to both cells and
 * the row is committed. Unbind removes the editor again.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    internal class ListSearchGridCellsController
    {
        readonly Infragistics.Win.UltraWinEditors.UltraControlContainerEditor _editor;
        readonly ListSearchComboBox _comboBox;

        /// <summary>
        /// True only while Bind loads a cell's id, so loading does not write the same values back
        /// or commit the row.
        /// </summary>
        private bool _ignoreIdChanged = false;

        public ListSearchGridCellsController(string idColumnKey, string textColumnKey, Models.Common.E.ListType listType)
        {
            IdColumnKey = idColumnKey;
            TextColumnKey = textColumnKey;
            ListType = listType;

            _comboBox = new ListSearchComboBox();
            _comboBox.ListType = ListType;
            _comboBox.SelectedIdChanged += OnSelectedIdChanged;

            _editor = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor();
            _editor.EditingControl = _comboBox;
            // The grid reads the combo's SelectedItemText as the cell's edit value.
            _editor.EditingControlPropertyName = "SelectedItemText";
            _editor.ApplyOwnerAppearanceToEditingControl = true;
        }

        public string IdColumnKey { get; }

        public UltraGridCell IdCell { get; private set; }

        public string TextColumnKey { get; }

        public UltraGridCell TextCell { get; private set; }

        public Models.Common.E.ListType ListType { get; }

        public ListSearchComboBox ComboBox => _comboBox;

        public void Bind(UltraGridCell textCell)
        {
            Unbind();
            SetCells(textCell);

            _ignoreIdChanged = true;
            // A DBNull in the id cell means no selection.
            _comboBox.SelectedId = IdCell.Value == DBNull.Value ? (Guid?)null : (Guid?)IdCell.Value;
            _ignoreIdChanged = false;

            // The combo is enabled only when the text column allows editing.
            _comboBox.Enabled = TextCell.Column.CellActivation == Activation.AllowEdit;

            TextCell.EditorComponent = _editor;
        }

        /// <summary>
        /// Detaches the editor from the previous text cell before dropping both cell references.
        /// </summary>
        public void Unbind()
        {
            if (TextCell != null)
            {
                TextCell.EditorComponent = null;
            }
            TextCell = null;
            IdCell = null;
        }

        private void SetCells(UltraGridCell textCell)
        {
            // Only the configured text column can be bound; any other column key throws.
            if (textCell.Column.Key != TextColumnKey)
            {
                throw new ArgumentException($"Column {textCell.Column.Key} is not valid for this list item.", nameof(textCell));
            }

            TextCell = textCell;
            IdCell = textCell.Row.Cells[IdColumnKey];
        }

        private void OnSelectedIdChanged(object sender, EventArgs e)
        {
            // Writes back only while bound and not loading. An id fills the id cell and copies the
            // display text; no id stores DBNull and a null text. Row.Update then commits the row.
            if (!_ignoreIdChanged && IdCell != null)
            {
                //No need to worry about dirty cell values, self managed through this cell:id pair
                if (_comboBox.SelectedId.HasValue)
                {
                    IdCell.Value = _comboBox.SelectedId.Value;
                    TextCell.Value = _comboBox.SelectedItemText;
                }
                else
                {
                    IdCell.Value = DBNull.Value;
                    TextCell.Value = null;
                }

                IdCell.Row.Update();
            }
        }
    }
}
