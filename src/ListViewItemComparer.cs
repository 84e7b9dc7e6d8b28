using System;
using System.Collections;
using System.Windows.Forms;

// Implements the manual sorting of items by columns.
class ListViewItemComparer : IComparer
{
    private int col;
    private System.Windows.Forms.SortOrder order;

    public ListViewItemComparer()
    {
        col = 0;
        order = System.Windows.Forms.SortOrder.Ascending;
    }
    public ListViewItemComparer(int column, System.Windows.Forms.SortOrder order)
    {
        col = column;
        this.order = order;
    }
    /// <summary>
    /// Order of attempts is number, then date, then culture-sensitive text.
    /// </summary>
    public int Compare(object x, object y)
    {
        int returnVal = 0;
        // Determine whether the column is numerical or date.

        // Compare the two items 
        try //convert to double if it is number
        {
            // Both texts must parse as numbers for a numeric sort. Any failure, including a column
            // index past the subitems, drops to the date attempt. This makes "10" sort after "9"
            // (1 against -1), where plain text would put "10" first.
            double firstval = Convert.ToDouble((x as ListViewItem).SubItems[col].Text);
            double secondval = Convert.ToDouble((y as ListViewItem).SubItems[col].Text);
            // If either value is NaN, every comparison is false and the result stays 0.
            if (firstval > secondval)
                returnVal = 1;
            else if (firstval < secondval)
                returnVal = -1;
            else if (firstval == secondval)
                returnVal = 0;

            // Determine whether the sort order is descending.
            if (order != System.Windows.Forms.SortOrder.Ascending)
                returnVal *= -1;
        }
        catch // convert to DateTime if text is date
        {
            try
            {
                DateTime firstval = DateTime.Parse((x as ListViewItem).SubItems[col].Text);
                DateTime secondval = DateTime.Parse((y as ListViewItem).SubItems[col].Text);
                // Ticks are compared, so on the same day the time decides the order.
                returnVal = DateTime.Compare(firstval, secondval);  // if day of the date is the same then next condition is the time
            }
            catch
            {
                //probably the value of firstval and secondval is string
               returnVal = String.Compare((x as ListViewItem).SubItems[col].Text, (y as ListViewItem).SubItems[col].Text);
            }// Determine whether the sort order is descending.
            if (order == System.Windows.Forms.SortOrder.Descending)
            // Invert the value returned by compare.
                returnVal *= -1;
        }
        return returnVal;
    }
}
