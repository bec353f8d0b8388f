/*
 * Compares two values so that strings made only of digits order by numeric value and all other
 * values fall back to CaseInsensitiveComparer. Compare tests both strings with IsWholeNumber, maps
 * an empty string to 0, parses the rest as BigInteger and compares the numbers. Errors are logged,
 * shown in a message box and leave the result at 0.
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
    public class NumberCaseInsensitiveComparer : System.Collections.CaseInsensitiveComparer
    {
        /// <summary>
        /// Declared with new, so it runs only when called through this type; a call through an
        /// IComparer or CaseInsensitiveComparer reference reaches the base Compare instead.
        /// </summary>
        public new int Compare(object x, object y)
        {
            System.Numerics.BigInteger xval;
            System.Numerics.BigInteger yval;
            int retval = 0;
            try
            {
                if (x is String && IsWholeNumber((String)x) && y is String && IsWholeNumber((String)y))
                {
                    if (x.ToString() == "")
                    {
                        xval = 0;
                    }
                    else
                    {
                        // A BigInteger holds digit strings of any length.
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
                    retval = base.Compare(xval, yval);
                }
                else
                    retval = base.Compare(x, y);
            }
            catch (Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
                MessageBox.Show(exc.Message, Config.g_cSTRMSGTITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return retval;
        }
        private bool IsWholeNumber(string strNumber)
        {
            bool bReturn = false;
            // Matches any non-digit, so "" counts as a whole number and "12a" or "-3" do not; ""
            // and "0" then compare equal.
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
}
