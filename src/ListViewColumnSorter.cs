using System;
using System.Collections.Generic;
using System.Windows.Forms;

// Paints menu item backgrounds transparent, whether selected or not
public class TransparentMenuRenderer : ToolStripProfessionalRenderer
{
    protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
    {
        var boundsRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, e.Item.Size);
        var color = System.Drawing.Color.Transparent;

        using (var brush = new System.Drawing.SolidBrush(color))
            e.Graphics.FillRectangle(brush, boundsRect);
    }
}

namespace PelmeRix
{
    public class ListViewColumnSorter : System.Collections.IComparer
    {
        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int m_intColumnToSort;

        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder m_OrderOfSort;

        /// <summary>
        /// Case insensitive comparer object
        /// </summary>
        private ImageTextComparer m_FirstObjectCompare;


        /// <summary>
        /// Case insensitive comparer object
        /// </summary>
        private NumberCaseInsensitiveComparer m_ObjectCompare;

        /// <summary>
        /// Class constructor.  Initializes various elements
        /// </summary>
        public ListViewColumnSorter()
        {
            // Initialize the column to '0'
            m_intColumnToSort = 0;

            // Initialize the sort order to 'ascending'
            m_OrderOfSort = SortOrder.Ascending;

            // Initialize the CaseInsensitiveComparer object
            m_ObjectCompare = new NumberCaseInsensitiveComparer();
            m_FirstObjectCompare = new ImageTextComparer();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the sorted column of the two items as dates, or as text when they are not dates.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>1 if x > y
        ///          -1 if x < y
        ///           0 if x = y</returns>
        public int Compare(object x, object y)
        {
            int intCompareResult;

            try
            {
                DateTime subX1 = DateTime.Parse(((ListViewItem)x).SubItems[m_intColumnToSort].Text);
                DateTime subY1 = DateTime.Parse((((ListViewItem)y).SubItems[m_intColumnToSort].Text));
                intCompareResult = DateTime.Compare(subX1, subY1);
            }
            catch
            {
                intCompareResult = String.Compare((((System.Windows.Forms.ListViewItem)x).SubItems[m_intColumnToSort].Text), (((System.Windows.Forms.ListViewItem)y).SubItems[m_intColumnToSort].Text));
            }
            // Calculate correct return value based on object comparison
            if (m_OrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                intCompareResult = (intCompareResult) * (-1);
            }

            return intCompareResult;
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation.
        /// </summary>
        public int SortColumn
        {
            set
            {
                m_intColumnToSort = value;
            }
            get
            {
                return m_intColumnToSort;
            }
        }

        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        public SortOrder Order
        {
            set
            {
                m_OrderOfSort = value;
            }
            get
            {
                return m_OrderOfSort;
            }
        }

        /// <summary>
        /// Sorts on the clicked column: ascending, or descending when it is already sorted ascending on that column.
        /// </summary>
        public void SortBy(int intColumn)
        {
            m_OrderOfSort = (intColumn == m_intColumnToSort && m_OrderOfSort == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
            m_intColumnToSort = intColumn;
        }

    }
}
