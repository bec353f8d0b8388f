/*
 * Lists the allowed-list products for m_intGroupComp and writes each user change to the database
 * at once through clsAllowedList. Item check boxes set an entry's active status, and the Enable
 * Allowed List box sets the list's on/off state. Delete and the Available Devices dialog change
 * the entries, and each then refills the list from the database. blnIsLoaded stays false while the
 * controls are being filled, so those changes are not written back.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
    public partial class frmAllowedList : Form
    {
        /// <summary>
        /// Id passed to every load and update, so it must be set before the form is shown.
        /// </summary>
        public int m_intGroupComp;
        /// <summary>
        /// False when frmDevicePermissions opened this form; its btnAllowedList then follows the
        /// Enable Allowed List check box.
        /// </summary>
        public bool blnIsParent = true;
        /// <summary>
        /// False while the list and the check box are being filled, so their events store nothing.
        /// </summary>
        private bool blnIsLoaded;
        private ListViewColumnSorter objSorter = new ListViewColumnSorter();

        public frmAllowedList()
        {
            this.InitializeComponent();
            this.lvwProducts.ListViewItemSorter = this.objSorter;
        }

        /// <summary>
        /// Each item keeps its ALLOWED_LIST_ID in Tag and its DEVICE_LIST_ID in Name.
        /// </summary>
        private void LoadProducts()
        {
            // Cleared before filling because adding an item already checked raises ItemChecked. If
            // reading throws, the flag stays false, and check changes are not stored until a later
            // reload succeeds.
            this.blnIsLoaded = false;
            this.lvwProducts.Items.Clear();
            using (FbDataReader objReader = new clsDeviceList().GetListDetails(this.m_intGroupComp))
            {
                while (objReader.Read())
                {
                    ListViewItem lvwItem = new ListViewItem(Convert.ToString(objReader["PRODUCT_ID"]));
                    lvwItem.SubItems.Add(Convert.ToString(objReader["PRODUCT_DESC"]));
                    lvwItem.SubItems.Add(func.GetDeviceType(Convert.ToInt32(objReader["DEVICE_TYPE"])));
                    // Stored as a boxed int, because lvwProducts_ItemChecked casts Tag straight
                    // back to int.
                    lvwItem.Tag = Convert.ToInt32(objReader["ALLOWED_LIST_ID"]);
                    lvwItem.Name = Convert.ToString(objReader["DEVICE_LIST_ID"]);
                    // Only an ACTIVE_STATUS of 1 counts as checked; any other value leaves the
                    // item unchecked.
                    lvwItem.Checked = Convert.ToInt32(objReader["ACTIVE_STATUS"]) == 1;
                    this.lvwProducts.Items.Add(lvwItem);
                }
            }
            this.blnIsLoaded = true;
        }

        private void frmAllowedList_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before LoadProducts, while blnIsLoaded is still false, so the CheckedChanged
                // handler returns early and writes back nothing.
                this.chkEnableAllowedList.Checked = new clsAllowedList().GetEnableAllowedListStatus(this.m_intGroupComp, 0);
                this.LoadProducts();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lvwProducts_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                if (this.blnIsLoaded)
                {
                    // Uses the ALLOWED_LIST_ID from Tag; checked stores 1, unchecked stores 0.
                    new clsAllowedList().UpdateActiveStatus((int)e.Item.Tag, e.Item.Checked ? 1 : 0);
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void chkEnableAllowedList_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.blnIsLoaded)
                {
                    return;
                }
                new clsAllowedList().UpdateEnableAllowedList(this.m_intGroupComp, this.chkEnableAllowedList.Checked ? 1 : 0);
                // blnIsParent is true unless the caller clears it, and
                // Config.g_frmDevicePermissions must be set when it is false.
                if (!this.blnIsParent)
                {
                    Config.g_frmDevicePermissions.btnAllowedList.Text = this.chkEnableAllowedList.Checked ? "    Allowed List :              ON" : "    Allowed List :              OFF";
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                clsAllowedList objAllowed = new clsAllowedList();
                // Removes entries by their DEVICE_LIST_ID, which is read back from Name. With
                // nothing selected, no rows are removed but the list still reloads. If one removal
                // throws, the remaining removals and the reload are skipped.
                foreach (ListViewItem lvwItem in this.lvwProducts.SelectedItems)
                {
                    objAllowed.RemoveAllowedList(Convert.ToInt32(lvwItem.Name), this.m_intGroupComp);
                }
                this.LoadProducts();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnAddFromAvailable_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks until the dialog closes, so the reload that follows includes
                // anything the dialog added for the same m_intGroupComp.
                Config.g_frmAvailableDeviceList = new frmAvailableDeviceList();
                Config.g_frmAvailableDeviceList.Owner = this;
                Config.g_frmAvailableDeviceList.m_intGroupComp = this.m_intGroupComp;
                Config.g_frmAvailableDeviceList.ShowDialog();
                this.LoadProducts();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lvwProducts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // The sorter is given the clicked column, and Sort then reorders the items with
                // it.
                this.objSorter.SortBy(e.Column);
                this.lvwProducts.Sort();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Offsets the form's screen position by the link's position within the form. For
                // example, a form at (100, 200) and a link at (12, 311) give (113, 458).
                func.showHelp((this.Location.X + this.lnkHelp.Location.X) + 1, (this.Location.Y + this.lnkHelp.Location.Y) - 53, this);
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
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
