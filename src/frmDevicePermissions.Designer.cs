namespace PelmeRix
{
    partial class frmDevicePermissions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("USB (Removable Disk, iPod)", 4, 4);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("CD/DVD", 6, 6);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Floppy", 7, 7);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Tape", 17, 17);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("External Hard Drives", 8, 8);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Firewire", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("SD Card", 11, 11);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("MM Card", 10, 10);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Storage Devices", 19, 19, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Bluetooth", 0, 0);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Infrared", 18, 18);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("WiFi", 14, 14);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Wireless Devices", 15, 15, new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Serial", 20, 20);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Parallel", 21, 21);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Ports", 16, 16, new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Imaging Devices (Digital Camera, Webcam, Scanner)", 2, 2);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Portable Devices (iPhone, Mobiles)", 9, 9);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Sound Cards", 12, 12);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Printers", 22, 22);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("All Devices", 5, 5, new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode13,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode21,
            treeNode19});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevicePermissions));
            this.PBURL = new System.Windows.Forms.PictureBox();
            this.grpDevicePermission = new System.Windows.Forms.GroupBox();
            this.lblValues = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeviceScheduler = new System.Windows.Forms.Button();
            this.btnAllowedList = new System.Windows.Forms.Button();
            this.rbnReadOnly = new System.Windows.Forms.RadioButton();
            this.rbtnFullAccess = new System.Windows.Forms.RadioButton();
            this.rbtnNoAccess = new System.Windows.Forms.RadioButton();
            this.btnAccessPermissions = new System.Windows.Forms.Button();
            this.treDevices = new System.Windows.Forms.TreeView();
            this.imglstDevices = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PBURL)).BeginInit();
            this.grpDevicePermission.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PBURL
            // 
            this.PBURL.Image = global::PelmeRix.Properties.Resources.DevicePermission32;
            this.PBURL.Location = new System.Drawing.Point(7, 8);
            this.PBURL.Name = "PBURL";
            this.PBURL.Size = new System.Drawing.Size(34, 34);
            this.PBURL.TabIndex = 49;
            this.PBURL.TabStop = false;
            // 
            // grpDevicePermission
            // 
            this.grpDevicePermission.Controls.Add(this.lblValues);
            this.grpDevicePermission.Controls.Add(this.lblName);
            this.grpDevicePermission.Location = new System.Drawing.Point(7, 45);
            this.grpDevicePermission.Name = "grpDevicePermission";
            this.grpDevicePermission.Size = new System.Drawing.Size(610, 41);
            this.grpDevicePermission.TabIndex = 51;
            this.grpDevicePermission.TabStop = false;
            // 
            // lblValues
            // 
            this.lblValues.AutoSize = true;
            this.lblValues.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValues.ForeColor = System.Drawing.Color.Crimson;
            this.lblValues.Location = new System.Drawing.Point(156, 17);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new System.Drawing.Size(0, 13);
            this.lblValues.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblName.Location = new System.Drawing.Point(9, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(145, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Device Permission for Group:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.treDevices);
            this.groupBox1.Location = new System.Drawing.Point(7, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 373);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(239, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 352);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeviceScheduler);
            this.panel2.Controls.Add(this.btnAllowedList);
            this.panel2.Controls.Add(this.rbnReadOnly);
            this.panel2.Controls.Add(this.rbtnFullAccess);
            this.panel2.Controls.Add(this.rbtnNoAccess);
            this.panel2.Controls.Add(this.btnAccessPermissions);
            this.panel2.Location = new System.Drawing.Point(-2, -3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(366, 108);
            this.panel2.TabIndex = 2;
            // 
            // btnDeviceScheduler
            // 
            this.btnDeviceScheduler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeviceScheduler.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDeviceScheduler.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeviceScheduler.Location = new System.Drawing.Point(-4, 56);
            this.btnDeviceScheduler.Name = "btnDeviceScheduler";
            this.btnDeviceScheduler.Size = new System.Drawing.Size(372, 27);
            this.btnDeviceScheduler.TabIndex = 4;
            this.btnDeviceScheduler.Text = "    Device Scheduler :     ON";
            this.btnDeviceScheduler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeviceScheduler.UseVisualStyleBackColor = true;
            this.btnDeviceScheduler.Click += new System.EventHandler(this.btnDeviceScheduler_Click);
            // 
            // btnAllowedList
            // 
            this.btnAllowedList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAllowedList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAllowedList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllowedList.Location = new System.Drawing.Point(-4, 80);
            this.btnAllowedList.Name = "btnAllowedList";
            this.btnAllowedList.Size = new System.Drawing.Size(372, 27);
            this.btnAllowedList.TabIndex = 5;
            this.btnAllowedList.Text = "    Allowed List :              ON";
            this.btnAllowedList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAllowedList.UseVisualStyleBackColor = false;
            this.btnAllowedList.Click += new System.EventHandler(this.btnAllowedList_Click);
            // 
            // rbnReadOnly
            // 
            this.rbnReadOnly.AutoSize = true;
            this.rbnReadOnly.Checked = true;
            this.rbnReadOnly.ForeColor = System.Drawing.Color.Black;
            this.rbnReadOnly.Location = new System.Drawing.Point(138, 34);
            this.rbnReadOnly.Name = "rbnReadOnly";
            this.rbnReadOnly.Size = new System.Drawing.Size(75, 17);
            this.rbnReadOnly.TabIndex = 2;
            this.rbnReadOnly.TabStop = true;
            this.rbnReadOnly.Text = "Read Only";
            this.rbnReadOnly.UseVisualStyleBackColor = true;
            this.rbnReadOnly.Visible = false;
            this.rbnReadOnly.CheckedChanged += new System.EventHandler(this.rbnReadOnly_CheckedChanged);
            // 
            // rbtnFullAccess
            // 
            this.rbtnFullAccess.AutoSize = true;
            this.rbtnFullAccess.Checked = true;
            this.rbtnFullAccess.Location = new System.Drawing.Point(31, 34);
            this.rbtnFullAccess.Name = "rbtnFullAccess";
            this.rbtnFullAccess.Size = new System.Drawing.Size(77, 17);
            this.rbtnFullAccess.TabIndex = 1;
            this.rbtnFullAccess.TabStop = true;
            this.rbtnFullAccess.Text = "Full Access";
            this.rbtnFullAccess.UseVisualStyleBackColor = true;
            this.rbtnFullAccess.CheckedChanged += new System.EventHandler(this.rbtnFullAccess_CheckedChanged);
            // 
            // rbtnNoAccess
            // 
            this.rbtnNoAccess.AutoSize = true;
            this.rbtnNoAccess.Location = new System.Drawing.Point(243, 34);
            this.rbtnNoAccess.Name = "rbtnNoAccess";
            this.rbtnNoAccess.Size = new System.Drawing.Size(74, 17);
            this.rbtnNoAccess.TabIndex = 3;
            this.rbtnNoAccess.Text = "No Access";
            this.rbtnNoAccess.UseVisualStyleBackColor = true;
            this.rbtnNoAccess.CheckedChanged += new System.EventHandler(this.rbtnNoAccess_CheckedChanged);
            // 
            // btnAccessPermissions
            // 
            this.btnAccessPermissions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessPermissions.Location = new System.Drawing.Point(-4, 0);
            this.btnAccessPermissions.Name = "btnAccessPermissions";
            this.btnAccessPermissions.Size = new System.Drawing.Size(372, 29);
            this.btnAccessPermissions.TabIndex = 0;
            this.btnAccessPermissions.Text = "   Access Permissions :";
            this.btnAccessPermissions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccessPermissions.UseVisualStyleBackColor = true;
            // 
            // treDevices
            // 
            this.treDevices.Cursor = System.Windows.Forms.Cursors.Default;
            this.treDevices.HideSelection = false;
            this.treDevices.ImageIndex = 5;
            this.treDevices.ImageList = this.imglstDevices;
            this.treDevices.Location = new System.Drawing.Point(6, 14);
            this.treDevices.Name = "treDevices";
            treeNode1.ImageIndex = 4;
            treeNode1.Name = "nodUSB";
            treeNode1.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode1.SelectedImageIndex = 4;
            treeNode1.Tag = "1";
            treeNode1.Text = "USB (Removable Disk, iPod)";
            treeNode2.ImageIndex = 6;
            treeNode2.Name = "nodCD";
            treeNode2.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode2.SelectedImageIndex = 6;
            treeNode2.Tag = "2";
            treeNode2.Text = "CD/DVD";
            treeNode3.ImageIndex = 7;
            treeNode3.Name = "nodFloppy";
            treeNode3.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode3.SelectedImageIndex = 7;
            treeNode3.Tag = "3";
            treeNode3.Text = "Floppy";
            treeNode4.ImageIndex = 17;
            treeNode4.Name = "nodTape";
            treeNode4.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode4.SelectedImageIndex = 17;
            treeNode4.Tag = "4";
            treeNode4.Text = "Tape";
            treeNode5.ImageIndex = 8;
            treeNode5.Name = "nodHardDrive";
            treeNode5.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode5.SelectedImageIndex = 8;
            treeNode5.Tag = "5";
            treeNode5.Text = "External Hard Drives";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "nodFireWire";
            treeNode6.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Tag = "7";
            treeNode6.Text = "Firewire";
            treeNode7.ImageIndex = 11;
            treeNode7.Name = "nodSD";
            treeNode7.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode7.SelectedImageIndex = 11;
            treeNode7.Tag = "8";
            treeNode7.Text = "SD Card";
            treeNode8.ImageIndex = 10;
            treeNode8.Name = "nodMMC";
            treeNode8.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode8.SelectedImageIndex = 10;
            treeNode8.Tag = "9";
            treeNode8.Text = "MM Card";
            treeNode9.ImageIndex = 19;
            treeNode9.Name = "nodStorage";
            treeNode9.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode9.SelectedImageIndex = 19;
            treeNode9.Tag = "-2";
            treeNode9.Text = "Storage Devices";
            treeNode10.ImageIndex = 0;
            treeNode10.Name = "nodBluetooth";
            treeNode10.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode10.SelectedImageIndex = 0;
            treeNode10.Tag = "10";
            treeNode10.Text = "Bluetooth";
            treeNode11.ImageIndex = 18;
            treeNode11.Name = "nodInfrared";
            treeNode11.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode11.SelectedImageIndex = 18;
            treeNode11.Tag = "11";
            treeNode11.Text = "Infrared";
            treeNode12.ImageIndex = 14;
            treeNode12.Name = "nodWiFi";
            treeNode12.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode12.SelectedImageIndex = 14;
            treeNode12.Tag = "12";
            treeNode12.Text = "WiFi";
            treeNode13.ImageIndex = 15;
            treeNode13.Name = "nodWireless";
            treeNode13.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode13.SelectedImageIndex = 15;
            treeNode13.Tag = "-3";
            treeNode13.Text = "Wireless Devices";
            treeNode14.ImageIndex = 21;
            treeNode14.Name = "nodSerial";
            treeNode14.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode14.SelectedImageIndex = 21;
            treeNode14.Tag = "13";
            treeNode14.Text = "Serial";
            treeNode15.ImageIndex = 20;
            treeNode15.Name = "nodParallel";
            treeNode15.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode15.SelectedImageIndex = 20;
            treeNode15.Tag = "14";
            treeNode15.Text = "Parallel";
            treeNode16.ImageIndex = 16;
            treeNode16.Name = "nodPorts";
            treeNode16.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode16.SelectedImageIndex = 16;
            treeNode16.Tag = "-4";
            treeNode16.Text = "Ports";
            treeNode17.ImageIndex = 2;
            treeNode17.Name = "nodImaging";
            treeNode17.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode17.SelectedImageIndex = 2;
            treeNode17.Tag = "15";
            treeNode17.Text = "Imaging Devices (Digital Camera, Webcam, Scanner)";
            treeNode18.ImageIndex = 9;
            treeNode18.Name = "nodPortable";
            treeNode18.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode18.SelectedImageIndex = 9;
            treeNode18.Tag = "16";
            treeNode18.Text = "Portable Devices (iPhone, Mobiles)";
            treeNode19.ImageIndex = 12;
            treeNode19.Name = "nodSound";
            treeNode19.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode19.SelectedImageIndex = 12;
            treeNode19.Tag = "19";
            treeNode19.Text = "Sound Cards";
            treeNode21.ImageIndex = 22;
            treeNode21.Name = "nodPrinter";
            treeNode21.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode21.SelectedImageIndex = 22;
            treeNode21.Tag = "17";
            treeNode21.Text = "Printers";
            treeNode20.ImageIndex = 5;
            treeNode20.Name = "nodAllDevices";
            treeNode20.NodeFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode20.SelectedImageIndex = 5;
            treeNode20.Tag = "-1";
            treeNode20.Text = "All Devices";
            this.treDevices.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode20});
            this.treDevices.SelectedImageIndex = 5;
            this.treDevices.ShowLines = false;
            this.treDevices.ShowRootLines = false;
            this.treDevices.Size = new System.Drawing.Size(229, 352);
            this.treDevices.StateImageList = this.imglstDevices;
            this.treDevices.TabIndex = 0;
            this.treDevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treDevices_AfterSelect);
            // 
            // imglstDevices
            // 
            this.imglstDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstDevices.ImageStream")));
            this.imglstDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstDevices.Images.SetKeyName(0, "Bluetooth16.png");
            this.imglstDevices.Images.SetKeyName(1, "Firewire16.png");
            this.imglstDevices.Images.SetKeyName(2, "Imaging16.png");
            this.imglstDevices.Images.SetKeyName(3, "sound.png");
            this.imglstDevices.Images.SetKeyName(4, "usb16_2.png");
            this.imglstDevices.Images.SetKeyName(5, "UnBlockAll16.png");
            this.imglstDevices.Images.SetKeyName(6, "CD-DVD16.png");
            this.imglstDevices.Images.SetKeyName(7, "Floppy16.png");
            this.imglstDevices.Images.SetKeyName(8, "HardDrive16.png");
            this.imglstDevices.Images.SetKeyName(9, "portable16.png");
            this.imglstDevices.Images.SetKeyName(10, "MMC16.png");
            this.imglstDevices.Images.SetKeyName(11, "SD16_2.png");
            this.imglstDevices.Images.SetKeyName(12, "sound16.png");
            this.imglstDevices.Images.SetKeyName(13, "Tapedrive16.png");
            this.imglstDevices.Images.SetKeyName(14, "WiFi16.png");
            this.imglstDevices.Images.SetKeyName(15, "Wireless16.png");
            this.imglstDevices.Images.SetKeyName(16, "Ports16.png");
            this.imglstDevices.Images.SetKeyName(17, "Tapedrive16.png");
            this.imglstDevices.Images.SetKeyName(18, "Infrared16.png");
            this.imglstDevices.Images.SetKeyName(19, "Storage16.png");
            this.imglstDevices.Images.SetKeyName(20, "ParallelPort16.png");
            this.imglstDevices.Images.SetKeyName(21, "SerialPort16.png");
            this.imglstDevices.Images.SetKeyName(22, "Firewire16.png");
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(436, 466);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 21);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(343, 466);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 21);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(529, 466);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(87, 21);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkHelp.LinkColor = System.Drawing.SystemColors.Highlight;
            this.lnkHelp.Location = new System.Drawing.Point(12, 470);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(28, 13);
            this.lnkHelp.TabIndex = 1;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(46, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 21);
            this.label1.TabIndex = 70;
            this.label1.Text = "Device Permissions";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblHeader.Location = new System.Drawing.Point(45, 31);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(107, 13);
            this.lblHeader.TabIndex = 69;
            this.lblHeader.Text = "Device Configuration";
            // 
            // frmDevicePermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(622, 494);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpDevicePermission);
            this.Controls.Add(this.PBURL);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDevicePermissions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Permissions";
            this.Load += new System.EventHandler(this.frmDevicePermissions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PBURL)).EndInit();
            this.grpDevicePermission.ResumeLayout(false);
            this.grpDevicePermission.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PBURL;
        private System.Windows.Forms.GroupBox grpDevicePermission;
        private System.Windows.Forms.Label lblValues;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TreeView treDevices;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnFullAccess;
        private System.Windows.Forms.RadioButton rbtnNoAccess;
        private System.Windows.Forms.Button btnAccessPermissions;
        internal System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.ImageList imglstDevices;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.RadioButton rbnReadOnly;
        public System.Windows.Forms.Button btnAllowedList;
        public System.Windows.Forms.Button btnDeviceScheduler;
    }
}
