namespace PelmeRix
{
    partial class frmDeviceScheduler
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblSchedulerStatus = new System.Windows.Forms.Label();
            this.btnEnableScheduler = new System.Windows.Forms.Button();
            this.lvwSchedules = new System.Windows.Forms.ListView();
            this.colDevice = new System.Windows.Forms.ColumnHeader();
            this.colAccessType = new System.Windows.Forms.ColumnHeader();
            this.colScheduleType = new System.Windows.Forms.ColumnHeader();
            this.colWeekdays = new System.Windows.Forms.ColumnHeader();
            this.colStartTime = new System.Windows.Forms.ColumnHeader();
            this.colStopTime = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpSchedule = new System.Windows.Forms.GroupBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cboDevice = new System.Windows.Forms.ComboBox();
            this.lblAccessType = new System.Windows.Forms.Label();
            this.cboAccessType = new System.Windows.Forms.ComboBox();
            this.lblScheduleType = new System.Windows.Forms.Label();
            this.cboScheduleType = new System.Windows.Forms.ComboBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblStopTime = new System.Windows.Forms.Label();
            this.dtpStopTime = new System.Windows.Forms.DateTimePicker();
            this.clbWeekdays = new System.Windows.Forms.CheckedListBox();
            this.btnAddSchedule = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device Scheduler";
            // 
            // lblSchedulerStatus
            // 
            this.lblSchedulerStatus.AutoSize = true;
            this.lblSchedulerStatus.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblSchedulerStatus.Location = new System.Drawing.Point(10, 40);
            this.lblSchedulerStatus.Name = "lblSchedulerStatus";
            this.lblSchedulerStatus.Size = new System.Drawing.Size(120, 13);
            this.lblSchedulerStatus.TabIndex = 1;
            this.lblSchedulerStatus.Text = "Device Scheduler :     OFF";
            // 
            // btnEnableScheduler
            // 
            this.btnEnableScheduler.Location = new System.Drawing.Point(508, 35);
            this.btnEnableScheduler.Name = "btnEnableScheduler";
            this.btnEnableScheduler.Size = new System.Drawing.Size(120, 23);
            this.btnEnableScheduler.TabIndex = 2;
            this.btnEnableScheduler.Text = "Enable Scheduler";
            this.btnEnableScheduler.UseVisualStyleBackColor = true;
            this.btnEnableScheduler.Click += new System.EventHandler(this.btnEnableScheduler_Click);
            // 
            // lvwSchedules
            // 
            this.lvwSchedules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDevice,
            this.colAccessType,
            this.colScheduleType,
            this.colWeekdays,
            this.colStartTime,
            this.colStopTime});
            this.lvwSchedules.FullRowSelect = true;
            this.lvwSchedules.HideSelection = false;
            this.lvwSchedules.Location = new System.Drawing.Point(12, 64);
            this.lvwSchedules.MultiSelect = false;
            this.lvwSchedules.Name = "lvwSchedules";
            this.lvwSchedules.Size = new System.Drawing.Size(616, 170);
            this.lvwSchedules.TabIndex = 3;
            this.lvwSchedules.UseCompatibleStateImageBehavior = false;
            this.lvwSchedules.View = System.Windows.Forms.View.Details;
            this.lvwSchedules.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwSchedules_ColumnClick);
            this.lvwSchedules.SelectedIndexChanged += new System.EventHandler(this.lvwSchedules_SelectedIndexChanged);
            // 
            // colDevice
            // 
            this.colDevice.Text = "Device";
            this.colDevice.Width = 110;
            // 
            // colAccessType
            // 
            this.colAccessType.Text = "Access Type";
            this.colAccessType.Width = 80;
            // 
            // colScheduleType
            // 
            this.colScheduleType.Text = "Schedule Type";
            this.colScheduleType.Width = 90;
            // 
            // colWeekdays
            // 
            this.colWeekdays.Text = "Weekdays";
            this.colWeekdays.Width = 175;
            // 
            // colStartTime
            // 
            this.colStartTime.Text = "Start Time";
            this.colStartTime.Width = 75;
            // 
            // colStopTime
            // 
            this.colStopTime.Text = "Stop Time";
            this.colStopTime.Width = 75;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 240);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 21);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(105, 240);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 21);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpSchedule
            // 
            this.grpSchedule.Controls.Add(this.lblDevice);
            this.grpSchedule.Controls.Add(this.cboDevice);
            this.grpSchedule.Controls.Add(this.lblAccessType);
            this.grpSchedule.Controls.Add(this.cboAccessType);
            this.grpSchedule.Controls.Add(this.lblScheduleType);
            this.grpSchedule.Controls.Add(this.cboScheduleType);
            this.grpSchedule.Controls.Add(this.lblStartTime);
            this.grpSchedule.Controls.Add(this.dtpStartTime);
            this.grpSchedule.Controls.Add(this.lblStopTime);
            this.grpSchedule.Controls.Add(this.dtpStopTime);
            this.grpSchedule.Controls.Add(this.clbWeekdays);
            this.grpSchedule.Controls.Add(this.btnAddSchedule);
            this.grpSchedule.Controls.Add(this.btnUpdate);
            this.grpSchedule.Location = new System.Drawing.Point(12, 267);
            this.grpSchedule.Name = "grpSchedule";
            this.grpSchedule.Size = new System.Drawing.Size(616, 135);
            this.grpSchedule.TabIndex = 6;
            this.grpSchedule.TabStop = false;
            this.grpSchedule.Text = "Schedule";
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(10, 24);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(60, 13);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "Add Device";
            // 
            // cboDevice
            // 
            this.cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevice.Location = new System.Drawing.Point(90, 20);
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Size = new System.Drawing.Size(180, 21);
            this.cboDevice.TabIndex = 1;
            // 
            // lblAccessType
            // 
            this.lblAccessType.AutoSize = true;
            this.lblAccessType.Location = new System.Drawing.Point(10, 52);
            this.lblAccessType.Name = "lblAccessType";
            this.lblAccessType.Size = new System.Drawing.Size(66, 13);
            this.lblAccessType.TabIndex = 2;
            this.lblAccessType.Text = "Access Type";
            // 
            // cboAccessType
            // 
            this.cboAccessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccessType.Items.AddRange(new object[] {
            "Full Access",
            "Read Only",
            "No Access"});
            this.cboAccessType.Location = new System.Drawing.Point(90, 48);
            this.cboAccessType.Name = "cboAccessType";
            this.cboAccessType.Size = new System.Drawing.Size(180, 21);
            this.cboAccessType.TabIndex = 3;
            // 
            // lblScheduleType
            // 
            this.lblScheduleType.AutoSize = true;
            this.lblScheduleType.Location = new System.Drawing.Point(10, 80);
            this.lblScheduleType.Name = "lblScheduleType";
            this.lblScheduleType.Size = new System.Drawing.Size(70, 13);
            this.lblScheduleType.TabIndex = 4;
            this.lblScheduleType.Text = "Add Schedule";
            // 
            // cboScheduleType
            // 
            this.cboScheduleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScheduleType.Items.AddRange(new object[] {
            "Daily",
            "Weekly"});
            this.cboScheduleType.Location = new System.Drawing.Point(90, 76);
            this.cboScheduleType.Name = "cboScheduleType";
            this.cboScheduleType.Size = new System.Drawing.Size(180, 21);
            this.cboScheduleType.TabIndex = 5;
            this.cboScheduleType.SelectedIndexChanged += new System.EventHandler(this.cboScheduleType_SelectedIndexChanged);
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new System.Drawing.Point(290, 24);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(56, 13);
            this.lblStartTime.TabIndex = 6;
            this.lblStartTime.Text = "Start Time";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(355, 20);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(95, 21);
            this.dtpStartTime.TabIndex = 7;
            // 
            // lblStopTime
            // 
            this.lblStopTime.AutoSize = true;
            this.lblStopTime.Location = new System.Drawing.Point(290, 52);
            this.lblStopTime.Name = "lblStopTime";
            this.lblStopTime.Size = new System.Drawing.Size(54, 13);
            this.lblStopTime.TabIndex = 8;
            this.lblStopTime.Text = "Stop Time";
            // 
            // dtpStopTime
            // 
            this.dtpStopTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStopTime.Location = new System.Drawing.Point(355, 48);
            this.dtpStopTime.Name = "dtpStopTime";
            this.dtpStopTime.ShowUpDown = true;
            this.dtpStopTime.Size = new System.Drawing.Size(95, 21);
            this.dtpStopTime.TabIndex = 9;
            // 
            // clbWeekdays
            // 
            this.clbWeekdays.CheckOnClick = true;
            this.clbWeekdays.Enabled = false;
            this.clbWeekdays.Location = new System.Drawing.Point(472, 20);
            this.clbWeekdays.Name = "clbWeekdays";
            this.clbWeekdays.Size = new System.Drawing.Size(134, 106);
            this.clbWeekdays.TabIndex = 10;
            // 
            // btnAddSchedule
            // 
            this.btnAddSchedule.Location = new System.Drawing.Point(290, 76);
            this.btnAddSchedule.Name = "btnAddSchedule";
            this.btnAddSchedule.Size = new System.Drawing.Size(160, 23);
            this.btnAddSchedule.TabIndex = 11;
            this.btnAddSchedule.Text = "Add Schedule";
            this.btnAddSchedule.UseVisualStyleBackColor = true;
            this.btnAddSchedule.Click += new System.EventHandler(this.btnAddSchedule_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(290, 104);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(160, 23);
            this.btnUpdate.TabIndex = 12;
            this.btnUpdate.Text = "Save Changes";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkHelp.LinkColor = System.Drawing.SystemColors.Highlight;
            this.lnkHelp.Location = new System.Drawing.Point(12, 414);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(28, 13);
            this.lnkHelp.TabIndex = 7;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(541, 410);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 21);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDeviceScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSchedulerStatus);
            this.Controls.Add(this.btnEnableScheduler);
            this.Controls.Add(this.lvwSchedules);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grpSchedule);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceScheduler";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Scheduler";
            this.Load += new System.EventHandler(this.frmDeviceScheduler_Load);
            this.grpSchedule.ResumeLayout(false);
            this.grpSchedule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblSchedulerStatus;
        internal System.Windows.Forms.Button btnEnableScheduler;
        internal System.Windows.Forms.ListView lvwSchedules;
        private System.Windows.Forms.ColumnHeader colDevice;
        private System.Windows.Forms.ColumnHeader colAccessType;
        private System.Windows.Forms.ColumnHeader colScheduleType;
        private System.Windows.Forms.ColumnHeader colWeekdays;
        private System.Windows.Forms.ColumnHeader colStartTime;
        private System.Windows.Forms.ColumnHeader colStopTime;
        internal System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox grpSchedule;
        private System.Windows.Forms.Label lblDevice;
        internal System.Windows.Forms.ComboBox cboDevice;
        private System.Windows.Forms.Label lblAccessType;
        internal System.Windows.Forms.ComboBox cboAccessType;
        private System.Windows.Forms.Label lblScheduleType;
        internal System.Windows.Forms.ComboBox cboScheduleType;
        private System.Windows.Forms.Label lblStartTime;
        internal System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblStopTime;
        internal System.Windows.Forms.DateTimePicker dtpStopTime;
        internal System.Windows.Forms.CheckedListBox clbWeekdays;
        internal System.Windows.Forms.Button btnAddSchedule;
        internal System.Windows.Forms.Button btnUpdate;
        internal System.Windows.Forms.LinkLabel lnkHelp;
        internal System.Windows.Forms.Button btnClose;
    }
}
