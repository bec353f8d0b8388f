/*
 * Adds device-control menus to a host console through the InterfaceAddin contract. InitializeAddin
 * keeps the host interface in a static field and registers a side panel and a toolbar built by
 * CreatePanel and CreateToolStrip. The host then reports each tree selection through FromConsole
 * into static fields, and every menu handler passes the stored object id to a modal form kept in a
 * Config slot. Clicking the panel header runs a registration check: getDaysLeft decrypts a
 * remaining-day count with apCrypto, and RegistrationCheck counts a registration row. The registry
 * class reads server settings from HKLM, and InitializeAddin must run before anything that logs.
 */
using CurrentWare;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelmeRix
{
    /// <summary>
    /// Holds all console state in static fields, so the handlers attached by CreatePanel and
    /// CreateToolStrip and the static logging helpers share one copy, whichever instance created
    /// them.
    /// </summary>
    public class APAddin : InterfaceAddin
    {
        /// <summary>
        /// Along with the fields below, this holds the last node the host reported through
        /// FromConsole. Until the first call, the ints are 0 and the strings and tree views are
        /// null, so a click before any selection passes object id 0 to the forms.
        /// </summary>
        public static int intConsoleGroupType;
        public static int intConsoleGroupId;
        public static int intConsoleObjectId;
        public static int intConsoleImageIndex;
        public static string strConsoleObjectName;
        public static int intConsoleParentId;
        public static System.Windows.Forms.TreeView trePCTreeView;
        public static System.Windows.Forms.TreeView treUserTreeView;
        public static string strConsoleParentName;
        /// <summary>
        /// Assigned only by InitializeAddin. SendLogToConsole, SendMessageToConsole and mnu_Click
        /// dereference it, so any of them called before InitializeAddin throws
        /// NullReferenceException.
        /// </summary>
        private static InterfaceApplication objInterfaceApplication;

        /// <summary>
        /// Builds the toolbar with three buttons that share their click handlers with the matching
        /// panel menu items. A temporary frmMain is created only to read images from its
        /// ImageList1, and it is disposed once every button has its image.
        /// </summary>
        public ToolStrip CreateToolStrip()
        {
            frmMain objform = new frmMain();

            ToolStrip tlsBars = new ToolStrip();
            tlsBars.Name = "tsAP";
            // This "3" is the same string InitializeAddin uses as strFlowPanelTag and that
            // mnu_Click sends to the host, so change all of them together.
            tlsBars.Tag = "3";

            ToolStripButton tlsbtnDeviceBlocking = new ToolStripButton();
            tlsbtnDeviceBlocking.ToolTipText = "Device Blocking";
            tlsbtnDeviceBlocking.Name = "tlsbtnDeviceBlocking";
            tlsbtnDeviceBlocking.Image = objform.ImageList1.Images[22];
            tlsbtnDeviceBlocking.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tlsbtnDeviceBlocking.Click += new System.EventHandler(this.mnuDeviceBlocking_Click);
            tlsBars.Items.Add(tlsbtnDeviceBlocking);
            tlsBars.Items.Add(new ToolStripSeparator());

            ToolStripButton tlsbtnDeviceScheduler = new ToolStripButton();
            tlsbtnDeviceScheduler.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tlsbtnDeviceScheduler.Image = objform.ImageList1.Images[25];
            tlsbtnDeviceScheduler.ToolTipText = "Device Scheduler";
            tlsbtnDeviceScheduler.Name = "tlsbtnDeviceScheduler";
            tlsbtnDeviceScheduler.Click += new System.EventHandler(this.mnuDeviceScheduler_Click);
            tlsBars.Items.Add(tlsbtnDeviceScheduler);
            tlsBars.Items.Add(new ToolStripSeparator());

            ToolStripButton tlsbtnAllowedList = new ToolStripButton();
            tlsbtnAllowedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tlsbtnAllowedList.Image = objform.ImageList1.Images[23];
            tlsbtnAllowedList.ToolTipText = "Allowed List";
            tlsbtnAllowedList.Click += new System.EventHandler(this.mnuAllowedList_Click);
            tlsbtnAllowedList.Name = "tlsbtnAllowedList";
            tlsBars.Items.Add(tlsbtnAllowedList);

            tlsBars.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // The 70-pixel left padding shifts every button right from the strip's left edge.
            tlsBars.Padding = new System.Windows.Forms.Padding(70, 0, 0, 0);
            objform.Dispose();
            return tlsBars;
        }

        /// <summary>
        /// Runs stored procedure REGISTRATION_GET for the given solution number and decrypts the
        /// DAYS_MORE column with apCrypto. It returns 0 when there are no rows or when anything
        /// throws (a database error, a decryption failure or non-numeric text), and it logs
        /// nothing. mnu_Click treats that 0 as expired.
        /// </summary>
        public int getDaysLeft(int intSolution)
        {

            int intRemainingDays = 0;
            FirebirdSql.Data.FirebirdClient.FbDataReader dtrReader = null;
            try
            {

                // Building apCrypto reads the key from Application.CompanyName. This sits inside
                // the try, so a failure here also ends with a result of 0.
                apCrypto objapCrypto = new apCrypto();


                cwDB objcwDB = new cwDB();
                cwDataTable objcwDataTable = new cwDataTable();
                objcwDataTable.InsertParam("@SOLUTION", Convert.ToString(intSolution));

                dtrReader = (FirebirdSql.Data.FirebirdClient.FbDataReader)objcwDB.SearchStoredProcedureReader("REGISTRATION_GET", objcwDataTable);
                // Each row overwrites the result, so with several rows the last one read wins.
                while (dtrReader.Read())
                {
                    // DecryptString returns null for an empty column value, and
                    // Convert.ToInt32(null) gives 0. Decrypted text such as "15" gives 15.
                    intRemainingDays = Convert.ToInt32(objapCrypto.DecryptString(dtrReader["DAYS_MORE"].ToString()));
                }

                dtrReader.Close();

            }
            catch (Exception ex)
            {
                // The reader is closed here on failure. The finally block then sees null and does
                // nothing more.
                if (dtrReader != null)
                {
                    if (dtrReader.IsClosed == false)
                    {
                        dtrReader.Close();
                    }
                    dtrReader = null;
                }
            }
            finally
            {
                // The finally block also runs after the normal Close, and the IsClosed test stops
                // a second close.
                if (dtrReader != null && dtrReader.IsClosed == false)
                {
                    dtrReader.Close();
                }
                dtrReader = null;
            }
            return intRemainingDays;
        }

        /// <summary>
        /// Returns the scalar from REGISTRATION_GET_SOLUTION_EXIST as an int. mnu_Click reads 0 as
        /// not registered on the server side. A null scalar converts to 0. Any exception is logged
        /// to the console with log type 0, and the method then returns 0.
        /// </summary>
        public int RegistrationCheck(int intSolution)
        {
            try
            {
                cwDB objcwDB = new cwDB();
                cwDataTable objcwDataTable = new cwDataTable();
                int count = 0;
                objcwDataTable.InsertParam("@SOLUTION", Convert.ToString(intSolution));
                count = Convert.ToInt32(objcwDB.ExecuteStoredProcedureScalar("REGISTRATION_GET_SOLUTION_EXIST", objcwDataTable));

                return count;
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
            finally
            {

            }

            return 0;
        }

        /// <summary>
        /// Set to "3" in InitializeAddin just before it is handed to the host with the panel and
        /// toolbar.
        /// </summary>
        private string strFlowPanelTag = "";

        /// <summary>
        /// Handles clicks on both the header menu strip and the arrow picture box. It first sends
        /// "3" to the host, so the host gets that message even when a later check then shows the
        /// expiry dialog. It then compares the configured server with this machine. If they match,
        /// only the day count is checked. Otherwise server registration must exist before the day
        /// count is checked. Any exception, including a DNS failure, ends the method silently with
        /// no check shown.
        /// </summary>
        void mnu_Click(object sender, EventArgs e)
        {
            int daysleft = 0;
            string strHostName = "";
            string IP_ADDR = "";
            System.Net.IPHostEntry IpEntry = null;
            System.Net.IPAddress IpAddr = null;
            try
            {
                objInterfaceApplication.SendMessage("3");
                strHostName = System.Net.Dns.GetHostName();
                IpEntry = System.Net.Dns.Resolve(strHostName);
                // Only the first resolved address is compared. On a machine with several
                // addresses, a server entry naming a different local address falls through to the
                // remote-server branch.
                IpAddr = IpEntry.AddressList[0];
                IP_ADDR = IpAddr.ToString();

                // get days left
                frmExpireMessage objfrmExpireMessage = new frmExpireMessage();
                // Solution number 0 here matches the 0 passed to RegistrationCheck below.
                daysleft = getDaysLeft(0);

                // The comparison trims and upper-cases both sides, so a stored "loopback " matches
                // the "LOOPBACK" literal. registry.serverName returns "" when the key cannot be
                // read, which matches nothing here.
                if (registry.serverName.ToUpper().Trim() == strHostName.ToUpper().Trim() || registry.serverName.ToUpper().Trim() == IP_ADDR.ToUpper().Trim() || registry.serverName.ToUpper().Trim() == "LOOPBACK")
                {
                    // The check uses <= 0, so the 0 that getDaysLeft returns on any failure also
                    // opens the expiry dialog.
                    if (daysleft <= 0)
                    {
                        objfrmExpireMessage.ShowDialog();
                    }
                }
                else if (RegistrationCheck(0) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please install the AccessPatrol Solution at the server side too, to operate on this console", Config.g_cSTRMSGTITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else if (daysleft <= 0)
                {
                    objfrmExpireMessage.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                return;
            }
            finally
            {
                IpEntry = null;
                IpAddr = null;
            }
        }

        /// <summary>
        /// Returns the text padded on the right with spaces to intWidth characters in total. For
        /// example, SetWidth(10, "Help") gives "Help" followed by 6 spaces. If intWidth is less
        /// than the text length, PadLeft gets a negative width and throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        string SetWidth(int intWidth, string strString)
        {
            // This method sets the width of the string to be presented as a menu item.
            string strTemp = strString;
            string strSpaces = "";

            // strSpaces is empty, so PadLeft produces exactly intWidth - strTemp.Length spaces.
            strTemp = strTemp + strSpaces.PadLeft(intWidth - strTemp.Length);

            return strTemp;
        }

        /// <summary>
        /// Builds the side panel and returns it to InitializeAddin. An outer top-down flow panel
        /// stacks a three-column header above an inner flow panel. The header holds an icon, a
        /// title menu strip and an arrow. The inner panel holds a vertical menu strip of five items
        /// split by two separators. The header title and the arrow both route to mnu_Click. The
        /// temporary frmMain only supplies images and is disposed before returning.
        /// </summary>
        public FlowLayoutPanel CreatePanel()
        {
            frmMain objform = new frmMain();

            System.Windows.Forms.MenuStrip mnuItemStripAP = new System.Windows.Forms.MenuStrip();
            mnuItemStripAP.Name = "mnuItemStripAP";
            mnuItemStripAP.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            mnuItemStripAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mnuItemStripAP.BackColor = System.Drawing.Color.Transparent;

            ToolStripMenuItem mnuDeviceBlocking = new ToolStripMenuItem();
            mnuDeviceBlocking.Text = "Device Blocking";
            mnuDeviceBlocking.Name = "mnuDeviceBlocking";
            mnuDeviceBlocking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuDeviceBlocking.Image = objform.ImageList1.Images[30];
            mnuDeviceBlocking.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuDeviceBlocking.Click += new System.EventHandler(this.mnuDeviceBlocking_Click);
            mnuItemStripAP.Items.Add(mnuDeviceBlocking);

            ToolStripMenuItem mnuDeviceScheduler = new ToolStripMenuItem();
            // The trailing spaces in this item text and the ones below widen the items, since the
            // texts are left-aligned in a vertical strip.
            mnuDeviceScheduler.Text = "Device Scheduler                               ";
            mnuDeviceScheduler.Name = "mnuDeviceScheduler";
            mnuDeviceScheduler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuDeviceScheduler.Image = objform.ImageList1.Images[31];
            mnuDeviceScheduler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuDeviceScheduler.Click += new System.EventHandler(this.mnuDeviceScheduler_Click);
            mnuItemStripAP.Items.Add(mnuDeviceScheduler);

            ToolStripMenuItem mnuAllowedList = new ToolStripMenuItem();
            mnuAllowedList.Text = "Allowed List                                   ";
            mnuAllowedList.Name = "mnuAllowedList";
            mnuAllowedList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuAllowedList.Image = objform.ImageList1.Images[29];
            mnuAllowedList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuAllowedList.Click += new System.EventHandler(this.mnuAllowedList_Click);
            mnuItemStripAP.Items.Add(mnuAllowedList);

            mnuItemStripAP.Items.Add(new ToolStripSeparator());

            ToolStripMenuItem mnuOffline = new ToolStripMenuItem();
            mnuOffline.Text = "AccessPatrol Client Settings          ";
            mnuOffline.Name = "mnuOffline";
            mnuOffline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuOffline.Image = objform.ImageList1.Images[32];
            mnuOffline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuOffline.Click += new System.EventHandler(this.mnuOffline_Click);
            mnuItemStripAP.Items.Add(mnuOffline);

            mnuItemStripAP.Items.Add(new ToolStripSeparator());

            ToolStripMenuItem mnuHelp = new ToolStripMenuItem();
            mnuHelp.Text = "Help                                                    ";
            mnuHelp.Name = "mnuHelp";
            mnuHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuHelp.Image = objform.ImageList1.Images[13];
            mnuHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            mnuItemStripAP.Items.Add(mnuHelp);

            ///***********************************/\\\\\
            /// MenuStrip for Header
            ///***********************************/\\\\\			
            mnuDeviceBlocking.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.Left;
            // The fixed 218x29 size fits the th4 background image behind the three header cells.
            TableLayoutPanel tpanelHeaderAP = new TableLayoutPanel();
            tpanelHeaderAP.Size = new Size(218, 29);
            tpanelHeaderAP.Name = "tpanelHeaderAP";
            tpanelHeaderAP.BackgroundImage = global::PelmeRix.Properties.Resources.th4;
            tpanelHeaderAP.Padding = new Padding(4);
            tpanelHeaderAP.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            tpanelHeaderAP.RowCount = 1;
            tpanelHeaderAP.ColumnCount = 3;
            tpanelHeaderAP.BackColor = Color.Transparent;
            tpanelHeaderAP.Margin = new Padding(0);

            PictureBox pboxIconAP = new PictureBox();
            pboxIconAP.Name = "pboxIconAP";
            pboxIconAP.BackColor = Color.Transparent;
            pboxIconAP.Size = new System.Drawing.Size(16, 16);
            pboxIconAP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pboxIconAP.Cursor = System.Windows.Forms.Cursors.Hand;
            pboxIconAP.Image = global::PelmeRix.Properties.Resources.ap16;
            tpanelHeaderAP.Controls.Add(pboxIconAP, 0, 0);

            MenuStrip mnuHeaderStripAP = new MenuStrip();
            mnuHeaderStripAP.Name = "mnuHeaderStripAP";
            mnuHeaderStripAP.Items.Add("AccessPatrol");
            mnuHeaderStripAP.Items[0].TextAlign = System.Drawing.ContentAlignment.TopLeft;
            mnuHeaderStripAP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mnuHeaderStripAP.BackColor = Color.Transparent;
            mnuHeaderStripAP.Cursor = System.Windows.Forms.Cursors.Hand;
            // TransparentMenuRenderer fills item backgrounds with a transparent brush, so the th4
            // header image stays visible when the title is hovered or selected.
            mnuHeaderStripAP.Renderer = new TransparentMenuRenderer();

            tpanelHeaderAP.Controls.Add(mnuHeaderStripAP, 1, 0);

            PictureBox pboxUpdown = new PictureBox();
            pboxUpdown.Name = "pboxUpdown";
            pboxUpdown.BackColor = Color.Transparent;
            pboxUpdown.Cursor = System.Windows.Forms.Cursors.Hand;
            pboxUpdown.Image = objform.ImageList1.Images[27];
            // The arrow image is wired to the same registration check as the header title, which
            // is wired further down.
            pboxUpdown.Click += new EventHandler(mnu_Click);

            tpanelHeaderAP.Controls.Add(pboxUpdown, 2, 0);

            // The three column percentages add up to 100: 11.5 for the icon, 77 for the title and
            // 11.5 for the arrow.
            tpanelHeaderAP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.5F));
            tpanelHeaderAP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77F));
            tpanelHeaderAP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.5F));

            ///***********************************/\\\\\
            /// Create Panel To Hold Header & Menu
            ///***********************************/\\\\\

            FlowLayoutPanel innerFlowLayoutPanel = new FlowLayoutPanel();
            innerFlowLayoutPanel.Name = "InnerFlowLayoutPanel1";
            innerFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            innerFlowLayoutPanel.Controls.Add(mnuItemStripAP);
            innerFlowLayoutPanel.AutoSize = true;
            innerFlowLayoutPanel.Margin = new Padding(0);
            // The Paint handler draws a light blue border for the inner menu area.
            innerFlowLayoutPanel.Paint += new PaintEventHandler(innerFlowLayoutPanel_Paint);

            FlowLayoutPanel flpAP = new FlowLayoutPanel();
            flpAP.Name = "flpAP";
            flpAP.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flpAP.Controls.Add(tpanelHeaderAP);
            flpAP.Controls.Add(innerFlowLayoutPanel);
            flpAP.AutoSize = true;
            flpAP.Margin = new Padding(0);

            // The title strip's Click is attached after assembly. Clicking anywhere on the strip,
            // not only on its item, runs mnu_Click.
            mnuHeaderStripAP.Click += new System.EventHandler(this.mnu_Click);

            objform.Dispose();
            return flpAP;
        }

        /// <summary>
        /// Opens APUserGuide.pdf from the Addins folder under the startup path with the shell's
        /// default handler. If the file is missing, nothing happens. If starting it throws, for
        /// example because no application handles the file type, the exception is logged and an
        /// error box is shown.
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Addins\\APUserGuide.pdf"))
                {
                    System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Addins\\APUserGuide.pdf");
                }
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
                System.Windows.Forms.MessageBox.Show("Supported application not found", Config.g_cSTRMSGTITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This must be the host's first call, because it assigns the static host reference that
        /// the logging helpers and mnu_Click use. It then builds the panel and the toolbar and
        /// registers both under tag "3".
        /// </summary>
        public void InitializeAddin(ref CurrentWare.InterfaceApplication refInterfaceApplication, long lSession, bool bFirstLoad)
        {
            objInterfaceApplication = refInterfaceApplication;

            strFlowPanelTag = "3";
            refInterfaceApplication.AddCommandsInfo(CreatePanel(), CreateToolStrip(), strFlowPanelTag);
        }

        public void LocalCultureInfo(System.Globalization.CultureInfo g_LocalCulture)
        {
        }

        /// <summary>
        /// The host calls this for each tree node selection. It copies the node's id, type, image
        /// index, names, parent and both tree views into the static fields that the menu handlers
        /// read later.
        /// </summary>
        public void FromConsole(int intGroupType, int intGroupId, int intObjectId, int intImageIndex, string strObjectName, int intParentId, string strParentName, System.Windows.Forms.TreeView trePCView, TreeView treUserView, int intOperatorID, int intOperatorRole, string strBCOperatorPermissions, string strBROperatorPermissions)
        {
            // This method would respond whenever the treeview node is clicked
            intConsoleGroupType = intGroupType;
            intConsoleGroupId = intGroupId;
            intConsoleObjectId = intObjectId;
            intConsoleImageIndex = intImageIndex;
            strConsoleObjectName = strObjectName;
            intConsoleParentId = intParentId;
            strConsoleParentName = strParentName;
            trePCTreeView = trePCView;
            treUserTreeView = treUserView;
        }

        /// <summary>
        /// Opens the device permissions form modally for the selected object. The form is kept in
        /// Config.g_frmDevicePermissions while it is open and disposed after ShowDialog returns.
        /// The Config field still refers to the disposed form afterwards. Failures are logged with
        /// log type 0.
        /// </summary>
        private void mnuDeviceBlocking_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmDevicePermissions = new frmDevicePermissions();
                // An image index of 2 or 3 marks the selection as a computer. For any other index,
                // blnIsComputer keeps the form's own default.
                if (APAddin.intConsoleImageIndex == 2 || APAddin.intConsoleImageIndex == 3)
                {
                    Config.g_frmDevicePermissions.blnIsComputer = true;
                }
                Config.g_frmDevicePermissions.m_intGroupCompID = intConsoleObjectId;
                Config.g_frmDevicePermissions.ShowDialog();
                Config.g_frmDevicePermissions.Dispose();
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Forwards a log line to the host and always returns true. The bool tells nothing about
        /// delivery, and the call throws before InitializeAddin.
        /// </summary>
        public static bool SendLogToConsole(string strLog, int intLogType, bool bLogTime)
        {
            objInterfaceApplication.SendLogToConsole(strLog, intLogType, bLogTime);
            return true;
        }

        /// <summary>
        /// Forwards text to the host's console in the same way. It always returns true and needs
        /// InitializeAddin to have run first.
        /// </summary>
        public static bool SendMessageToConsole(string strMessage)
        {
            objInterfaceApplication.SendToConsole(strMessage);
            return true;
        }

        /// <summary>
        /// Opens the scheduler form for the selected object, using the same create, show, dispose
        /// and log pattern as the device blocking handler.
        /// </summary>
        private void mnuDeviceScheduler_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmDeviceScheduler = new frmDeviceScheduler();
                Config.g_frmDeviceScheduler.m_intGroupCompID = intConsoleObjectId;
                Config.g_frmDeviceScheduler.ShowDialog();
                Config.g_frmDeviceScheduler.Dispose();
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Opens the client settings form for the selected object in the same way. This form takes
        /// the id through m_intGroupComp.
        /// </summary>
        private void mnuOffline_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmAPClientSettings = new frmAPClientSettings();
                Config.g_frmAPClientSettings.m_intGroupComp = intConsoleObjectId;
                Config.g_frmAPClientSettings.ShowDialog();
                Config.g_frmAPClientSettings.Dispose();
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Opens the allowed-list form for the selected object in the same way, also through
        /// m_intGroupComp.
        /// </summary>
        private void mnuAllowedList_Click(object sender, EventArgs e)
        {
            try
            {
                Config.g_frmAllowedList = new frmAllowedList();
                Config.g_frmAllowedList.m_intGroupComp = intConsoleObjectId;
                Config.g_frmAllowedList.ShowDialog();
                Config.g_frmAllowedList.Dispose();
            }
            catch (Exception ex)
            {
                SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
            }
        }

        /// <summary>
        /// Draws a one-pixel solid LightSkyBlue border around the paint event's clip rectangle.
        /// </summary>
        private void innerFlowLayoutPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.LightSkyBlue, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Part of the InterfaceAddin contract. It has no work to do here.
        /// </summary>
        public void UnInitializeAddin(long lSession)
        {
        }

        public void ConsoleData(string strData)
        {
        }
    }

    /// <summary>
    /// Holds shared constants, culture and format settings, and static slots that keep references
    /// to the add-in's forms.
    /// </summary>
    internal class Config
    {
        public static int g_cINTDEFAULTDATABASEPORT = 3050;
        public static string g_cSTRMSGTITLE = "AccessPatrol";
        public static string g_cSTRDEFAULTDBCOMPUTER = "LOOPBACK";
        public static string g_strLocalDateFormat;

        /// <summary>
        /// A fixed en-US culture, separate from the local culture held in g_cLOCALCULTURE.
        /// </summary>
        public static System.Globalization.CultureInfo g_cENGLISHCULTURE = new System.Globalization.CultureInfo("en-US");
        public static System.Globalization.CultureInfo g_cLOCALCULTURE;

        public static string g_strCustomHourFormat;

        public static System.Globalization.DateTimeFormatInfo dtFLocal;
        public static System.Globalization.DateTimeFormatInfo dtFUS;

        public static frmAvailableDeviceList g_frmAvailableDeviceList;
        public static frmHelp g_frmHelpform;
        public static frmDeviceScheduler g_frmDeviceScheduler;
        public static frmAllowedList g_frmAllowedList;
        public static frmAPClientSettings g_frmAPClientSettings;
        public static frmDevicePermissions g_frmDevicePermissions;

        /// <summary>
        /// A one-character string with character code 11.
        /// </summary>
        public static string g_Chr = Microsoft.VisualBasic.Strings.Chr(11).ToString();

        /// <summary>
        /// Negative members name groups of devices, and members from zero upward name single device
        /// kinds.
        /// </summary>
        public enum Devices
        {
            gPORTS = -4,
            gWIRELESS = -3,
            gSTORAGE = -2,
            gALL = -1,
            dUNKNOWN = 0,
            dUSB = 1,
            dCDDVD = 2,
            dFLOPPY = 3,
            dTAPE = 4,
            dEXTHARDDRIVE = 5,
            dFIXEDDISK = 6,
            dFIREWARE = 7,
            dSDCARD = 8,
            dMMCARD = 9,
            dBLUETOOTH = 10,
            dINFRARED = 11,
            dWIFI = 12,
            dSERIAL = 13,
            dPARALLEL = 14,
            dIMAGE = 15,
            dPORTABLE = 16,
            dPRINTER = 17,
            dCOM = 18,
            dSOUND = 19
        }

        /// <summary>
        /// Access levels from no access at -1 through full access at 0 to read-only at 1, with -2
        /// for NOBLOCKS.
        /// </summary>
        public enum Block
        {
            NOBLOCKS = -2,
            NOACCESS = -1,
            FULLACCESS = 0,
            READONLY = 1
        }
    }

    /// <summary>
    /// Reads and writes console settings under HKEY_LOCAL_MACHINE. Missing values fall back to
    /// defaults, and any read failure gives an empty string.
    /// </summary>
    internal class registry
    {
        private static String strRegPath = @"SOFTWARE\CurrentWare\cwConsole";
        private static String str64bitRegPath = @"SOFTWARE\Wow6432Node\CurrentWare\cwConsole";
        private static String strServerName;
        private static String strServerPort = "8990";

        /// <summary>
        /// The path is chosen from the process pointer size. A 4-byte pointer (32-bit process) uses
        /// the plain path. An 8-byte pointer uses the explicit Wow6432Node path so a 64-bit process
        /// reaches the same redirected key. Any other size gives "".
        /// </summary>
        public static String strRegistryPath
        {
            get
            {
                String strRegistryPath = "";
                try
                {
                    if (IntPtr.Size == 4)
                    {//32-bit process
                        strRegistryPath = strRegPath;
                    }
                    else if (IntPtr.Size == 8)
                    {//64-bit process
                        strRegistryPath = str64bitRegPath;
                    }
                }
                catch (Exception ex)
                {
                    strRegistryPath = "";
                }

                return strRegistryPath;
            }
        }

        /// <summary>
        /// Writes a string value into the console key and creates the key if it is missing. It
        /// returns true on success. On failure, such as no write access to HKLM, it logs with log
        /// type 1 and returns false.
        /// </summary>
        public static bool setRegistryEntry(String strKey, String strValue)
        {
            // This method adds information to registry

            bool bIsRegValSet = false;
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegistryPath, true);

                if (regKey == null)
                {
                    regKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(strRegistryPath);

                    regKey.SetValue(strKey, strValue);
                }
                else
                {
                    regKey.SetValue(strKey, strValue);
                }
                bIsRegValSet = true;
            }
            catch (Exception ex)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 1, true);
            }
            return bIsRegValSet;
        }

        /// <summary>
        /// Reads the "Server" value. If the value is absent, it uses the class field strServerName
        /// and tries to save that back through setRegistryEntry. If the key itself is missing,
        /// OpenSubKey returns null, GetValue throws, and the getter returns "".
        /// </summary>
        public static String serverName
        {
            get
            {
                // function for retrieving host name from registry
                string strServerName = null;
                try
                {
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegistryPath);
                    strServerName = (string)regKey.GetValue("Server");


                    if (strServerName == null)
                    {
                        strServerName = registry.strServerName;
                        setRegistryEntry("Server", strServerName);
                    }
                }
                catch (Exception ex)
                {
                    strServerName = "";
                }
                return strServerName;
            }
        }

        /// <summary>
        /// Reads the "Port" value. If the value is absent, it returns the default "8990" and saves
        /// it, so the next read finds a stored value. A missing key, or a value that is not a
        /// string, makes the cast or call throw, and the getter then returns "".
        /// </summary>
        public static String serverPort
        {
            get
            {
                // function for retrieving host port from registry
                string strServerPort = null;
                try
                {
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegistryPath);
                    strServerPort = (string)regKey.GetValue("Port");

                    if (strServerPort == null)
                    {
                        strServerPort = registry.strServerPort;
                        setRegistryEntry("Port", strServerPort);
                    }
                }
                catch (Exception ex)
                {
                    strServerPort = "";
                }
                return strServerPort;
            }
        }

        /// <summary>
        /// Reads "ClientInstallPath" and returns "" when the value or the key is missing or
        /// unreadable. Unlike serverName and serverPort, it never writes a default back.
        /// </summary>
        public static string clientInstallPath
        {
            get
            {
                string strClientInstallPath;
                try
                {
                    Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegistryPath);
                    strClientInstallPath = (string)regKey.GetValue("ClientInstallPath");

                    if (strClientInstallPath == null)
                    {
                        strClientInstallPath = "";
                    }
                }
                catch (Exception ex)
                {
                    strClientInstallPath = "";
                }
                return strClientInstallPath;
            }
        }
    }

    /// <summary>
    /// A position-dependent character shift keyed by the sorted characters of
    /// Application.CompanyName. Each character becomes two hex digits. DecryptString undoes
    /// EncryptString only when both use the same key and start at the first character.
    /// </summary>
    public class apCrypto
    {
        /// <summary>
        /// Holds the key characters in ascending order. Both methods read them from the end
        /// backwards, one per source character.
        /// </summary>
        private System.Collections.ArrayList arrPr;

        public apCrypto()
        {
            GetPr();
        }

        /// <summary>
        /// Sorts the CompanyName characters with ArrayList.Sort, which compares chars by code, so
        /// the key order depends only on which characters occur.
        /// </summary>
        private void GetPr()
        {
            try
            {
                arrPr = new System.Collections.ArrayList();
                string FileKey = System.Windows.Forms.Application.CompanyName.Trim().ToString();
                arrPr.AddRange(FileKey.ToCharArray());
                arrPr.Sort();
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }

        /// <summary>
        /// Adds a key character code to each source character code. Positions cycle in threes: the
        /// first two add the full key code, and the third adds the key code minus 1. For example,
        /// with key character 'z' (0x7A), '5' (0x35) becomes "AF", or "AE" in the third position.
        /// The result round-trips only while each sum stays at or below 0xFF, because DecryptString
        /// reads exactly two hex digits per character.
        /// </summary>
        public string EncryptString(string strSource)
        {
            int I, J;

            string strSourceString = "";
            string ChrCode = "";
            short strBit = 0;

            try
            {
                J = arrPr.Count;

                for (I = 0; I <= strSource.Length - 1; I++)
                {
                    if (strBit < 2)
                    {
                        ChrCode = Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.AscW(strSource[I]) + Microsoft.VisualBasic.Strings.AscW((char)(arrPr[J - 1])));
                        strBit++;
                    }
                    else
                    {
                        ChrCode = Microsoft.VisualBasic.Conversion.Hex(Microsoft.VisualBasic.Strings.AscW(strSource[I]) + (Microsoft.VisualBasic.Strings.AscW((char)(arrPr[J - 1])) -1));
                        strBit = 0;
                    }
                    // Sums below 0x10 are padded with a leading zero so every character takes two
                    // digits.
                    strSourceString += ChrCode.PadLeft(2, System.Convert.ToChar("0"));

                    // J runs from Count down to 1 and then wraps. With 3 key characters, the
                    // indexes used are 2, 1, 0, 2, 1, 0 and so on.
                    J = J - 1;
                    if (J <= 0)
                    {
                        J = arrPr.Count;
                    }
                }
            }
            catch (Exception ex)
            {
                strSourceString = "";
                throw ex;
            }

            return strSourceString;
        }

        /// <summary>
        /// Reverses EncryptString by reading two hex digits at a time with 1-based Mid and
        /// subtracting the same key code. The strBit and J cycles match the encryption order. An
        /// empty input returns null because no character is appended, and an odd-length input reads
        /// a single digit for its last step.
        /// </summary>
        public string DecryptString(string strSource)
        {
            int I, J;

            string strDecyptString = null;
            short strBit = 0;

            try
            {
                J = arrPr.Count;

                for (I = 1; I <= strSource.Length; I += 2)
                {
                    if (strBit < 2)
                    {
                        // For example, "AF" is 175, and 175 minus 'z' (122) is 53, which is '5'.
                        // In the third position of each cycle, the key code minus 1 is subtracted
                        // instead.
                        strDecyptString += System.Convert.ToChar(Microsoft.VisualBasic.Strings.ChrW(UnHex(Microsoft.VisualBasic.Strings.Mid(strSource, I, 2)) - Microsoft.VisualBasic.Strings.AscW((char)(arrPr[J - 1])))).ToString();
                        strBit++;
                    }
                    else
                    {
                        strDecyptString += System.Convert.ToChar(Microsoft.VisualBasic.Strings.ChrW(UnHex(Microsoft.VisualBasic.Strings.Mid(strSource, I, 2)) - (Microsoft.VisualBasic.Strings.AscW((char)(arrPr[J - 1])) - 1))).ToString();
                        strBit = 0;
                    }

                    J = J - 1;
                    if (J <= 0)
                    {
                        J = arrPr.Count;
                    }
                }
            }
            catch (Exception ex)
            {
                strDecyptString = "";
                throw ex;
            }

            return strDecyptString;
        }

        /// <summary>
        /// Builds the value one digit at a time by multiplying by 16, so "AF" gives 10, then 10 *
        /// 16 + 15 = 175. UCase lets lower-case digits parse the same way.
        /// </summary>
        private static int UnHex(string strR)
        {
            // Converts a hexadecimal string to its decimal equivalent.

            int iTmp = 0;


            try
            {
                strR = Microsoft.VisualBasic.Strings.UCase(strR);
                for (int i = 1; i <= Microsoft.VisualBasic.Strings.Len(strR); i++)
                {

                    string strT = Microsoft.VisualBasic.Strings.Mid(strR, i, 1);
                    string switchExpr = strT;
                    switch (switchExpr)
                    {
                        case "A":
                        case "B":
                        case "C":
                        case "D":
                        case "E":
                        case "F":
                            // 'A' is 65 and '7' is 55, so this subtraction maps A through F to 10
                            // through 15.
                            iTmp = 16 * iTmp + (Microsoft.VisualBasic.Strings.AscW(strT) - Microsoft.VisualBasic.Strings.AscW("7"));
                            break;
                        case "0":
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        case "5":
                        case "6":
                        case "7":
                        case "8":
                        case "9":
                            {
                                iTmp = 16 * iTmp + (int)Microsoft.VisualBasic.Conversion.Val(strT);
                                break;
                            }
                        default:
                            {
                                // A character that is not a hex digit is skipped without shifting
                                // the total, so "A-F" parses the same as "AF".
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return iTmp;
        }
    }
}
