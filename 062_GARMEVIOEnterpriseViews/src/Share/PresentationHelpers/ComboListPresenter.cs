/*
 * Fills a combo box with key/value entries for one list type, adds an optional blank row and an
 * optional new row, and reloads instances when the ListItemAddedSubject singleton reports a
 * change. Creating the control runs Load, which sets the drop-down style, fetches the entries
 * through ListItemFactory into ItemsList and calls Bind to rebuild Items. List-change
 * notifications take effect only after that first load, and Reload restores the previous
 * SelectedValue by id. TryAddItem looks up one row by id and selects it, or turns the box pink
 * when the id is not found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Interfaces;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers
{
    [DefaultProperty("ListType")]
    public partial class ComboListPresenter : ComboBox, IListItemAddedObserver
    {
        #region Design Time Properties

        [Category("List Settings")]
        public bool AddNewOption { get; set; }

        [Category("List Settings")]
        public bool AddBlankOption { get; set; }

        [Category("List Settings")]
        public bool ReadOnly { get; set; }

        [Category("List Settings")]
        public ListType ListType { get; set; }

        #endregion

        /// <summary>
        /// Bind's source. It holds only the loaded entries, while Items also carries the blank and
        /// new rows, so the indexes in the two lists can differ by up to two.
        /// </summary>
        private List<TWKeyValuePair> ItemsList { get; set; }

        private bool AddNewRowSelected
        {
            get
            {
                if (this.SelectedItem == null)
                    return false;

                // The new row is the plain NEW_ITEM_KEY string, so it is recognised by its text
                // and not by its type.
                return string.CompareOrdinal(this.SelectedItem.ToString(), NEW_ITEM_KEY) == 0;
            }
        }

        protected virtual bool BlankRowSelected
        {
            // Bind inserts the blank row last at index 0, so with AddBlankOption index 0 is the
            // blank row even when AddNewOption is also set.
            get { return this.SelectedIndex == 0 && this.AddBlankOption; }
        }

        protected virtual bool OverrideDropDownStyle
        {
            get
            {
                return false;
            }
        }

        protected virtual ComboBoxStyle ComboBoxDropDownStyle
        {
            get
            {
                return ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// True only while a notification-driven Reload runs. Handlers of selection events raised
        /// during that reload can use it to tell the reload apart from a user change.
        /// </summary>
        public bool ListChanging { get; private set; }

        public Guid? SelectedValue
        {
            get
            {
                // Returns null for the blank row, the new row or no selection. Every other item
                // Bind adds comes from ItemsList, so the cast holds.
                if (BlankRowSelected || AddNewRowSelected || this.SelectedItem == null)
                {
                    return null;
                }
                return ((TWKeyValuePair)this.SelectedItem).Value;
            }
            set
            {
                // Null clears both the typed text and the selection, which the getter then reports
                // as null.
                if (value == null)
                {
                    this.Text = string.Empty;
                    this.SelectedIndex = -1;
                }
                else if (this.ItemsList != null)
                {
                    // An id not found in ItemsList, or a list never filled, leaves the current
                    // selection unchanged.
                    foreach (var item in this.ItemsList)
                    {
                        if (item.Value.Equals(value))
                        {
                            // Selecting the ItemsList object works because Bind added those same
                            // objects to Items.
                            this.SelectedItem = item;
                            break;
                        }
                    }
                }
            }
        }

        public void ListChangedNotification(object sender, ListType? e)
        {
            // Skips notifications it raised itself, any that arrive before the first successful
            // load, and those for an unrelated list type. Because && binds tighter than ||, a null
            // type always passes and reloads. Example: a Locations box reloads on Locations or on
            // any type for which ListUtility.IsSubset(e.Value, Locations) is true.
            if (sender == this || !_loaded
            || e.HasValue && ListType != e.Value && !ListUtility.IsSubset(e.Value, ListType))
            {
                return;
            }
            this.ListChanging = true;
            this.Reload();
            this.ListChanging = false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Search runs only for an unresolved entry, meaning text with no selected item, when
            // focus leaves.
            if (this.SelectedIndex == -1)
            {
                Search();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Return and Tab run Search after the base handler has processed the key.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Search();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Sets BackColor back to white, which clears the pink set by IndicateInvalidSelection.
            IndicateValidSelection();
        }

        protected virtual void Initialize()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            // Bind sets this flag while it rebuilds Items, so an OnCreateControl that runs during
            // a rebuild skips Load.
            if (!_disableInitialLoadEvents)
            {
                Load(ListType);
            }
            base.OnCreateControl();
        }

        protected void Bind()
        {
            _disableInitialLoadEvents = true;
            Items.Clear();
            BeginUpdate();
            foreach (var item in ItemsList)
            {
                Items.Add(item);
            }

            // The new row is inserted at 0 before the blank row. With both options the order is
            // blank, new, then the list, so three entries give five Items with the first real
            // entry at index 2.
            if (AddNewOption)
                Items.Insert(0, NEW_ITEM_KEY);

            if (AddBlankOption)
                Items.Insert(0, BLANK_ITEM_KEY);

            EndUpdate();
            _disableInitialLoadEvents = false;
        }

        public void Load(ListType type)
        {
            // The type is stored first so that a later Reload fetches the same list.
            ListType = type;
            if (OverrideDropDownStyle)
            {
                DropDownStyle = ComboBoxDropDownStyle;
            }
            else
            {
                DropDownStyle = ReadOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }

            // An unsupported type or AddNewOption greys the box and fetches nothing, which leaves
            // ItemsList and _loaded unchanged. Only the seven types in IsSupported are fetched.
            if (!IsSupported(type) || AddNewOption)
            {
                BackColor = System.Drawing.Color.LightGray;
            }
            else if (!DesignMode)
            {
                // The using block disposes the list item right after ToKvpList, so only the
                // key/value list outlives it.
                using (var item = ListItemFactory.GetListItem(type))
                {
                    item.ResetList();
                    ItemsList = item.ToKvpList();
                }
                NewListLoaded();
            }
        }

        private void NewListLoaded()
        {
            Bind();
            // _loaded becomes true only here, and that lets ListChangedNotification start acting.
            _loaded = true;
        }

        internal void Reload()
        {
            // The id is read before Load rebuilds Items and set back afterwards. If the id is not
            // in the new list, the setter leaves whatever selection the rebuild left.
            var selectedValue = SelectedValue;
            Load(ListType);
            SelectedValue = selectedValue;
        }

        #region List Control

        private static bool IsSupported(ListType listType)
        {
            return listType == ListType.Vendors || 
                listType == ListType.Employees ||
                listType == ListType.CostCenters ||
                listType == ListType.CostCodes || 
                listType == ListType.Locations ||
                listType == ListType.StockLocations ||
                listType == ListType.TransferrableEntities;
        }

        protected void RemoveAllItems()
        {
            //Loop through them in reverse since we are removing items
            for (var i = this.Items.Count-1; i >= 0; --i)
            {
                this.Items.Remove(this.Items[i]);
            }
        }

        private void TryAddItem(Guid id)
        {
            if (id == Guid.Empty)
            {
                return;
            }
            // Fills a fresh list item with ListOptions.All and looks the id up in it. A missing
            // row marks the box invalid.
            IListItem listItem = ListItemFactory.GetListItem(ListType);
            listItem.Fill(null, true, ListOptions.All, true);
            var drRow = listItem.GetById(id);
            if (drRow == null)
            {
                IndicateInvalidSelection();
                return;
            }
            // The display text and the Guid come from the columns the list item names as
            // DisplayMember and ValueMember.
            TWKeyValuePair addend = new TWKeyValuePair(drRow[listItem.DisplayMember].ToString(), (Guid)drRow[listItem.ValueMember]);
            TryAddItem(addend, select: true);
        }

        private void IndicateInvalidSelection()
        {
            // Clears the selection and text and turns the box pink. The next selection change
            // turns it white again.
            SelectedIndex = -1;
            BackColor = System.Drawing.Color.Pink;
            Text = string.Empty;
        }

        private void IndicateValidSelection()
        {
            BackColor = System.Drawing.Color.White;
        }

        private void TryAddItem(TWKeyValuePair addend, bool select)
        {
            if (object.Equals(null, addend))
            {
                return;
            }
            // The item joins ItemsList, so it survives later Binds but not a Load, which replaces
            // ItemsList. Selecting the same object finds it in the rebuilt Items.
            ItemsList.Add(addend);
            Bind();
            if (select)
            {
                SelectedItem = addend;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Class Construction/Destruction

        private bool _loaded;
        private bool _disableInitialLoadEvents;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The plain strings that Bind inserts as the new and blank rows.
        /// </summary>
        private const string NEW_ITEM_KEY = " < NEW > ";
        internal const string BLANK_ITEM_KEY = " ";

        public ComboListPresenter() 
        {
            // These defaults (read-only, blank row, StockLocations) apply before the designer or
            // caller sets properties.
            ReadOnly = true;
            AddBlankOption = true;
            Initialize();
            // The subject holds only a WeakReference, so registering does not keep a disposed
            // control alive.
            ListItemAddedSubject.Instance.Register(this);
            ListType = ListType.StockLocations;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
