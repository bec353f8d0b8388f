namespace PelmeRix
{
    partial class frmAllowedList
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
            this.grpProducts = new System.Windows.Forms.GroupBox();
            this.lvwProducts = new System.Windows.Forms.ListView();
            this.colProductID = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.colDeviceType = new System.Windows.Forms.ColumnHeader();
            this.chkEnableAllowedList = new System.Windows.Forms.CheckBox();
            this.btnAddFromAvailable = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.grpProducts.SuspendLayout();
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
            this.label1.Text = "Allowed List";
            // 
            // grpProducts
            // 
            this.grpProducts.Controls.Add(this.lvwProducts);
            this.grpProducts.Location = new System.Drawing.Point(7, 36);
            this.grpProducts.Name = "grpProducts";
            this.grpProducts.Size = new System.Drawing.Size(446, 230);
            this.grpProducts.TabIndex = 1;
            this.grpProducts.TabStop = false;
            this.grpProducts.Text = "Product List";
            // 
            // lvwProducts
            // 
            this.lvwProducts.CheckBoxes = true;
            this.lvwProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductID,
            this.colDescription,
            this.colDeviceType});
            this.lvwProducts.FullRowSelect = true;
            this.lvwProducts.HideSelection = false;
            this.lvwProducts.Location = new System.Drawing.Point(6, 17);
            this.lvwProducts.Name = "lvwProducts";
            this.lvwProducts.Size = new System.Drawing.Size(434, 206);
            this.lvwProducts.TabIndex = 0;
            this.lvwProducts.UseCompatibleStateImageBehavior = false;
            this.lvwProducts.View = System.Windows.Forms.View.Details;
            this.lvwProducts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwProducts_ColumnClick);
            this.lvwProducts.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwProducts_ItemChecked);
            // 
            // colProductID
            // 
            this.colProductID.Text = "Product ID";
            this.colProductID.Width = 160;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 150;
            // 
            // colDeviceType
            // 
            this.colDeviceType.Text = "Device Type";
            this.colDeviceType.Width = 110;
            // 
            // chkEnableAllowedList
            // 
            this.chkEnableAllowedList.AutoSize = true;
            this.chkEnableAllowedList.Location = new System.Drawing.Point(13, 278);
            this.chkEnableAllowedList.Name = "chkEnableAllowedList";
            this.chkEnableAllowedList.Size = new System.Drawing.Size(121, 17);
            this.chkEnableAllowedList.TabIndex = 2;
            this.chkEnableAllowedList.Text = "Enable Allowed List";
            this.chkEnableAllowedList.UseVisualStyleBackColor = true;
            this.chkEnableAllowedList.CheckedChanged += new System.EventHandler(this.chkEnableAllowedList_CheckedChanged);
            // 
            // btnAddFromAvailable
            // 
            this.btnAddFromAvailable.Location = new System.Drawing.Point(263, 274);
            this.btnAddFromAvailable.Name = "btnAddFromAvailable";
            this.btnAddFromAvailable.Size = new System.Drawing.Size(190, 23);
            this.btnAddFromAvailable.TabIndex = 3;
            this.btnAddFromAvailable.Text = "Add from Available Devices";
            this.btnAddFromAvailable.UseVisualStyleBackColor = true;
            this.btnAddFromAvailable.Click += new System.EventHandler(this.btnAddFromAvailable_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(273, 306);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(366, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lnkHelp.LinkColor = System.Drawing.SystemColors.Highlight;
            this.lnkHelp.Location = new System.Drawing.Point(12, 311);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(28, 13);
            this.lnkHelp.TabIndex = 6;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // frmAllowedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 338);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpProducts);
            this.Controls.Add(this.chkEnableAllowedList);
            this.Controls.Add(this.btnAddFromAvailable);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkHelp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllowedList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Allowed List";
            this.Load += new System.EventHandler(this.frmAllowedList_Load);
            this.grpProducts.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpProducts;
        internal System.Windows.Forms.ListView lvwProducts;
        private System.Windows.Forms.ColumnHeader colProductID;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.ColumnHeader colDeviceType;
        internal System.Windows.Forms.CheckBox chkEnableAllowedList;
        private System.Windows.Forms.Button btnAddFromAvailable;
        internal System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel lnkHelp;
    }
}
