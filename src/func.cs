/*
 * Shared helpers for the user interface: turning a device type code into a display name, setting
 * up culture and time-format values in Config, and opening the help form. getCultureInfo fills
 * Config.dtFLocal, Config.dtFUS and Config.g_strCustomHourFormat from the current culture,
 * deriving the hour format by passing the local short time pattern through
 * GetModifiedShortTimePattren. Errors caught in these methods are rethrown to the caller.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;
using PelmeRix;
using CurrentWareInterface.Common;
namespace PelmeRix
{
    public class func
    {
        #region DeviceType
        public static string GetDeviceType(int intDeviceType)
        {
            // A code not matched by any case returns an empty string.
            switch ((Config.Devices)intDeviceType)
            {
                case Config.Devices.dUNKNOWN:
                    return "Unknown";
                case Config.Devices.gALL:
                    return "All Devices";
                case Config.Devices.gSTORAGE:
                    return "Storage Devices";
                case Config.Devices.dCDDVD:
                    return "CD/DVD Drive";
                case Config.Devices.dFLOPPY:
                    return "Floppy Drive";
                case Config.Devices.dTAPE:
                    return "Tape Drive";
                case Config.Devices.dUSB:
                    return "USB Drive";
                case Config.Devices.dFIREWARE:
                    return "Firewire";
                case Config.Devices.dEXTHARDDRIVE:
                    return "External Hard Drives";
                case Config.Devices.dSDCARD:
                    return "SD Card";
                case Config.Devices.dMMCARD:
                    return "MM Card";
                case Config.Devices.gWIRELESS:
                    return "Wireless Devices";
                case Config.Devices.dBLUETOOTH:
                    return "Bluetooth";
                case Config.Devices.dWIFI:
                    return "WiFi";
                case Config.Devices.dINFRARED:
                    return "Infrared";
                case Config.Devices.gPORTS:
                    return "Ports";
                case Config.Devices.dSERIAL:
                    return "Serial";
                case Config.Devices.dPARALLEL:
                    return "Parallel";
                case Config.Devices.dIMAGE:
                    return "Imaging Devices";
                case Config.Devices.dPORTABLE:
                    return "Portable Devices";
                case Config.Devices.dPRINTER:
                    return "Printers";
                case Config.Devices.dSOUND:
                    return "Sound Cards";
                default:       
                    return "";
            }
        }
        #endregion

        #region GetCultureInfo
        /// <summary>
        /// Get Local Culture info and default culture info
        /// </summary>
        public static void getCultureInfo()
        {
            try
            {
                Config.g_cLOCALCULTURE = System.Windows.Forms.Application.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = Config.g_cLOCALCULTURE;
                Config.dtFLocal = Config.g_cLOCALCULTURE.DateTimeFormat;
                // Config.g_cENGLISHCULTURE must already hold a culture here, or reading its
                // DateTimeFormat throws and the error is rethrown.
                Config.dtFUS = Config.g_cENGLISHCULTURE.DateTimeFormat;
                Config.g_strCustomHourFormat = GetModifiedShortTimePattren(Config.dtFLocal.ShortTimePattern, Config.dtFLocal.TimeSeparator);
            }
            catch (System.Exception exc)
            {
                throw (exc);
            }
        }
        #endregion

        #region GetModifiedShortTimePattren
        /// <summary>
        /// Method to get modified local culture time pattern to behave similarly across all OS.
        /// </summary>
        public static string GetModifiedShortTimePattren(string strShortTimePattern, string strTimeSeperator)
        {
            string strRetVal = "";
            string[] objTimeArr = null;
            try
            {
                // The separator must be exactly one character for Convert.ToChar, and the pattern
                // must contain it at least once or objTimeArr[1] below is out of range; both
                // errors are rethrown.
                objTimeArr = strShortTimePattern.Split(System.Convert.ToChar(strTimeSeperator));
                // An hour token already in first place is kept: "HH:mm" gives "HH:", then "mm", so
                // "HH:mm".
                if (objTimeArr[0] == "h" || objTimeArr[0] == "hh" || objTimeArr[0] == "H" || objTimeArr[0] == "HH")
                {
                    strRetVal = objTimeArr[0] + strTimeSeperator;
                }
                else if (System.DateTime.Now.Hour <= 12)
                {
                    // When the pattern starts with something else, such as "tt h:mm", the hour
                    // letter comes from the clock: adding 12 hours keeps the hour above 12 for
                    // hours 0 to 11, giving "H", and only during hour 12 does it wrap to 0 and
                    // give "h".
                    if (System.DateTime.Now.AddHours(12).Hour > 12)
                        strRetVal = "H" + strTimeSeperator;
                    else
                        strRetVal = "h" + strTimeSeperator;
                }
                else
                {
                    strRetVal = "H" + strTimeSeperator;
                }

                if (objTimeArr[1] == "m" || objTimeArr[1] == "mm")
                {
                    strRetVal += objTimeArr[1];
                }
                else if (objTimeArr[1].Contains("t"))
                {
                    // A minute part carrying the AM/PM marker is kept whole: "h:mm tt" splits into
                    // "h" and "mm tt", giving "h:mm tt".
                    strRetVal += objTimeArr[1];
                }
                else
                {
                    strRetVal += "mm";
                }

                // A third part, such as "ss tt" in "hh:mm:ss tt", is dropped except for its
                // marker, so that pattern becomes "hh:mm tt" and "HH:mm:ss" becomes "HH:mm".
                if (objTimeArr.Length > 2 && objTimeArr[2].Contains("t"))
                {
                    strRetVal += " tt";
                }
            }
            catch (System.Exception exc)
            {
                throw (exc);
            }
            finally
            {
                objTimeArr = null;
            }
            return strRetVal;
        }
        #endregion

        # region ShowHelpForm
        /// <summary>
        /// Method to show the help form.
        /// </summary>
        public static void showHelp(int intX, int intY, System.Windows.Forms.Form frmParent)
        {
            try
            {
                Config.g_frmHelpform = new frmHelp();
                // Each call replaces Config.g_frmHelpform with a new form placed 100 pixels above
                // the given y; ShowDialog blocks until the user closes it.
                Config.g_frmHelpform.Location = new System.Drawing.Point(intX, (intY - 100));
                Config.g_frmHelpform.Owner = frmParent;
                Config.g_frmHelpform.ShowDialog();
            }
            catch (System.Exception exc)
            {
                throw (exc);
            }
        }
        #endregion


    }
}
