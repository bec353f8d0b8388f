/*
 * Lets an operator choose a device category in the tree and set its access level for one group or
 * one computer, named by m_intGroupCompID, with blnIsComputer choosing which. Load reads the
 * allowed-list and scheduler states into the button captions. Selecting a node turns it into a
 * device key, reads the stored status through clsDeviceBlock and checks the matching radio button;
 * a later radio click enables Apply. Apply writes the level for the selected key and sends lock
 * data to the console, and OK runs a pending Apply before closing. Callers must set
 * m_intGroupCompID and blnIsComputer before showing the form, because Load and every later handler
 * read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelmeRix
{
    public partial class frmDevicePermissions : Form
    {
        // Fields
        public int m_intGroupCompID;
        public bool blnIsComputer;
        /// <summary>
        /// Set true only at the end of a successful Load, so radio changes made while the form is
        /// built never enable Apply.
        /// </summary>
        private bool blnIsLoaded;
        /// <summary>
        /// False while treDevices_AfterSelect loads a stored status into the radios, then true, so
        /// only later user clicks count as edits: selecting a node sets it false, SetStatusType
        /// checks No Access without enabling Apply, then the flag turns true and a click on Full
        /// Access enables Apply. If that handler throws, the flag stays false until a node is
        /// selected without error.
        /// </summary>
        private bool blnIsChanged;

        // Methods
        public frmDevicePermissions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the allowed-list dialog modally, keeping the instance in Config.g_frmAllowedList;
        /// it passes APAddin.intConsoleObjectId, not this form's m_intGroupCompID.
        /// </summary>
        private void btnAllowedList_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmAllowedList = new frmAllowedList();
                Config.g_frmAllowedList.Owner = this;
                Config.g_frmAllowedList.blnIsParent = false;
                Config.g_frmAllowedList.m_intGroupComp = PelmeRix.APAddin.intConsoleObjectId;
                Config.g_frmAllowedList.ShowDialog();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Becomes 1 when the selected node is the storage group or one of its children; node
            // names are unique, so at most one branch below increments it.
            int storageCount = 0;
            string deviceName = "";
            string blockMessage = "";
            try
            {
                // Apply disables itself before any work, and is enabled again when the work fails.
                // btnOK_Click relies on seeing it disabled afterwards before it closes the form.
                this.btnApply.Enabled = false;
                clsDeviceSch objsch = new clsDeviceSch();
                clsDeviceBlock objblock = new clsDeviceBlock();
                // Defaults the key to the node text, so Floppy, Tape, Firewire and the group nodes
                // are sent under their visible captions; a null SelectedNode throws here and the
                // catch re-enables Apply.
                deviceName = this.treDevices.SelectedNode.Text;
                if (this.treDevices.SelectedNode.Name == "nodStorage")
                {
                    storageCount++;
                }
                // This mapping has to produce the same keys as treDevices_AfterSelect, which maps
                // by Text instead of Name, so that reads and writes use one key: nodHardDrive
                // gives "EXT_HARD_DRIVES" with storageCount 1, and nodPrinter gives "PRINTER" with
                // storageCount 0.
                if (this.treDevices.SelectedNode.Name == "nodUSB")
                {
                    deviceName = "USB";
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodCD")
                {
                    deviceName = "CD";
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodFloppy")
                {
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodTape")
                {
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodFireWire")
                {
                    storageCount++;
                }
                if (this.treDevices.SelectedNode.Name == "nodHardDrive")
                {
                    deviceName = "EXT_HARD_DRIVES";
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodSD")
                {
                    deviceName = "SD";
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodMMC")
                {
                    deviceName = "MMC";
                    storageCount++;
                }
                else if (this.treDevices.SelectedNode.Name == "nodImaging")
                {
                    deviceName = "IMAGING";
                }
                else if (this.treDevices.SelectedNode.Name == "nodPortable")
                {
                    deviceName = "PORTABLE";
                }
                else if (this.treDevices.SelectedNode.Name == "nodPrinter")
                {
                    deviceName = "PRINTER";
                }
                else if (this.treDevices.SelectedNode.Name == "nodSound")
                {
                    deviceName = "SOUND";
                }
                blockMessage = "Applying block...";
                // Computer branch: flag 1, plus a block message; the scheduler caption is set to
                // OFF without calling clsDeviceSch.
                if (this.blnIsComputer)
                {
                    objblock.UpdateDeviceBlockStatus(this.m_intGroupCompID, 1, deviceName, this.GetStatusType());
                    this.btnDeviceScheduler.Text = "    Device Scheduler :     OFF";
                    objblock.UpdateDeviceBlockMessage(this.m_intGroupCompID, 1, blockMessage);
                    // Lock data takes the computer id as the second argument here, while the group
                    // branch passes it first with "0" second.
                    APAddin.SendMessageToConsole(clsDataProcess.getLockData("0", this.m_intGroupCompID.ToString()));
                }
                else
                {
                    objblock.UpdateDeviceBlockStatus(this.m_intGroupCompID, 0, deviceName, this.GetStatusType());
                    // For groups, only a storage selection turns the device scheduler off and
                    // sends the updated schedule to the console.
                    if (storageCount >= 1)
                    {
                        objsch.EnableDeviceScheduler(this.m_intGroupCompID, 0);
                        this.btnDeviceScheduler.Text = "    Device Scheduler :     OFF";
                        APAddin.SendMessageToConsole(clsDataProcess.getDeviceScheduleData(Convert.ToString(this.m_intGroupCompID)));
                    }
                    APAddin.SendMessageToConsole(clsDataProcess.getLockData(this.m_intGroupCompID.ToString(), "0"));
                }
            }
            catch (Exception ex)
            {
                // Re-enabling Apply on failure keeps btnOK_Click from closing the form, so the
                // edit can be retried.
                this.btnApply.Enabled = true;
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Closes without applying any pending change.
        /// </summary>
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

        /// <summary>
        /// Opens the scheduler dialog modally for the same group or computer id.
        /// </summary>
        private void btnDeviceScheduler_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmDeviceScheduler = new frmDeviceScheduler();
                Config.g_frmDeviceScheduler.m_intGroupCompID = this.m_intGroupCompID;
                Config.g_frmDeviceScheduler.ShowDialog();
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// When Apply is enabled it runs first; success leaves Apply disabled and the form closes,
        /// failure re-enables it and the form stays open. With no pending change the form closes at
        /// once.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.btnApply.Enabled)
                {
                    this.btnApply_Click(sender, e);
                }
                if (!this.btnApply.Enabled)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Checks No Access first, then Full Access, then Read Only; with none checked, as after a
        /// NOBLOCKS status, it returns 0.
        /// </summary>
        private short GetStatusType()
        {
            short status = 0;
            try
            {
                if (this.rbtnNoAccess.Checked)
                {
                    status = (short)Config.Block.NOACCESS;
                }
                else if (this.rbtnFullAccess.Checked)
                {
                    status = (short)Config.Block.FULLACCESS;
                }
                else if (this.rbnReadOnly.Checked)
                {
                    status = (short)Config.Block.READONLY;
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
            return status;
        }

        /// <summary>
        /// Captions come from the stored allowed-list and scheduler states rather than the designer
        /// defaults.
        /// </summary>
        private void frmDevicePermissions_Load(object sender, EventArgs e)
        {
            try
            {
                clsAllowedList objallow = new clsAllowedList();
                clsDeviceSch objsch = new clsDeviceSch();
                this.lblValues.Text = PelmeRix.APAddin.strConsoleObjectName;
                this.treDevices.ExpandAll();
                if (!this.blnIsComputer)
                {
                    this.lblName.Text = "Device Permissions for Group:";
                    // Each branch places the value label just after its own caption, 156 for the
                    // group text and 174 for the longer computer text.
                    this.lblValues.Location = new Point(156, 17);
                    if (objallow.GetEnableAllowedListStatus(this.m_intGroupCompID, 0))
                    {
                        this.btnAllowedList.Text = "    Allowed List :              ON";
                    }
                    else
                    {
                        this.btnAllowedList.Text = "    Allowed List :              OFF";
                    }
                    // Only groups query the scheduler state; for a computer the designer caption
                    // stays as it is.
                    if (objsch.GetEnableDeviceScheduler(this.m_intGroupCompID))
                    {
                        this.btnDeviceScheduler.Text = "    Device Scheduler :     ON";
                    }
                    else
                    {
                        this.btnDeviceScheduler.Text = "    Device Scheduler :     OFF";
                    }
                }
                else
                {
                    this.lblName.Text = "Device Permissions for Computer:";
                    this.lblValues.Location = new Point(174, 17);
                    if (objallow.GetEnableAllowedListStatus(0, this.m_intGroupCompID))
                    {
                        this.btnAllowedList.Text = "    Allowed List :              ON";
                    }
                    else
                    {
                        this.btnAllowedList.Text = "    Allowed List :              OFF";
                    }
                }
                // Set last, so no radio event raised before this point can enable Apply.
                this.blnIsLoaded = true;
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Places the help 1 pixel right of and 53 pixels above the link, in screen terms taken
            // from the form's location plus the link's offset.
            func.showHelp((this.Location.X + this.lnkHelp.Location.X) + 1, (this.Location.Y + this.lnkHelp.Location.Y) - 53, this);
        }

        /// <summary>
        /// The three radio handlers are identical: a change enables Apply only after Load and
        /// outside a status refresh.
        /// </summary>
        private void rbnReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.blnIsLoaded && this.blnIsChanged)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void rbtnFullAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.blnIsLoaded && this.blnIsChanged)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        private void rbtnNoAccess_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.blnIsLoaded && this.blnIsChanged)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Values not covered by a case leave the radios as they are; NOBLOCKS unchecks all three
        /// so that no level shows as chosen.
        /// </summary>
        private void SetStatusType(int intStatus)
        {
            try
            {
                switch ((Config.Block)intStatus)
                {
                    case Config.Block.NOACCESS:
                        this.rbtnNoAccess.Checked = true;
                        break;

                    case Config.Block.FULLACCESS:
                        this.rbtnFullAccess.Checked = true;
                        break;

                    case Config.Block.READONLY:
                        this.rbnReadOnly.Checked = true;
                        break;

                    case Config.Block.NOBLOCKS:
                        this.rbtnNoAccess.Checked = false;
                        this.rbtnFullAccess.Checked = false;
                        this.rbnReadOnly.Checked = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Reads the stored level for the selected category and shows it without marking the form
        /// as edited.
        /// </summary>
        private void treDevices_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int status = 0;
            string devicetype = "";
            try
            {
                this.blnIsChanged = false;
                clsDeviceBlock objblock = new clsDeviceBlock();
                // The nodAllDevices test comes first and short-circuits, so the root node, which
                // has no Parent, never reaches the Parent.Name checks.
                if (((e.Node.Name == "nodAllDevices") || (e.Node.Name == "nodWireless")) || ((e.Node.Parent.Name == "nodWireless") || (e.Node.Name == "nodPorts")))
                {
                    this.rbnReadOnly.Visible = false;
                }
                else if (((e.Node.Parent.Name == "nodPorts") || (e.Node.Name == "nodImaging")) || ((e.Node.Name == "nodPortable") || (e.Node.Name == "nodPrinter")))
                {
                    this.rbnReadOnly.Visible = false;
                }
                else if (e.Node.Name == "nodSound")
                {
                    this.rbnReadOnly.Visible = false;
                }
                else
                {
                    // Read Only is offered only for the storage group and its children; every
                    // other node hides it.
                    this.rbnReadOnly.Visible = true;
                }
                // Captions without a mapping, such as "Tape", "Bluetooth" or "All Devices", pass
                // through unchanged as the key; the USB test is a separate if, but no later branch
                // can match the same text.
                devicetype = e.Node.Text;
                if (e.Node.Text == "USB (Removable Disk, iPod)")
                {
                    devicetype = "USB";
                }
                if (e.Node.Text == "External Hard Drives")
                {
                    devicetype = "EXT_HARD_DRIVES";
                }
                else if (e.Node.Text == "CD/DVD")
                {
                    devicetype = "CD";
                }
                else if (e.Node.Text == "SD Card")
                {
                    devicetype = "SD";
                }
                else if (e.Node.Text == "MM Card")
                {
                    devicetype = "MMC";
                }
                else if (e.Node.Text == "Imaging Devices (Digital Camera, Webcam, Scanner)")
                {
                    devicetype = "IMAGING";
                }
                else if (e.Node.Text == "Portable Devices (iPhone, Mobiles)")
                {
                    devicetype = "PORTABLE";
                }
                else if (e.Node.Text == "Printers")
                {
                    devicetype = "PRINTER";
                }
                else if (e.Node.Text == "Sound Cards")
                {
                    devicetype = "SOUND";
                }
                // Flag 1 reads the computer's setting and 0 the group's, matching the flags
                // btnApply_Click writes with.
                if (this.blnIsComputer)
                {
                    status = objblock.GetDeviceBlockStatus(this.m_intGroupCompID, 1, devicetype);
                    this.SetStatusType(status);
                }
                else
                {
                    status = objblock.GetDeviceBlockStatus(this.m_intGroupCompID, 0, devicetype);
                    this.SetStatusType(status);
                }
                // Set only after SetStatusType, so the radio changes it makes do not enable Apply.
                this.blnIsChanged = true;
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }
    }
}
