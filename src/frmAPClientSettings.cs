/*
 * Shows and stores one offline device-block setting for the id in m_intGroupComp, which the caller
 * must set before the form loads. Load puts the current value into the check box. OK stores the
 * box as 1 or 0, sends the console the matching message, then closes. Each handler logs any
 * exception to the console with its HRESULT and does not rethrow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelmeRix
{
    public partial class frmAPClientSettings : Form
    {
        // Fields
        public int m_intGroupComp;

        // Methods
        public frmAPClientSettings()
        {
            this.InitializeComponent();
        }

        private void frmAPClientSettings_Load(object sender, EventArgs e)
        {
            try
            {
                clsAPOffline objOffline = new clsAPOffline();
                this.chkBlockOffline.Checked = objOffline.GetDeviceBlock_OfflineStatus(this.m_intGroupComp);
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                clsAPOffline objOffline = new clsAPOffline();
                // The same "1" or "0" string feeds both the stored integer and the console
                // message, so the two always agree.
                string strOfflineDeviceBlock = this.chkBlockOffline.Checked ? "1" : "0";
                objOffline.UpdateDeviceBlock_Offline(this.m_intGroupComp, Convert.ToInt32(strOfflineDeviceBlock));
                // Reached only if the update did not throw; if either step throws, the form stays
                // open.
                APAddin.SendMessageToConsole(objOffline.getAPOfflineData(this.m_intGroupComp, strOfflineDeviceBlock));
                this.Close();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
