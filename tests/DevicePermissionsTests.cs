/*
 * Opens the Device Permissions form for a group or a computer, sets an access level on one device
 * node and applies it, then checks the level stored through clsDeviceBlock and the messages sent
 * to the console. Open calls TestConsole.Select before showing the form, and SetLevel requires the
 * change to enable Apply before pressing it. Each test uses its own object id, 201 to 204.
 */
using System.Linq;
using System.Windows.Forms;
using PelmeRix;
using Xunit;

namespace Tests
{
    public class DevicePermissionsTests
    {
        static frmDevicePermissions Open(int intObjectId, bool blnIsComputer)
        {
            TestConsole.Select(intObjectId, "Node " + intObjectId, blnIsComputer);
            frmDevicePermissions frmPermissions = new frmDevicePermissions { m_intGroupCompID = intObjectId, blnIsComputer = blnIsComputer };
            frmPermissions.Show();
            return frmPermissions;
        }

        static T Find<T>(Form frmForm, string strName) where T : Control
        {
            // Passing true searches nested containers too; indexing [0] throws if no control has
            // the name.
            return (T)frmForm.Controls.Find(strName, true)[0];
        }

        static void SetLevel(frmDevicePermissions frmPermissions, string strNode, string strButton)
        {
            TreeView treDevices = Find<TreeView>(frmPermissions, "treDevices");
            treDevices.SelectedNode = treDevices.Nodes.Find(strNode, true)[0];
            Find<RadioButton>(frmPermissions, strButton).Checked = true;
            Assert.True(frmPermissions.btnApply.Enabled);
            frmPermissions.btnApply.PerformClick();
        }

        [Fact]
        public void ApplyStoresTheLevelAndSendsTheLockData()
        {
            frmDevicePermissions frmPermissions = Open(201, false);
            SetLevel(frmPermissions, "nodPrinter", "rbtnNoAccess");
            frmPermissions.Close();

            // No Access stores -1 for the printer of group 201, and the lock message carries the
            // group id with 0 in the next field.
            Assert.Equal(-1, new clsDeviceBlock().GetDeviceBlockStatus(201, 0, "PRINTER"));
            Assert.Equal("\vCWAP\vLCK\v201\v0\v", TestConsole.objConsole.lstMessages.Single());
        }

        [Fact]
        public void StorageDeviceOfAGroupTurnsItsSchedulerOff()
        {
            // The scheduler of group 202 is enabled first, so the test starts from ON whatever
            // earlier runs left.
            new clsDeviceSch().EnableDeviceScheduler(202, 1);
            frmDevicePermissions frmPermissions = Open(202, false);
            Assert.Equal("    Device Scheduler :     ON", frmPermissions.btnDeviceScheduler.Text);
            SetLevel(frmPermissions, "nodUSB", "rbtnNoAccess");
            Assert.Equal("    Device Scheduler :     OFF", frmPermissions.btnDeviceScheduler.Text);
            frmPermissions.Close();

            Assert.False(new clsDeviceSch().GetEnableDeviceScheduler(202));
            // Blocking a storage device sends the scheduler message before the lock message, in
            // this order.
            Assert.Equal(new[] { "\vCWAP\vDSC\v202\v", "\vCWAP\vLCK\v202\v0\v" }, TestConsole.objConsole.lstMessages);
        }

        [Fact]
        public void OkKeepsTheFormAndTheChangeWhenTheDatabaseFails()
        {
            frmDevicePermissions frmPermissions = Open(204, false);
            TreeView treDevices = Find<TreeView>(frmPermissions, "treDevices");
            treDevices.SelectedNode = treDevices.Nodes.Find("nodPrinter", true)[0];
            Find<RadioButton>(frmPermissions, "rbtnNoAccess").Checked = true;
            // Port=1 is appended so the OK click's database work fails; the finally resets the
            // connection even if the click throws.
            bConnection.m_strPconnection = bConnection.connectionString + "Port=1;";
            try
            {
                frmPermissions.btnOK.PerformClick();
            }
            finally
            {
                bConnection.m_strPconnection = "";
            }
            // After the failure the form stays open and Apply stays enabled, so the change is
            // still pending and a second OK stores it.
            Assert.True(frmPermissions.Visible);
            Assert.True(frmPermissions.btnApply.Enabled);

            frmPermissions.btnOK.PerformClick();
            Assert.False(frmPermissions.Visible);
            Assert.Equal(-1, new clsDeviceBlock().GetDeviceBlockStatus(204, 0, "PRINTER"));
        }

        [Fact]
        public void ComputerLevelIsReadBackApartFromItsGroup()
        {
            frmDevicePermissions frmPermissions = Open(203, true);
            SetLevel(frmPermissions, "nodUSB", "rbnReadOnly");
            frmPermissions.Close();
            // A computer id goes in the second field with 0 in the first: computer 203 gives
            // \v0\v203\v where group 201 gave \v201\v0\v.
            Assert.Equal("\vCWAP\vLCK\v0\v203\v", TestConsole.objConsole.lstMessages.Single());

            frmPermissions = Open(203, true);
            TreeView treDevices = Find<TreeView>(frmPermissions, "treDevices");
            treDevices.SelectedNode = treDevices.Nodes.Find("nodUSB", true)[0];
            Assert.True(Find<RadioButton>(frmPermissions, "rbnReadOnly").Checked);
            treDevices.SelectedNode = treDevices.Nodes.Find("nodCD", true)[0];
            Assert.True(Find<RadioButton>(frmPermissions, "rbtnFullAccess").Checked);
            treDevices.SelectedNode = treDevices.Nodes.Find("nodPrinter", true)[0];
            // Read Only is not offered for the printer node.
            Assert.False(Find<RadioButton>(frmPermissions, "rbnReadOnly").Visible);
            frmPermissions.Close();

            // Querying 203 as a group still gives 0, so the computer's Read Only level was stored
            // apart from any group row with that id.
            Assert.Equal(0, new clsDeviceBlock().GetDeviceBlockStatus(203, 0, "USB"));
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }
    }
}
