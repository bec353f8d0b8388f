namespace PelmeRix
{
    partial class frmAvailableDeviceList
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
            this.grpAddProduct = new System.Windows.Forms.GroupBox();
            this.lblProductID = new System.Windows.Forms.Label();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.cboDeviceType = new System.Windows.Forms.ComboBox();
            this.btnAddProduct = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddToAllowedList = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.grpProducts.SuspendLayout();
            this.grpAddProduct.SuspendLayout();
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
            this.label1.Text = "Available Devices";
            // 
            // grpProducts
            // 
            this.grpProducts.Controls.Add(this.lvwProducts);
            this.grpProducts.Location = new System.Drawing.Point(7, 36);
            this.grpProducts.Name = "grpProducts";
            this.grpProducts.Size = new System.Drawing.Size(446, 200);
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
            this.lvwProducts.Size = new System.Drawing.Size(434, 176);
            this.lvwProducts.TabIndex = 0;
            this.lvwProducts.UseCompatibleStateImageBehavior = false;
            this.lvwProducts.View = System.Windows.Forms.View.Details;
            this.lvwProducts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwProducts_ColumnClick);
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
            // grpAddProduct
            // 
            this.grpAddProduct.Controls.Add(this.lblProductID);
            this.grpAddProduct.Controls.Add(this.txtProductID);
            this.grpAddProduct.Controls.Add(this.lblDescription);
            this.grpAddProduct.Controls.Add(this.txtDescription);
            this.grpAddProduct.Controls.Add(this.lblDeviceType);
            this.grpAddProduct.Controls.Add(this.cboDeviceType);
            this.grpAddProduct.Controls.Add(this.btnAddProduct);
            this.grpAddProduct.Location = new System.Drawing.Point(7, 242);
            this.grpAddProduct.Name = "grpAddProduct";
            this.grpAddProduct.Size = new System.Drawing.Size(446, 100);
            this.grpAddProduct.TabIndex = 2;
            this.grpAddProduct.TabStop = false;
            this.grpAddProduct.Text = "Add Product";
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(9, 22);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(61, 13);
            this.lblProductID.TabIndex = 0;
            this.lblProductID.Text = "Product ID:";
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(90, 19);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(350, 21);
            this.txtProductID.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(9, 48);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(64, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(90, 45);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(350, 21);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(9, 74);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(69, 13);
            this.lblDeviceType.TabIndex = 4;
            this.lblDeviceType.Text = "Device Type:";
            // 
            // cboDeviceType
            // 
            this.cboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceType.Location = new System.Drawing.Point(90, 71);
            this.cboDeviceType.Name = "cboDeviceType";
            this.cboDeviceType.Size = new System.Drawing.Size(200, 21);
            this.cboDeviceType.TabIndex = 5;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(353, 70);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(87, 23);
            this.btnAddProduct.TabIndex = 6;
            this.btnAddProduct.Text = "&Add Product";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(135, 350);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(87, 23);
            this.btnRemove.TabIndex = 3;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddToAllowedList
            // 
            this.btnAddToAllowedList.Location = new System.Drawing.Point(228, 350);
            this.btnAddToAllowedList.Name = "btnAddToAllowedList";
            this.btnAddToAllowedList.Size = new System.Drawing.Size(132, 23);
            this.btnAddToAllowedList.TabIndex = 4;
            this.btnAddToAllowedList.Text = "Add to Allowed List";
            this.btnAddToAllowedList.UseVisualStyleBackColor = true;
            this.btnAddToAllowedList.Click += new System.EventHandler(this.btnAddToAllowedList_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(366, 350);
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
            this.lnkHelp.Location = new System.Drawing.Point(12, 355);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(28, 13);
            this.lnkHelp.TabIndex = 6;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // frmAvailableDeviceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpProducts);
            this.Controls.Add(this.grpAddProduct);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAddToAllowedList);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkHelp);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAvailableDeviceList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Available Devices";
            this.Load += new System.EventHandler(this.frmAvailableDeviceList_Load);
            this.grpProducts.ResumeLayout(false);
            this.grpAddProduct.ResumeLayout(false);
            this.grpAddProduct.PerformLayout();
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
        private System.Windows.Forms.GroupBox grpAddProduct;
        private System.Windows.Forms.Label lblProductID;
        internal System.Windows.Forms.TextBox txtProductID;
        private System.Windows.Forms.Label lblDescription;
        internal System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDeviceType;
        internal System.Windows.Forms.ComboBox cboDeviceType;
        internal System.Windows.Forms.Button btnAddProduct;
        private System.Windows.Forms.Button btnRemove;
        internal System.Windows.Forms.Button btnAddToAllowedList;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel lnkHelp;
    }
}
