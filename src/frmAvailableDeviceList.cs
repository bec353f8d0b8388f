/*
 * Lets the user maintain product entries for device types and pick which ones go into a group's
 * allowed list. LoadDevices reads the group's products from the database into the list view, and
 * each handler that changes data reloads through it afterward. The group id in m_intGroupComp must
 * be set before the form loads, because both the load and the allowed-list insert read it. Each
 * row's Name carries its DEVICE_LIST_ID, which the remove and allowed-list handlers convert back
 * to an int. Every handler logs exceptions to the console instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
    public partial class frmAvailableDeviceList : Form
    {
        /// <summary>
        /// Stays 0 unless the caller assigns it before showing the form; loading and allowed-list
        /// inserts both use this value.
        /// </summary>
        public int m_intGroupComp;
        private ListViewColumnSorter objSorter = new ListViewColumnSorter();

        public frmAvailableDeviceList()
        {
            this.InitializeComponent();
            // The sorter is attached once here, and the column-click handler changes it later.
            this.lvwProducts.ListViewItemSorter = this.objSorter;
        }

        /// <summary>
        /// Each item keeps its DEVICE_LIST_ID in Name.
        /// </summary>
        private void LoadDevices()
        {
            // Clearing first means a reload after an add or remove shows the database state
            // instead of appending duplicate rows.
            this.lvwProducts.Items.Clear();
            // The using block disposes the reader even if a column conversion inside the loop
            // throws.
            using (FbDataReader objReader = new clsAllowedList().GetDeviceList(this.m_intGroupComp))
            {
                while (objReader.Read())
                {
                    ListViewItem lvwItem = new ListViewItem(Convert.ToString(objReader["PRODUCT_ID"]));
                    lvwItem.SubItems.Add(Convert.ToString(objReader["PRODUCT_DESC"]));
                    lvwItem.SubItems.Add(func.GetDeviceType(Convert.ToInt32(objReader["DEVICE_TYPE"])));
                    lvwItem.Name = Convert.ToString(objReader["DEVICE_LIST_ID"]);
                    this.lvwProducts.Items.Add(lvwItem);
                }
            }
        }

        private void frmAvailableDeviceList_Load(object sender, EventArgs e)
        {
            try
            {
                List<KeyValuePair<int, string>> lstDeviceTypes = new List<KeyValuePair<int, string>>();
                // Walks the enum's integer values from dUSB through dSOUND inclusive, keeping only
                // those for which GetDeviceType returns a non-empty name, so the combo lists named
                // types only.
                for (int intDeviceType = (int)Config.Devices.dUSB; intDeviceType <= (int)Config.Devices.dSOUND; intDeviceType++)
                {
                    if (func.GetDeviceType(intDeviceType) != "")
                    {
                        lstDeviceTypes.Add(new KeyValuePair<int, string>(intDeviceType, func.GetDeviceType(intDeviceType)));
                    }
                }
                // DisplayMember and ValueMember are set before DataSource so that, once bound, the
                // combo shows the name while SelectedValue yields the integer key used by the add
                // handler.
                this.cboDeviceType.DisplayMember = "Value";
                this.cboDeviceType.ValueMember = "Key";
                this.cboDeviceType.DataSource = lstDeviceTypes;
                this.LoadDevices();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // The device type comes from the combo's bound Key, converted to Int16. The text
                // boxes are cleared only after the insert returns, so on an exception the typed
                // values stay for another try.
                new clsDeviceList().InsertDeviceList(this.txtProductID.Text, this.txtDescription.Text, Convert.ToInt16(this.cboDeviceType.SelectedValue), 0);
                this.txtProductID.Text = "";
                this.txtDescription.Text = "";
                this.LoadDevices();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                clsDeviceList objDeviceList = new clsDeviceList();
                foreach (ListViewItem lvwItem in this.lvwProducts.SelectedItems)
                {
                    // Each selected row is removed by the id stored in its Name. If one removal
                    // throws, the earlier ones are already done and the list is not reloaded.
                    objDeviceList.RemoveProductID(Convert.ToInt32(lvwItem.Name));
                }
                this.LoadDevices();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnAddToAllowedList_Click(object sender, EventArgs e)
        {
            try
            {
                // This uses checked items, not selected ones, so highlighting rows without ticking
                // them counts as nothing picked.
                if (this.lvwProducts.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Please select a product to add to the Allowed List.", Config.g_cSTRMSGTITLE);
                    return;
                }
                clsAllowedList objAllowed = new clsAllowedList();
                foreach (ListViewItem lvwItem in this.lvwProducts.CheckedItems)
                {
                    // Every checked row is inserted for the current group. The form closes only
                    // after all inserts return, so a failure leaves it open.
                    objAllowed.InsertAllowedList(1, Convert.ToInt32(lvwItem.Name), this.m_intGroupComp);
                }
                this.Close();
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
                // Places the help relative to the link's screen position, shifted 1 pixel right
                // and 53 pixels up.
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
