using System;
using System.Collections;
using System.Windows.Forms;

namespace GARMEVIO.Enterprise.Views
{
    public class ListViewColumnSorter : IComparer
    {
        public int ColumnNumber { get; set; }
        public SortOrder SortOrder { get; set; }

        public ListViewColumnSorter(int columnNumber = 0, SortOrder order = SortOrder.None)
        {
            ColumnNumber = columnNumber;
            SortOrder = order;
        }

        public int Compare(object object_x, object object_y)
        {
            var item_x = object_x as ListViewItem;
            var item_y = object_y as ListViewItem;

            var text_x = item_x.SubItems.Count > ColumnNumber ? item_x.SubItems[ColumnNumber].Text : "";
            var text_y = item_y.SubItems.Count > ColumnNumber ? item_y.SubItems[ColumnNumber].Text : "";

            int returnVal;

            // See if it is numbers
            double double_x, double_y;
            if (double.TryParse(text_x, out double_x) && double.TryParse(text_y, out double_y))
            {
                returnVal = double_x.CompareTo(double_y);
            }
            // See if it is dates
            else
            {
                DateTime date_x, date_y;
                if (DateTime.TryParse(text_x, out date_x) && DateTime.TryParse(text_y, out date_y))
                {
                    returnVal = date_x.CompareTo(date_y);
                }
                else
                {
                    returnVal = text_x.CompareTo(text_y);
                }
            }

            //Determine whether the sort order is ascending.
            if (SortOrder == SortOrder.Ascending)
            {
                //Ascending sort is selected, return normal result of compare operation.

                return returnVal;
            }
            else if (SortOrder == SortOrder.Descending)
            {
                //Descending sort is selected, return negative result of compare operation.
                return (-returnVal);
            }
            else
            {
                //No sort order is selected, treat items as equal.
                return 0;
            }
        }
    }
}
