/*
 * Sorts ListView items by image index and then by text. The outer Compare casts both arguments to
 * ListViewItem and orders lower image indexes first. Only on equal indexes does it pass the two
 * texts to the nested comparer built in the constructor, which compares two all-digit strings by
 * numeric value and anything else case-insensitively. Each Compare logs and shows its own errors
 * and then reports the pair as equal.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RuleAddins;
using CurrentWareInterface;
using CurrentWareInterface.Common;
using System.Runtime.InteropServices;

namespace PelmeRix
{
    public class ImageTextComparer : IComparer
    {
        public ImageTextComparer()
        {
            m_ObjectCompare = new NumberCaseInsensitiveComparer();
        }
        /// <summary>
        /// Compare is hidden with new rather than overridden, so the numeric rule applies only when
        /// the call is made through a NumberCaseInsensitiveComparer reference, as it is through
        /// m_ObjectCompare.
        /// </summary>
        public class NumberCaseInsensitiveComparer : System.Collections.CaseInsensitiveComparer
        {
            //Overide the CaseInsenstiveComparer
            public new int Compare(object x, object y)
            {
                System.Numerics.BigInteger xval;
                System.Numerics.BigInteger yval;
                int retval = 0;
                try
                {
                    // Both arguments must be strings of digits only; otherwise the pair goes to
                    // case-insensitive string comparison, so "10" against "9a" is ordered as text.
                    if (x is String && IsWholeNumber((String)x) && y is String && IsWholeNumber((String)y))
                    {
                        // An empty string passes IsWholeNumber, so it is taken as 0 rather than
                        // parsed.
                        if (x.ToString() == "")
                        {
                            xval = 0;
                        }
                        else
                        {
                            // Parsed as a BigInteger, so digit strings of any length, such as long
                            // serial numbers, still compare as numbers.
                            xval = System.Numerics.BigInteger.Parse((String)x);
                        }
                        if (y.ToString() == "")
                        {
                            yval = 0;
                        }
                        else
                        {
                            yval = System.Numerics.BigInteger.Parse((String)y);
                        }
                        // For "9" and "10" this compares 9 with 10 and gives a negative result,
                        // where a plain text comparison would put "10" first.
                        retval = base.Compare(xval, yval);
                    }
                    else
                        retval = base.Compare(x, y);
                }
                catch (Exception exc)
                {
                    // retval is still 0 here, so a failed comparison counts as equal.
                    APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
                    MessageBox.Show(exc.Message, Config.g_cSTRMSGTITLE, MessageBoxButtons.OK,MessageBoxIcon.Error);    
                }
                return retval;
            }
            private bool IsWholeNumber(string strNumber)
            {
                bool bReturn = false;
                // The pattern matches any character outside 0-9, so the method returns true for
                // "007" and false for "-5", "1.5" or " 12".
                Regex objNotWholePattern = new Regex("[^0-9]");
                try
                {
                    bReturn = !objNotWholePattern.IsMatch(strNumber);
                }
                catch (Exception exc)
                {
                    APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
                    MessageBox.Show(exc.Message, Config.g_cSTRMSGTITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return bReturn;
            }

        }

        #region IComparer Members
        NumberCaseInsensitiveComparer m_ObjectCompare;
        public int Compare(object x, object y)
        {
            int imgX, imgY;
            int result = 0;
            try
            {
                ListViewItem lviX = (ListViewItem)x;
                imgX = lviX.ImageIndex;
                ListViewItem lviY = (ListViewItem)y;
                imgY = lviY.ImageIndex;
                // Image index is the primary key: an item with index 0 sorts before one with index
                // 2 whatever their texts.
                if (imgX < imgY)
                    return -1;
                else if (imgX == imgY)
                    result = m_ObjectCompare.Compare(lviX.Text, lviY.Text);
                else
                    result = 1;
            }
            catch (Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
                MessageBox.Show(exc.Message, Config.g_cSTRMSGTITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;

        }


        #endregion
    }
}
