/*
 * Checks the add-in as the test console sees it: the menu strip and tool strip it hands over at
 * load, the registration check with no registration stored, and the client settings dialog storing
 * its offline flag and telling the console.
 */
using System.Linq;
using System.Windows.Forms;
using PelmeRix;
using Xunit;

namespace Tests
{
    public class AddinTests
    {
        [Fact]
        public void InitializeAddinHandsTheConsoleItsMenuAndToolStrip()
        {
            MenuStrip mnuItemStripAP = (MenuStrip)TestConsole.objConsole.flpPanel.Controls.Find("mnuItemStripAP", true)[0];
            string[] arrNames = mnuItemStripAP.Items.OfType<ToolStripMenuItem>().Select(objItem => objItem.Name).ToArray();
            // The menu items must appear in exactly this order, not just be present.
            Assert.Equal(new[] { "mnuDeviceBlocking", "mnuDeviceScheduler", "mnuAllowedList", "mnuOffline", "mnuHelp" }, arrNames);
            Assert.Equal(3, TestConsole.objConsole.tlsToolStrip.Items.OfType<ToolStripButton>().Count());
        }

        [Fact]
        public void RegistrationCheckDoesNotPassWithoutARegistration()
        {
            APAddin objAddin = TestConsole.objConsole.objAddin;
            Assert.Equal(0, objAddin.getDaysLeft(0));
            Assert.Equal(0, objAddin.RegistrationCheck(0));
        }

        [Fact]
        public void ClientSettingsStoreTheOfflineBlockAndTellTheConsole()
        {
            TestConsole.Select(501, "Offline");
            frmAPClientSettings frmSettings = new frmAPClientSettings { m_intGroupComp = 501 };
            frmSettings.Show();
            frmSettings.chkBlockOffline.Checked = true;
            frmSettings.btnOK.PerformClick();
            Assert.True(new clsAPOffline().GetDeviceBlock_OfflineStatus(501));
            // \v is character 11, the console's field separator; the single message carries group
            // 501 between those separators.
            Assert.Equal("\vCWAP\vOAS\v501\v1\v", TestConsole.objConsole.lstMessages.Single());

            frmSettings = new frmAPClientSettings { m_intGroupComp = 501 };
            frmSettings.Show();
            Assert.True(frmSettings.chkBlockOffline.Checked);
            frmSettings.chkBlockOffline.Checked = false;
            // Cancel must neither store the unchecked box nor send anything: the stored flag stays
            // set and the first message is still the only one.
            frmSettings.btnCancel.PerformClick();
            Assert.True(new clsAPOffline().GetDeviceBlock_OfflineStatus(501));
            Assert.Single(TestConsole.objConsole.lstMessages);
        }
    }
}
