/*
 * Edits a group's device-access schedules and switches the group's scheduler on or off. On load it
 * fills the device combo from a fixed device list, keeping the matching enum values in
 * lstDeviceTypes at the same indexes. Schedules are read into the list view with their id in Tag;
 * selecting a row copies its cell text back into the editor controls. Add, save and delete write
 * through clsDeviceSch, send the group's schedule data to the console, then reload the list.
 * Several indexes must stay aligned: cboDevice items with lstDeviceTypes, cboAccessType items with
 * intBlockTypes, and each weekday's list index with its DayOfWeek value and bit position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
    public partial class frmDeviceScheduler : Form
    {
        /// <summary>
        /// Must be assigned before the form loads; every read and write in this form is scoped to
        /// this group id.
        /// </summary>
        public int m_intGroupCompID;
        /// <summary>
        /// A cached copy of the stored enabled flag, refreshed only by ShowSchedulerState; the
        /// toggle button sends its opposite.
        /// </summary>
        private bool blnIsEnabled;
        /// <summary>
        /// Holds the enum value for each cboDevice item at the same index, so a selected index maps
        /// straight to a device type.
        /// </summary>
        private List<int> lstDeviceTypes = new List<int>();
        /// <summary>
        /// Index i matches cboAccessType item i, giving the order Full Access, Read Only, No
        /// Access. The same array converts a selected index to a block type and a stored block type
        /// back to its display text.
        /// </summary>
        private int[] intBlockTypes = { (int)Config.Block.FULLACCESS, (int)Config.Block.READONLY, (int)Config.Block.NOACCESS };
        private ListViewColumnSorter objSorter = new ListViewColumnSorter();

        public frmDeviceScheduler()
        {
            this.InitializeComponent();
        }

        private void frmDeviceScheduler_Load(object sender, EventArgs e)
        {
            try
            {
                func.getCultureInfo();
                this.dtpStartTime.CustomFormat = Config.g_strCustomHourFormat;
                this.dtpStopTime.CustomFormat = Config.g_strCustomHourFormat;
                // The order of this array sets the combo order. Group entries such as gSTORAGE are
                // included alongside the individual devices.
                foreach (Config.Devices objDevice in new Config.Devices[] {
                    Config.Devices.gSTORAGE, Config.Devices.dUSB, Config.Devices.dCDDVD, Config.Devices.dFLOPPY, Config.Devices.dTAPE,
                    Config.Devices.dEXTHARDDRIVE, Config.Devices.dFIREWARE, Config.Devices.dSDCARD, Config.Devices.dMMCARD,
                    Config.Devices.gWIRELESS, Config.Devices.dBLUETOOTH, Config.Devices.dINFRARED, Config.Devices.dWIFI,
                    Config.Devices.gPORTS, Config.Devices.dSERIAL, Config.Devices.dPARALLEL,
                    Config.Devices.dIMAGE, Config.Devices.dPORTABLE, Config.Devices.dPRINTER, Config.Devices.dSOUND })
                {
                    this.lstDeviceTypes.Add((int)objDevice);
                    this.cboDevice.Items.Add(func.GetDeviceType((int)objDevice));
                }
                // DayOfWeek runs from 0 (Sunday) to 6 (Saturday), so each item's index equals its
                // enum value and its bit position in the stored weekday mask.
                for (int i = 0; i < 7; i++)
                {
                    this.clbWeekdays.Items.Add(((DayOfWeek)i).ToString());
                }
                this.lvwSchedules.ListViewItemSorter = this.objSorter;
                // Must run after the combos are filled, since it sets SelectedIndex 0 on each of
                // them.
                this.ClearSchedule();
                this.LoadSchedules();
                this.ShowSchedulerState(new clsDeviceSch().GetEnableDeviceScheduler(this.m_intGroupCompID));
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void LoadSchedules()
        {
            this.lvwSchedules.Items.Clear();
            // Clearing the list drops any selection, so the buttons that act on a selected row are
            // disabled until one is picked again.
            this.btnUpdate.Enabled = false;
            this.btnDelete.Enabled = false;
            FbDataReader objReader = new clsDeviceSch().GetDeviceSchedulerDetails(this.m_intGroupCompID);
            while (objReader.Read())
            {
                // The mask is decoded bit by bit. For example, 34 has bits 1 and 5 set, which
                // gives "Monday, Friday".
                int intWeekdays = Convert.ToInt32(objReader["WEEKDAYS"]);
                List<string> lstDays = new List<string>();
                for (int i = 0; i < 7; i++)
                {
                    if ((intWeekdays & (1 << i)) != 0)
                    {
                        lstDays.Add(((DayOfWeek)i).ToString());
                    }
                }
                ListViewItem lviSchedule = new ListViewItem(func.GetDeviceType(Convert.ToInt32(objReader["DEVICE_TYPE"])));
                lviSchedule.Tag = Convert.ToInt32(objReader["GROUP_SCHEDULER_ID"]);
                // Finds the stored block type's position in intBlockTypes to choose the display
                // text. A value not in the array gives -1, the indexer throws, and the calling
                // handler logs the error.
                lviSchedule.SubItems.Add(this.cboAccessType.Items[Array.IndexOf(this.intBlockTypes, Convert.ToInt32(objReader["BLOCK_TYPE"]))].ToString());
                // The stored schedule type is used directly as an index into the combo items, 0
                // for Daily and 1 for Weekly, matching the SelectedIndex value that the add and
                // save handlers store.
                lviSchedule.SubItems.Add(this.cboScheduleType.Items[Convert.ToInt32(objReader["DAILY_WEEKLY_MONTHLY"])].ToString());
                lviSchedule.SubItems.Add(string.Join(", ", lstDays.ToArray()));
                // Times are shown in the custom hour format, and the selection handler parses this
                // same text back into the pickers.
                lviSchedule.SubItems.Add(Convert.ToDateTime(objReader["START_TIME"]).ToString(Config.g_strCustomHourFormat));
                lviSchedule.SubItems.Add(Convert.ToDateTime(objReader["STOP_TIME"]).ToString(Config.g_strCustomHourFormat));
                this.lvwSchedules.Items.Add(lviSchedule);
            }
            objReader.Close();
        }

        private void ClearSchedule()
        {
            this.lvwSchedules.SelectedItems.Clear();
            // Setting the schedule type to index 0 (Daily) raises its SelectedIndexChanged
            // handler, which disables the weekday list.
            this.cboDevice.SelectedIndex = 0;
            this.cboAccessType.SelectedIndex = 0;
            this.cboScheduleType.SelectedIndex = 0;
            for (int i = 0; i < 7; i++)
            {
                this.clbWeekdays.SetItemChecked(i, false);
            }
            // Both pickers reset to midnight of the current day.
            this.dtpStartTime.Value = DateTime.Today;
            this.dtpStopTime.Value = DateTime.Today;
        }

        /// <summary>
        /// Builds the weekday bit mask only for Weekly. For Daily it returns 0 even if boxes are
        /// still checked. For example, Monday (1) and Wednesday (3) give 2 | 8 = 10.
        /// </summary>
        private int GetWeekdays()
        {
            int intWeekdays = 0;
            if (this.cboScheduleType.SelectedIndex == 1)
            {
                foreach (int i in this.clbWeekdays.CheckedIndices)
                {
                    intWeekdays |= 1 << i;
                }
            }
            return intWeekdays;
        }

        private void ShowSchedulerState(bool blnEnabled)
        {
            this.blnIsEnabled = blnEnabled;
            this.lblSchedulerStatus.Text = "Device Scheduler :     " + (blnEnabled ? "ON" : "OFF");
            this.btnEnableScheduler.Text = blnEnabled ? "Disable Scheduler" : "Enable Scheduler";
            // Also updates the scheduler button caption on the device permissions form, but only
            // while that form exists and is not disposed.
            if (Config.g_frmDevicePermissions != null && !Config.g_frmDevicePermissions.IsDisposed)
            {
                Config.g_frmDevicePermissions.btnDeviceScheduler.Text = "    Device Scheduler :     " + (blnEnabled ? "ON" : "OFF");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearSchedule();
                this.cboDevice.Focus();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnAddSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value is converted through the aligned arrays. Times are passed as
                // DateTime.ToString text, which includes the date part. Console notification and
                // reload happen only if the insert returns.
                new clsDeviceSch().InsertDeviceScheduler(this.m_intGroupCompID, this.cboScheduleType.SelectedIndex, this.GetWeekdays(), this.lstDeviceTypes[this.cboDevice.SelectedIndex], this.intBlockTypes[this.cboAccessType.SelectedIndex], this.dtpStartTime.Value.ToString(), this.dtpStopTime.Value.ToString());
                APAddin.SendMessageToConsole(clsDataProcess.getDeviceScheduleData(Convert.ToString(this.m_intGroupCompID)));
                this.LoadSchedules();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Updates the row whose id is in the selected item's Tag; this button is enabled
                // only while a row is selected.
                new clsDeviceSch().UpdateDeviceScheduler((int)this.lvwSchedules.SelectedItems[0].Tag, this.m_intGroupCompID, this.cboScheduleType.SelectedIndex, this.GetWeekdays(), this.lstDeviceTypes[this.cboDevice.SelectedIndex], this.intBlockTypes[this.cboAccessType.SelectedIndex], this.dtpStartTime.Value.ToString(), this.dtpStopTime.Value.ToString());
                APAddin.SendMessageToConsole(clsDataProcess.getDeviceScheduleData(Convert.ToString(this.m_intGroupCompID)));
                this.LoadSchedules();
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
                new clsDeviceSch().RemoveDeviceScheduler((int)this.lvwSchedules.SelectedItems[0].Tag);
                APAddin.SendMessageToConsole(clsDataProcess.getDeviceScheduleData(Convert.ToString(this.m_intGroupCompID)));
                this.LoadSchedules();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnEnableScheduler_Click(object sender, EventArgs e)
        {
            try
            {
                clsDeviceSch objsch = new clsDeviceSch();
                // Sends 1 to enable when the cached state is off, and 0 otherwise. The state is
                // then read back from storage instead of simply being flipped locally.
                objsch.EnableDeviceScheduler(this.m_intGroupCompID, this.blnIsEnabled ? 0 : 1);
                this.ShowSchedulerState(objsch.GetEnableDeviceScheduler(this.m_intGroupCompID));
                APAddin.SendMessageToConsole(clsDataProcess.getDeviceScheduleData(Convert.ToString(this.m_intGroupCompID)));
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

        private void cboScheduleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Weekdays can be edited only for Weekly (index 1).
                this.clbWeekdays.Enabled = this.cboScheduleType.SelectedIndex == 1;
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lvwSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.btnUpdate.Enabled = this.lvwSchedules.SelectedItems.Count > 0;
                this.btnDelete.Enabled = this.lvwSchedules.SelectedItems.Count > 0;
                if (this.lvwSchedules.SelectedItems.Count == 0)
                {
                    return;
                }
                ListViewItem lviSchedule = this.lvwSchedules.SelectedItems[0];
                // FindStringExact matches the cell text against the combo items. If no item
                // matches, it returns -1, and setting that clears the selection.
                this.cboDevice.SelectedIndex = this.cboDevice.FindStringExact(lviSchedule.Text);
                this.cboAccessType.SelectedIndex = this.cboAccessType.FindStringExact(lviSchedule.SubItems[1].Text);
                // Setting the schedule type fires its handler, which enables the weekday list when
                // the row is Weekly.
                this.cboScheduleType.SelectedIndex = this.cboScheduleType.FindStringExact(lviSchedule.SubItems[2].Text);
                for (int i = 0; i < 7; i++)
                {
                    // Checks each day whose name appears in the comma-joined Weekdays cell. No day
                    // name is a substring of another, so each day matches only itself.
                    this.clbWeekdays.SetItemChecked(i, lviSchedule.SubItems[3].Text.Contains(((DayOfWeek)i).ToString()));
                }
                // Parses the hour-formatted cell text back into a DateTime for the picker,
                // round-tripping the format used when the list was loaded.
                this.dtpStartTime.Value = Convert.ToDateTime(lviSchedule.SubItems[4].Text);
                this.dtpStopTime.Value = Convert.ToDateTime(lviSchedule.SubItems[5].Text);
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lvwSchedules_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                this.objSorter.SortBy(e.Column);
                this.lvwSchedules.Sort();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same screen offsets as the help links on the other forms, 1 pixel right and
            // 53 pixels up.
            func.showHelp((this.Location.X + this.lnkHelp.Location.X) + 1, (this.Location.Y + this.lnkHelp.Location.Y) - 53, this);
        }
    }
}
