/*
 * Drives the Device Scheduler form and checks the rows clsDeviceSch stores for a group and the
 * schedule data sent to the console. Rows reads every column of a group's schedule rows into
 * name-keyed dictionaries, Clear deletes those rows by GROUP_SCHEDULER_ID so each test starts
 * empty, and Open sets the group id before Show so the list shown is that group's. Each test uses
 * its own group id, 301 to 305, and each ends by asserting the console logged nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using PelmeRix;
using Xunit;

namespace Tests
{
    public class DeviceSchedulerTests
    {
        static List<Dictionary<string, object>> Rows(int intGroupID)
        {
            List<Dictionary<string, object>> lstRows = new List<Dictionary<string, object>>();
            FbDataReader objReader = new clsDeviceSch().GetDeviceSchedulerDetails(intGroupID);
            while (objReader.Read())
            {
                // Each row becomes a dictionary from column name to raw value, so callers convert
                // the values themselves.
                lstRows.Add(Enumerable.Range(0, objReader.FieldCount).ToDictionary(i => objReader.GetName(i), i => objReader[i]));
            }
            objReader.Close();
            return lstRows;
        }

        static frmDeviceScheduler Open(int intGroupID)
        {
            frmDeviceScheduler frmScheduler = new frmDeviceScheduler();
            frmScheduler.m_intGroupCompID = intGroupID;
            frmScheduler.Show();
            return frmScheduler;
        }

        static void Clear(int intGroupID)
        {
            // Rows has read and closed the whole result before the first delete runs.
            foreach (Dictionary<string, object> dicRow in Rows(intGroupID))
            {
                new clsDeviceSch().RemoveDeviceScheduler(Convert.ToInt32(dicRow["GROUP_SCHEDULER_ID"]));
            }
        }

        [Fact]
        public void AddDailySchedule_StoresItListsItAndNotifiesConsole()
        {
            TestConsole.Select(301, "Scheduler 301");
            Clear(301);
            frmDeviceScheduler frmScheduler = Open(301);
            frmScheduler.btnAdd.PerformClick();
            frmScheduler.cboDevice.SelectedIndex = frmScheduler.cboDevice.FindStringExact("USB Drive");
            frmScheduler.cboAccessType.SelectedIndex = frmScheduler.cboAccessType.FindStringExact("No Access");
            frmScheduler.cboScheduleType.SelectedIndex = frmScheduler.cboScheduleType.FindStringExact("Daily");
            frmScheduler.dtpStartTime.Value = DateTime.Today.AddHours(9);
            frmScheduler.dtpStopTime.Value = DateTime.Today.AddHours(17);
            frmScheduler.btnAddSchedule.PerformClick();
            Assert.Equal("USB Drive", frmScheduler.lvwSchedules.Items.Cast<System.Windows.Forms.ListViewItem>().Single().Text);
            frmScheduler.Close();

            Dictionary<string, object> dicRow = Rows(301).Single();
            // Daily stores DAILY_WEEKLY_MONTHLY 0, USB Drive stores DEVICE_TYPE 1 and No Access
            // stores BLOCK_TYPE -1; the times below compare only the time of day, so the stored
            // date does not matter.
            Assert.Equal(new[] { 0, 1, -1 }, new[] { "DAILY_WEEKLY_MONTHLY", "DEVICE_TYPE", "BLOCK_TYPE" }.Select(s => Convert.ToInt32(dicRow[s])));
            Assert.Equal(TimeSpan.FromHours(9), Convert.ToDateTime(dicRow["START_TIME"]).TimeOfDay);
            Assert.Equal(TimeSpan.FromHours(17), Convert.ToDateTime(dicRow["STOP_TIME"]).TimeOfDay);
            // Contains rather than Single: the string getDeviceScheduleData builds for group 301
            // must be among the console's messages.
            Assert.Contains(clsDataProcess.getDeviceScheduleData("301"), TestConsole.objConsole.lstMessages);
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void ScheduleAddedUnderKoreanCulture_ListsUnderEnglish()
        {
            TestConsole.Select(305, "Scheduler 305");
            Clear(305);
            System.Globalization.CultureInfo objCulture = System.Windows.Forms.Application.CurrentCulture;
            try
            {
                System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("ko-KR");
                frmDeviceScheduler frmScheduler = Open(305);
                frmScheduler.dtpStartTime.Value = DateTime.Today.AddHours(9);
                frmScheduler.dtpStopTime.Value = DateTime.Today.AddHours(17);
                frmScheduler.btnAddSchedule.PerformClick();
                frmScheduler.Close();

                System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                frmScheduler = Open(305);
                System.Windows.Forms.ListViewItem lviSchedule = frmScheduler.lvwSchedules.Items.Cast<System.Windows.Forms.ListViewItem>().Single();
                Assert.Equal(new[] { "9:00 AM", "5:00 PM" }, new[] { lviSchedule.SubItems[4].Text, lviSchedule.SubItems[5].Text });
                frmScheduler.Close();
            }
            finally
            {
                // Both the Forms culture and the thread culture are restored in finally, so a
                // failed assertion cannot leave later tests under a changed culture.
                System.Windows.Forms.Application.CurrentCulture = objCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = objCulture;
            }
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void WeeklyWeekdays_SurviveStoreAndReload()
        {
            TestConsole.Select(302, "Scheduler 302");
            Clear(302);
            frmDeviceScheduler frmScheduler = Open(302);
            frmScheduler.cboDevice.SelectedIndex = frmScheduler.cboDevice.FindStringExact("Printers");
            frmScheduler.cboScheduleType.SelectedIndex = frmScheduler.cboScheduleType.FindStringExact("Weekly");
            // The weekday list is indexed like DayOfWeek, Sunday at 0, so Monday is item 1 and
            // Friday item 5.
            frmScheduler.clbWeekdays.SetItemChecked((int)DayOfWeek.Monday, true);
            frmScheduler.clbWeekdays.SetItemChecked((int)DayOfWeek.Friday, true);
            frmScheduler.btnAddSchedule.PerformClick();
            frmScheduler.Close();

            frmScheduler = Open(302);
            System.Windows.Forms.ListViewItem lviSchedule = frmScheduler.lvwSchedules.Items[0];
            // The fourth column joins the stored days; selecting the item loads the schedule type
            // and the checked weekdays back into the editors.
            Assert.Equal("Monday, Friday", lviSchedule.SubItems[3].Text);
            lviSchedule.Selected = true;
            Assert.Equal("Weekly", frmScheduler.cboScheduleType.Text);
            Assert.Equal(new[] { (int)DayOfWeek.Monday, (int)DayOfWeek.Friday }, frmScheduler.clbWeekdays.CheckedIndices.Cast<int>());
            frmScheduler.Close();
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void SelectedSchedule_UpdatesAndDeletes()
        {
            TestConsole.Select(303, "Scheduler 303");
            Clear(303);
            clsDeviceSch objsch = new clsDeviceSch();
            // Two rows go straight through clsDeviceSch: device type 1 with block -1 from 9 to 17,
            // listed as USB Drive, and device type 17 with block 0 from 8 to 12, the one listed as
            // Printers.
            objsch.InsertDeviceScheduler(303, 0, 0, 1, -1, DateTime.Today.AddHours(9).ToString(), DateTime.Today.AddHours(17).ToString());
            objsch.InsertDeviceScheduler(303, 0, 0, 17, 0, DateTime.Today.AddHours(8).ToString(), DateTime.Today.AddHours(12).ToString());
            frmDeviceScheduler frmScheduler = Open(303);
            frmScheduler.lvwSchedules.Items.Cast<System.Windows.Forms.ListViewItem>().Single(i => i.Text == "USB Drive").Selected = true;
            frmScheduler.cboAccessType.SelectedIndex = frmScheduler.cboAccessType.FindStringExact("Read Only");
            frmScheduler.dtpStopTime.Value = DateTime.Today.AddHours(18);
            frmScheduler.btnUpdate.PerformClick();
            frmScheduler.lvwSchedules.Items.Cast<System.Windows.Forms.ListViewItem>().Single(i => i.Text == "Printers").Selected = true;
            frmScheduler.btnDelete.PerformClick();
            frmScheduler.Close();

            // Update changed the USB row in place (Read Only stores BLOCK_TYPE 1, start still 9,
            // stop now 18) and Delete removed the printer row, leaving one row.
            Dictionary<string, object> dicRow = Rows(303).Single();
            Assert.Equal(new[] { 1, 1 }, new[] { "DEVICE_TYPE", "BLOCK_TYPE" }.Select(s => Convert.ToInt32(dicRow[s])));
            Assert.Equal(TimeSpan.FromHours(9), Convert.ToDateTime(dicRow["START_TIME"]).TimeOfDay);
            Assert.Equal(TimeSpan.FromHours(18), Convert.ToDateTime(dicRow["STOP_TIME"]).TimeOfDay);
            // Exactly two copies of group 303's schedule data are expected, with both Update and
            // Delete pressed.
            Assert.Equal(2, TestConsole.objConsole.lstMessages.Count(s => s == clsDataProcess.getDeviceScheduleData("303")));
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }

        [Fact]
        public void EnableScheduler_StoresShowsAndUpdatesDevicePermissions()
        {
            TestConsole.Select(304, "Scheduler 304");
            // The scheduler starts disabled so the Enable click has a change to make whatever
            // earlier runs left.
            new clsDeviceSch().EnableDeviceScheduler(304, 0);
            // The Device Permissions form is held in the global Config field so the scheduler form
            // can relabel its Device Scheduler button while both are open.
            Config.g_frmDevicePermissions = new frmDevicePermissions();
            Config.g_frmDevicePermissions.m_intGroupCompID = 304;
            Config.g_frmDevicePermissions.Show();
            frmDeviceScheduler frmScheduler = Open(304);
            frmScheduler.btnEnableScheduler.PerformClick();
            Assert.Equal("    Device Scheduler :     ON", Config.g_frmDevicePermissions.btnDeviceScheduler.Text);
            frmScheduler.Close();
            Config.g_frmDevicePermissions.Close();

            Assert.True(new clsDeviceSch().GetEnableDeviceScheduler(304));
            frmScheduler = Open(304);
            // A reopened form reads the enabled state back and its status label ends in ON.
            Assert.EndsWith("ON", frmScheduler.lblSchedulerStatus.Text);
            frmScheduler.Close();
            Assert.Contains(clsDataProcess.getDeviceScheduleData("304"), TestConsole.objConsole.lstMessages);
            Assert.Empty(TestConsole.objConsole.lstLogs);
        }
    }
}
