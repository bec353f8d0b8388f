namespace PelmeRix
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ImageList ImageList1;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "appBlocker16.png");
            this.ImageList1.Images.SetKeyName(1, "appblockerSch16.png");
            this.ImageList1.Images.SetKeyName(2, "Appsch-New3.png");
            this.ImageList1.Images.SetKeyName(3, "clearInternet16.png");
            this.ImageList1.Images.SetKeyName(4, "getsystemInfo16.png");
            this.ImageList1.Images.SetKeyName(5, "globe16.png");
            this.ImageList1.Images.SetKeyName(6, "groupSettings16.png");
            this.ImageList1.Images.SetKeyName(7, "internetOnOff16.png");
            this.ImageList1.Images.SetKeyName(8, "properties16.png");
            this.ImageList1.Images.SetKeyName(9, "shtScheduler16.png");
            this.ImageList1.Images.SetKeyName(10, "scheduler16.png");
            this.ImageList1.Images.SetKeyName(11, "timer16.png");
            this.ImageList1.Images.SetKeyName(12, "boot161.png");
            this.ImageList1.Images.SetKeyName(13, "help16.png");
            this.ImageList1.Images.SetKeyName(14, "restart16.png");
            this.ImageList1.Images.SetKeyName(15, "shtScheduler16.png");
            this.ImageList1.Images.SetKeyName(16, "shutdown16.png");
            this.ImageList1.Images.SetKeyName(17, "8_16x16.png");
            this.ImageList1.Images.SetKeyName(18, "del.png");
            this.ImageList1.Images.SetKeyName(19, "object_09.png");
            this.ImageList1.Images.SetKeyName(20, "object_10.png");
            this.ImageList1.Images.SetKeyName(21, "Allowed List.ico");
            this.ImageList1.Images.SetKeyName(22, "Device Blocking.ico");
            this.ImageList1.Images.SetKeyName(23, "Allowed List.ico");
            this.ImageList1.Images.SetKeyName(24, "Allowed.ico");
            this.ImageList1.Images.SetKeyName(25, "UrlTrackingScheduler.png");
            this.ImageList1.Images.SetKeyName(26, "ap16.png");
            this.ImageList1.Images.SetKeyName(27, "Plus.png");
            this.ImageList1.Images.SetKeyName(28, "th4.png");
            this.ImageList1.Images.SetKeyName(29, "AllowedList16.png");
            this.ImageList1.Images.SetKeyName(30, "DevicePermission16.png");
            this.ImageList1.Images.SetKeyName(31, "DeviceScheduler16 .png");
            this.ImageList1.Images.SetKeyName(32, "APClientSettings16.png");
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "frmMain";
            this.Text = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
