/*
 * Sorts ListView rows by one column for ColumnClick handling, in ascending order with one class
 * and descending with the other. Before comparing, each comparer scans the owning ListView once to
 * decide whether every row's cell in that column parses as an integer after thousands separators
 * are removed. If all parse, rows are ordered numerically; otherwise they are ordered by string
 * comparison. Rows with back color (247, 247, 247) are skipped by the scan and always placed last.
 * The scan result is kept in instance fields, so one instance belongs to one column and one sort.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using DevExpress.XtraEditors;
namespace selvalin
{
    #region Specialized Comparers
    //This comparer is used for ListView ColumnClick sorting, for columns that are comprised of numbers.
    public class ListViewItemComparerASC : System.Collections.IComparer
    {
        /// <summary>
        /// Index into SubItems of the column being sorted; 0 from the parameterless constructor.
        /// </summary>
        private int col;
        /// <summary>
        /// Set once any cell fails integer parsing, and never reset, so all later comparisons by
        /// this instance use string order.
        /// </summary>
        private bool notint=false;
        private bool scanned = false;
        /// <summary>
        /// Runs its scan only on the first call, using the ListView of the first item compared. An
        /// item not yet in a ListView leaves notint false.
        /// </summary>
        private void decide(ListViewItem item)
        {
            if (scanned) return;
            scanned = true;
            if (item.ListView == null) return;
            foreach (ListViewItem it in item.ListView.Items)
            {
                // Skipped rows are never parsed, so text in them cannot force string order.
                if (it.BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) continue;
                try { Convert.ToInt32(decom(it.SubItems[col].Text)); }
                catch { notint = true; return; }
            }
        }
        public ListViewItemComparerASC()
        {
            col = 0;
        }
        public ListViewItemComparerASC(int column)
        {
            col = column;
        }
        /// <summary>
        /// Strips commas so that "1,200" becomes "1200" and parses as an integer.
        /// </summary>
        private string decom(string aa)
        {
            return aa.Replace(",", "");//此函数把千分位符号“，”去掉
        }
        public int Compare(object x, object y)
        {
            try
            {
          
                // Only the first call scans; later calls return at once.
                decide((ListViewItem)x);
                if (!notint)
                {
                    // Both x's and y's colours are checked here.
                    if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }//自定义行上的'当计' 必须排在最下方
                    if (((ListViewItem)y).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return -1; }
                    // Example: "1,200" against "950" compares 1200 with 950 and returns 1, placing
                    // x after y.
                    if (Convert.ToInt32(decom(((ListViewItem)x).SubItems[col].Text)) > Convert.ToInt32(decom(((ListViewItem)y).SubItems[col].Text))) return 1;
                    else
                        return -1;
                }
                else
                {
                    if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }
                    if (((ListViewItem)y).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return -1; }
                    // Culture-sensitive comparison of the raw cell text, commas included.
                    return string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                }
            }
            catch
            { }
            // Reached when a cast, a column index or a parse throws inside the try. String order
            // is then used for this and every later comparison.
            notint = true;
            if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }
            return string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
        }
    }

    /// <summary>
    /// Mirrors the ascending comparer with the same scan, caching and handling of the (247, 247,
    /// 247) rows, but reverses the result of each comparison.
    /// </summary>
    public class ListViewItemComparerDESC : System.Collections.IComparer
    {
        private int col;
        private bool notint = false;
        private bool scanned = false;
        private void decide(ListViewItem item)
        {
            if (scanned) return;
            scanned = true;
            if (item.ListView == null) return;
            foreach (ListViewItem it in item.ListView.Items)
            {
                if (it.BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) continue;
                try { Convert.ToInt32(decom(it.SubItems[col].Text)); }
                catch { notint = true; return; }
            }
        }
        public ListViewItemComparerDESC()
        {
            col = 0;
        }
        public ListViewItemComparerDESC(int column)
        {
            col = column;
        }
        private string decom(string aa)
        {
            return aa.Replace(",", "");
        }
        public int Compare(object x, object y)
        {
            try
            {
                // The same one-time scan as the ascending comparer, on this instance's own fields.
                decide((ListViewItem)x);
                if (!notint)
                {
                    if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }
                    if (((ListViewItem)y).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return -1; }
                    // Example: 950 against 1200 returns 1, so the larger value comes first.
                    if (Convert.ToInt32(decom(((ListViewItem)x).SubItems[col].Text)) < Convert.ToInt32(decom(((ListViewItem)y).SubItems[col].Text))) return 1;
                    else
                        return -1;
                }
                else
                {
                    if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }//自定义行上的'当计' 必须排在最下方
                    if (((ListViewItem)y).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return -1; }
                    // Returns -1 when string.Compare gives 1, and 1 for any other result,
                    // reversing the string order.
                    if (string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text) == 1)
                        return -1;
                    else
                        return 1;
                }
            }
            catch
            {
                // Same fallback as the ascending comparer: string order from now on, and x placed
                // last if it has the (247, 247, 247) back color.
                notint = true;
                if (((ListViewItem)x).BackColor == System.Drawing.Color.FromArgb(247, 247, 247)) { return 1; }//自定义行上的'当计' 必须排在最下方
                if (string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text) == 1)
                    return -1;
                else
                    return 1;

            }
        }
    }
}
#endregion Specialized Comparers
