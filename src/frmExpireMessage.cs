/*
 * Shows a fixed dialog saying the evaluation period has expired, titled with the add-in's message
 * title. Close, which is also the form's cancel button and so answers Esc, closes it, and any
 * exception while closing is logged to the console with its HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelmeRix
{
    /// <summary>
    /// Tells the user that the evaluation period has expired.
    /// </summary>
    public partial class frmExpireMessage : Form
    {
        public frmExpireMessage()
        {
            this.InitializeComponent();
            this.Text = Config.g_cSTRMSGTITLE;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }
    }
}
