/*
 * Builds a sorted list of chosen items from a search combo box, picked one at a time or several at
 * once through its browser. Both paths go through AddSelections, which adds only items whose Guid
 * is not yet listed, selects them, then resets the search box and focuses it. When
 * ListDefaultAllItems is set and the list is empty, an "<All ...>" label covers the list to show
 * that no choice means all items. The remove button is enabled on each idle event only while
 * something is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;

namespace GARMEVIO.Enterprise.Views.Share {
    public partial class ctrMultiSelectListSearch : TWUserControl {
        public ctrMultiSelectListSearch() {
            InitializeComponent();

            btnRemove.Click += RemoveFromList;
            cbxSearch.SelectedIdChanged += OnSearchSelection;
            cbxSearch.BrowserSelection += OnSearchBrowserSelection;

            // Application.Idle is static and holds this handler, so it is detached on Dispose to
            // keep the event from outliving the control.
            Application.Idle += UpdateRemoveButton;
            Disposed += (s, e) => Application.Idle -= UpdateRemoveButton;
        }

        void UpdateRemoveButton(object sender, EventArgs e) {
            btnRemove.Enabled = lbxItems.SelectedItems.Count > 0;
        }

        public ListType ListType {
            get { return cbxSearch.ListType; }
            set {
                cbxSearch.ListType = value;
                lblAllItems.Text = "<All " + value.GetDescription() + ">";
            }
        }

        public bool ListDefaultAllItems { get; set; }

        /// <summary>
        /// Returns each entry's Guid in list order, so positions match lbxItems.Items; ListIndexOf
        /// relies on this.
        /// </summary>
        public List<Guid> ListItemIds { get => lbxItems.Items.Cast<TWKeyValuePair>().Select(kvp => kvp.Value).ToList(); }

        public void SizeToFit(Size size) {
            // Width
            if (Width > size.Width) {
                // With the designer sizes, 223 - 220 + 75 gives 78, so a target width of 200 gives
                // a delta of 298 - 78 - 200 = 20, while any target of 220 or more gives 0.
                var btnRightMargin = btnRemove.Left - lbxItems.Right + btnRemove.Width;
                var widthDelta = Math.Max(0, Width - btnRightMargin - size.Width);

                cbxSearch.Width -= widthDelta;
                lbxItems.Width -= widthDelta;
                btnRemove.Left -= widthDelta;
                Width -= widthDelta;
            }

            // Height
            if (Height > size.Height) {
                var heightDelta = Height - size.Height;
                lbxItems.Height -= heightDelta;
                Height -= heightDelta;
            }

            lblAllItems.MaximumSize = new Size(lbxItems.Width, lbxItems.Height);
        }

        protected override void OnCreateControl() {
            lblAllItems.Visible = ListDefaultAllItems;
            base.OnCreateControl();
        }

        void OnSearchSelection(object sender, EventArgs e) {
            TWKeyValuePair kvp = cbxSearch.SelectedKvp;
            if (null != kvp) {
                AddSelections(() => {
                    int listIndex = ListIndexOf(kvp);
                    // Entries are matched by Guid rather than by reference, so picking an item
                    // already listed just selects it instead of adding a second copy.
                    if (listIndex < 0) listIndex = lbxItems.Items.Add(kvp);
                    lbxItems.SelectedIndex = listIndex;
                });
            }
        }

        void OnSearchBrowserSelection(object sender, ListSearchBrowserSelectionEventArgs e) {
            AddSelections(() => {
                foreach (TWKeyValuePair kvp in e.SelectedItems) {
                    if (ListIndexOf(kvp) < 0) lbxItems.Items.Add(kvp);
                    lbxItems.SelectedItems.Add(kvp);
                }
            });
        }

        void AddSelections(Action add) {
            lblAllItems.Visible = false;
            lbxItems.ClearSelected();

            add();

            cbxSearch.ClearItemsAndSelection(true);
            cbxSearch.Focus();
        }

        void RemoveFromList(object sender, EventArgs e) {
            // Removing from the highest index down keeps earlier removals from shifting the
            // positions still to be removed.
            IEnumerable<int> indices = lbxItems.SelectedIndices.Cast<int>().Reverse();
            foreach (int index in indices) {
                lbxItems.Items.RemoveAt(index);
            }

            if (0 == lbxItems.Items.Count)
                lblAllItems.Visible = ListDefaultAllItems;
        }

        int ListIndexOf(TWKeyValuePair item) {
            return ListItemIds.FindIndex(id => id == item.Value);
        }
    }
}
