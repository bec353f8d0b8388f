/*
 * Drives the allowed-list forms the way a user would and checks what reaches the database through
 * clsDeviceList and clsAllowedList. Each test selects its own group id, 401 to 404, in the test
 * console and builds product ids from the clock's ticks, so repeated runs against the same
 * database do not meet rows left by earlier runs. Most tests finish by asserting the console got
 * no log lines, so anything the add-in only logged still fails them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using PelmeRix;
using Xunit;

namespace Tests
{
    public class AllowedListTests
    {
        /// <summary>DEVICE_LIST_ID -> ACTIVE_STATUS of the group's allowed list.</summary>
        static Dictionary<int, int> AllowedList(int intGroupID)
        {
            // Dictionary.Add throws on a repeated DEVICE_LIST_ID, so a group listing the same
            // product twice fails the calling test.
            Dictionary<int, int> dicAllowed = new Dictionary<int, int>();
            using (FbDataReader objReader = new clsDeviceList().GetListDetails(intGroupID))
            {
                while (objReader.Read())
                {
                    dicAllowed.Add(Convert.ToInt32(objReader["DEVICE_LIST_ID"]), Convert.ToInt32(objReader["ACTIVE_STATUS"]));
                }
            }
            return dicAllowed;
        }

        [Fact]
        public void ProductAddedByHandGoesCheckedIntoTheAllowedList()
        {
            TestConsole.Select(401, "Group 401");
            string strProductID = "USB\\VID_0401&PID_" + DateTime.Now.Ticks;
            frmAvailableDeviceList frmAvailable = new frmAvailableDeviceList { m_intGroupComp = 401 };
            frmAvailable.Show();
            frmAvailable.txtProductID.Text = strProductID;
            frmAvailable.txtDescription.Text = "Card reader";
            frmAvailable.cboDeviceType.SelectedValue = (int)Config.Devices.dSDCARD;
            frmAvailable.btnAddProduct.PerformClick();
            // The new product is found by its text; its Name holds the DEVICE_LIST_ID used below,
            // and the third column shows the type picked in the combo box, SD Card for dSDCARD.
            ListViewItem lvwItem = frmAvailable.lvwProducts.Items.Cast<ListViewItem>().Single(i => i.Text == strProductID);
            Assert.Equal("SD Card", lvwItem.SubItems[2].Text);
            lvwItem.Checked = true;
            frmAvailable.btnAddToAllowedList.PerformClick();
            Assert.True(frmAvailable.IsDisposed);

            // After the form closes, the product is in group 401's allowed list with ACTIVE_STATUS
            // 1.
            Assert.Equal(1, AllowedList(401)[Convert.ToInt32(lvwItem.Name)]);
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void AddToAllowedListWithNothingCheckedAsksAndStoresNothing()
        {
            TestConsole.Select(402, "Group 402");
            new clsDeviceList().InsertDeviceList("USB\\VID_0402&PID_" + DateTime.Now.Ticks, "Stick", 1, 0);
            frmAvailableDeviceList frmAvailable = new frmAvailableDeviceList { m_intGroupComp = 402 };
            frmAvailable.Show();
            List<string> lstShown = new List<string>();
            // The click shows a modal box and does not return until it is closed; this Forms timer
            // ticks on the UI thread inside that box's message loop every 200 ms, closing and
            // recording each open form titled with the add-in's message title.
            Timer tmrAnswer = new Timer { Interval = 200 };
            tmrAnswer.Tick += (s, e) =>
            {
                foreach (Form frmBox in Application.OpenForms.Cast<Form>().Where(f => f.Text == Config.g_cSTRMSGTITLE).ToList())
                {
                    lstShown.Add(frmBox.Text);
                    frmBox.Close();
                }
            };
            tmrAnswer.Start();
            frmAvailable.btnAddToAllowedList.PerformClick();
            tmrAnswer.Stop();
            // Exactly one box was shown, the form stays open, and group 402 ends with no allowed
            // products.
            Assert.Single(lstShown);
            Assert.False(frmAvailable.IsDisposed);
            frmAvailable.Close();

            Assert.Empty(AllowedList(402));
        }

        [Fact]
        public void UncheckingDeactivatesAndDeleteRemoves()
        {
            TestConsole.Select(403, "Group 403");
            int intDeviceListID = new clsDeviceList().InsertDeviceList("USB\\VID_0403&PID_" + DateTime.Now.Ticks, "Stick", 1, 0);
            new clsAllowedList().InsertAllowedList(1, intDeviceListID, 403);
            frmAllowedList frmAllowed = new frmAllowedList { m_intGroupComp = 403 };
            frmAllowed.Show();
            ListViewItem lvwItem = frmAllowed.lvwProducts.Items[intDeviceListID.ToString()];
            // Device type 1 lists as USB Drive, and the row inserted above starts checked.
            Assert.Equal(new[] { "USB Drive", "True" }, new[] { lvwItem.SubItems[2].Text, lvwItem.Checked.ToString() });
            lvwItem.Checked = false;
            // Unchecking alone writes ACTIVE_STATUS 0 at once, with no button press, and keeps the
            // row.
            Assert.Equal(0, AllowedList(403)[intDeviceListID]);
            lvwItem.Selected = true;
            // Delete acts on the selected item and removes both the list item and the database
            // row.
            frmAllowed.btnDelete.PerformClick();
            Assert.False(frmAllowed.lvwProducts.Items.ContainsKey(intDeviceListID.ToString()));
            frmAllowed.Close();

            Assert.False(AllowedList(403).ContainsKey(intDeviceListID));
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void EnableStateIsStoredAndShownOnDevicePermissions()
        {
            TestConsole.Select(404, "Group 404");
            // The Device Permissions form is placed in the global Config field so the allowed-list
            // form can relabel its Allowed List button while both are open.
            Config.g_frmDevicePermissions = new frmDevicePermissions { m_intGroupCompID = 404 };
            Config.g_frmDevicePermissions.Show();
            frmAllowedList frmAllowed = new frmAllowedList { m_intGroupComp = 404, blnIsParent = false };
            frmAllowed.Show();
            frmAllowed.chkEnableAllowedList.Checked = true;
            Assert.Equal("    Allowed List :              ON", Config.g_frmDevicePermissions.btnAllowedList.Text);
            frmAllowed.Close();

            frmAllowed = new frmAllowedList { m_intGroupComp = 404, blnIsParent = false };
            frmAllowed.Show();
            // A new form reads the stored ON state back; unchecking then stores OFF and relabels
            // the button, which the final query confirms after every form is closed.
            Assert.True(frmAllowed.chkEnableAllowedList.Checked);
            frmAllowed.chkEnableAllowedList.Checked = false;
            Assert.Equal("    Allowed List :              OFF", Config.g_frmDevicePermissions.btnAllowedList.Text);
            frmAllowed.Close();
            Config.g_frmDevicePermissions.Close();

            Assert.False(new clsAllowedList().GetEnableAllowedListStatus(404, 0));
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }
    }
}
