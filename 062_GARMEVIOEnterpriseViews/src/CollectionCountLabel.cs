/*
 * Shows a caption followed by a number in a single label. The number can be set through Count, or
 * kept in step with an UltraGrid once Watch has been called. After that, each Invalidated event
 * from the grid recounts its rows on the control's own thread. Every change to Caption or Count
 * rewrites the label as the trimmed caption, a space, then the number. The file also defines
 * ComboBoxItem, which pairs a display object with a value object.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views
{
    public partial class CollectionCountLabel : UserControl
    {
        /// <summary>
        /// Shown until Caption is set. UpdateDisplay trims it, so trailing spaces here do not
        /// double the gap before the number.
        /// </summary>
        private string _caption = "Lorem Ipsum Dolem:";
        private int _count;
        /// <summary>
        /// Stays null until Watch is called, and UltraGrid_Changed reads it.
        /// </summary>
        UltraGrid _grid;

        [Browsable(true)]
        [Category("Appearance")]
        [Description("The text that descibed the what value is represented by the count.")]
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                UpdateDisplay();
            }
        }

        [Browsable(true)]
        [Category("Data")]
        public ICollection Collection
        {
            // Only a null assignment has an effect: it resets the count to zero. A non-null
            // collection leaves the count as it is.
            set 
            {
                if (value == null)
                {
                    Count = 0;
                    UpdateDisplay();
                }
            }
        }

        public int? Count
        {
            get { return _count; }
            set 
            {
                // A null value is stored as 0, so the getter never returns null.
                _count = value == null ? 0 : (int)value;
                UpdateDisplay();
            }
        }

        public CollectionCountLabel()
        {
            InitializeComponent();
        }

        private void CollectionCountLabel_Load(object sender, EventArgs e)
        {
            UpdateDisplay();
        }

        public void Watch(UltraGrid grid)
        {
            _grid = grid;
            // Each call adds another handler. A grid that was passed earlier keeps its
            // subscription.
            _grid.Invalidated += UltraGrid_Changed;
        }

        private void UltraGrid_Changed(object sender, EventArgs e)
        {
            // Invalidated may be raised off the UI thread. The handler re-enters itself through a
            // synchronous Invoke, then returns so the count is not taken twice.
            if (this.InvokeRequired)
            {
                this.Invoke (new EventHandler(UltraGrid_Changed), new Object[] { sender, e });
                return;
            }

            Count = CountRows(_grid);
            UpdateDisplay();
        }

        /// <summary>
        /// Counts only the grid's top-level rows. It skips hidden rows, filtered-out rows and
        /// group-by rows, and it does not descend into groups. Example: with five rows, one hidden
        /// and one filtered out, the result is 3.
        /// </summary>
        private static int CountRows(UltraGridBase grid)
        {
            int count = 0;

            try
            {
                // The lock only excludes other code that locks on the same grid object.
                lock (grid)
                {
                    foreach (UltraGridRow row in grid.Rows)
                    {
                        if (row.Hidden || row.IsFilteredOut || row is UltraGridGroupByRow)
                            continue;
                        count++;
                    }
                }
            }
            catch (IndexOutOfRangeException)
            {
                // Sometimes 0-based is out of range
                Errors.Submit("Can not count collection", ErrorCode.Unexpected, null, null, null);
            }

            // If the loop fails with IndexOutOfRangeException, the error is submitted and the
            // partial count gathered so far is returned.
            return count;
        }

        /// <summary>
        /// Recursively walks every band and tallies row categories into the ref counters.
        /// unfilteredRows counts non-group rows that are not filtered out.
        /// </summary>
        private void TraverseAllRowsHelper(RowsCollection rows, ref int rowsCount, ref int groupByRowsCount, ref int hiddenRows, ref int visibleRows, ref int unfilteredRows)
        {
            // Group-by rows go to groupByRowsCount and never to rowsCount or unfilteredRows, but
            // hidden and visible rows are tallied for every row. Example: one visible data row
            // with two visible child rows gives rowsCount 3 and visibleRows 3.
            foreach (UltraGridRow rowy in rows)
            {
                if (rowy is UltraGridGroupByRow)
                {
                    UltraGridGroupByRow row = (UltraGridGroupByRow)rowy;
                    groupByRowsCount++;
                }
                else
                {
                    if (!rowy.IsFilteredOut)
                        unfilteredRows++;

                    rowsCount++;
                }

                if (rowy.Hidden)
                    hiddenRows++;
                else
                    visibleRows++;

                if ((rowy.ChildBands != null))
                {
                    foreach (UltraGridChildBand childBand in rowy.ChildBands)
                    {
                        this.TraverseAllRowsHelper(childBand.Rows, ref rowsCount, ref groupByRowsCount, ref hiddenRows, ref visibleRows, ref unfilteredRows);
                    }
                }
            }
        }

        private void UpdateDisplay()
        {
            // Example: caption "Rows:" with a count of 12345 shows "Rows: 12345", with no digit
            // grouping.
            lblDisplay.Text = Caption.Trim() + " " + _count;
        }
    }

    /// <summary>
    /// ToString returns the display object's text, so list controls that render items by ToString
    /// show DisplayMember while ValueMember is carried alongside.
    /// </summary>
    class ComboBoxItem
    {
        public object DisplayMember;
        public object ValueMember;

        public ComboBoxItem() { }
        public ComboBoxItem(object displayMember, object valueMember)
        {
            DisplayMember = displayMember;
            ValueMember = valueMember;
        }

        public override string ToString()
        {
            return DisplayMember.ToString();
        }
    }
}
