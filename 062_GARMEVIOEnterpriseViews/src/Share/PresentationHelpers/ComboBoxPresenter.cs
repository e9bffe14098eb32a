using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers {

    /// <summary>
    /// Fills a WinForms ComboBox with Guid and text pairs from a shared list, optionally led by a
    /// blank Guid.Empty item.
    /// </summary>
    public class ComboBoxPresenter : IDisposable {

        #region Fields

        private IListItem _list;
        private readonly ComboBox _box;
        private readonly bool _blankRow;

        /// <summary>
        /// Indicates when the data source of the combo box is dirty.
        /// </summary>
        private bool _isDirty;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the List for agreegating items to comboboxes.
        /// </summary>
        /// <value>The List.</value>
        public IListItem List {
            get {
                return _list;
            }
            set {
                _list = value;
                BindComboBox();
            }
        }

        /// <summary>
        /// Gets the Box hold by this transformer.
        /// </summary>
        /// <value>The Box.</value>
        public ComboBox Box {
            get {
                return _box;
            }
        }

        #endregion Properties

        #region Constructors

        public ComboBoxPresenter(IListItem collection, ComboBox control, bool addBlankRow) {
            _list = collection;
            _box = control;
            _blankRow = addBlankRow;
            BindComboBox();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// With a blank row, index 0 is the blank item and reads as null; without one, only -1
        /// reads as null.
        /// </summary>
        public Guid? SelectedValue {
            get {
                if (_blankRow) {
                    return _box.SelectedIndex > 0 ? new Guid?(((KeyValuePair<Guid, string>)_box.SelectedItem).Key) : null;
                } else
                    return _box.SelectedIndex > -1 ? new Guid?(((KeyValuePair<Guid, string>)_box.SelectedItem).Key) : null;
            }
            set {
                if (!value.HasValue) {
                    // An empty box is left alone, since setting index 0 would throw.
                    if (_box.Items.Count == 0) {
                        return;
                    }
                    if (_blankRow) {
                        _box.SelectedIndex = 0;
                    }
                    else {
                        _box.SelectedIndex = -1;
                    }
                }
                else if (_list != null) {

                    var findResults = new DataView(_list.DataTable);
                    // The Guid is wrapped in braces and converted so the DataView filter compares
                    // Guids, not strings.
                    findResults.RowFilter = $"{_list.ValueMember} = CONVERT('{{{value.ToString()}}}', 'System.Guid')";
                    // Guid.Empty counts as found when a blank row exists, because the blank item
                    // carries that key.
                    if (findResults.Count > 0 || (_blankRow && value == Guid.Empty)) {
                        foreach (var kvp in _box.Items) {
                            //Must cast it to compare, if no cast then will compare with a generic instance object, allways false.
                            var item = (KeyValuePair<Guid, string>)kvp;
                            if (item.Key.Equals(value))
                                _box.SelectedItem = item;
                        }
                    }
                    else {
                        //Add if not already added
                        string text = null;
                        try {
                            // A failed description lookup is logged and the pair is added with
                            // null text rather than failing the selection.
                            text = _list.GetDescription(value.Value);
                        }
                        catch (Exception ex) {
                            Ioc.Resolve<ILog>().Error(ex);
                        }

                        var kvp = new KeyValuePair<Guid, string>(value.Value, text);
                        if (_box.Items.Contains(kvp))
                            _box.SelectedItem = kvp;
                        else {
                            // A value missing from the loaded rows is appended so it can be shown;
                            // the box is flagged dirty so Clean can rebuild it from the list
                            // alone.
                            _box.Items.Add(kvp);
                            _box.SelectedItem = kvp;
                            _isDirty = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cleans the ComboBox control of the dirty state.
        /// </summary>
        public void Clean() {
            if (_isDirty) {
                BindComboBox();
                _isDirty = false;
            }
        }

        public void InsertKeyValuePairAt(Guid value, string key, int index) {
            _box.Items.Insert(index, new KeyValuePair<Guid, string>(value, key));
        }

        private void BindComboBox() {
            BindComboBox(false);
        }

        /// <summary>
        /// The list is filled with its top 25 entries when it is empty or a reload is forced; the
        /// items are then rebuilt from its rows.
        /// </summary>
        private void BindComboBox(bool ForceReload) {
            _box.Items.Clear();

            if (_list == null) {
                return;
            }

            //If is empty so request the list based on the ListItem.
            if (_list.DataTable.Rows.Count == 0 || ForceReload) {
                //Retrieve the information from the top 25
                _list.Fill(null, true, ListOptions.All, true);
            }

            List<object> items = new List<object>();

            //Add a blank item if required, the selected property is avaialable too
            if (_blankRow) {
                items.Add(new KeyValuePair<Guid, string>(Guid.Empty, string.Empty));
            }

            //Build a dollection of keyvalue pairs from the dataview.
            foreach (DataRow row in _list.DataTable.Rows) {
                // Each row must hold a Guid in the value column and a string in the display
                // column, otherwise the casts throw.
                items.Add(new KeyValuePair<Guid, string>((Guid)row[_list.ValueMember], (string)row[_list.DisplayMember]));
            }

            _box.Items.AddRange(items.ToArray());

            //Set the View and Value member
            _box.DisplayMember = "value";
            _box.ValueMember = "key";

        }

        public void ReloadComboBox() {
            //Backup current value
            var currentValue = SelectedValue;
            // The selection is read before the items are cleared and applied again afterwards,
            // re-adding it if the refreshed list no longer contains it.
            BindComboBox(true);
            //Restore current value
            SelectedValue = currentValue;
        }

        #endregion Methods

        /// <summary>
        /// Disposes both the list and the ComboBox, so the box must not be used after the presenter
        /// is disposed.
        /// </summary>
        public void Dispose() {
            ((IDisposable)_list)?.Dispose();
            _box?.Dispose();
        }
    }
}
