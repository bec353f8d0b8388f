/*
 * A borderless popup, kept out of the taskbar, that shows numbered tips for whichever form owns
 * it. On Load it reads Owner.Name and, for four known owner forms, fills a title, a tip label and
 * a separate numbering label. It then grows the two labels, the group box and the form by the same
 * number of pixels. A click on the form or any label, a mouse-capture change on the group box, or
 * Escape closes it. Every close clears Config.g_frmHelpform, a shared reference to the open help
 * form. An owner with any other name gets empty labels at the default size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelmeRix
{
public class frmHelp : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// InitializeComponent must run before Load, because the Load handler only changes text and
    /// heights of controls created there.
    /// </summary>
    public frmHelp()
	{

        //This call is required by the Windows Form Designer.
		InitializeComponent();

    }

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.Windows.Forms.Label lblSno;
    /// <summary>
    /// lblHelp holds the tip text, and lblSno, an 8-pixel-wide column to its left at x = 8, holds
    /// the matching numbers, so line breaks in the two must be kept in step by hand.
    /// </summary>
    private System.Windows.Forms.Label lblHelp;
    private System.Windows.Forms.Label lblHelpTitle;
    /// <summary>
    /// Placed at y = -6, so the top of the group box sits just above the client area of the
    /// borderless form.
    /// </summary>
    private System.Windows.Forms.GroupBox GBHelp;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
	{
		this.lblSno = new System.Windows.Forms.Label();
		this.lblHelp = new System.Windows.Forms.Label();
		this.lblHelpTitle = new System.Windows.Forms.Label();
		this.GBHelp = new System.Windows.Forms.GroupBox();
		this.GBHelp.SuspendLayout();
		this.SuspendLayout();
		//
		//lblSno
		//
		this.lblSno.BackColor = System.Drawing.SystemColors.Info;
		this.lblSno.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblSno.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
		this.lblSno.Location = new System.Drawing.Point(8, 40);
		this.lblSno.Name = "lblSno";
		this.lblSno.Size = new System.Drawing.Size(8, 40);
		this.lblSno.TabIndex = 5;
		this.lblSno.Click += new System.EventHandler(this.lblSno_Click);
		//
		//lblHelp
		//
		this.lblHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblHelp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
		this.lblHelp.Location = new System.Drawing.Point(24, 40);
		this.lblHelp.Name = "lblHelp";
		this.lblHelp.Size = new System.Drawing.Size(333, 56);
        this.lblHelp.TabIndex = 4;
        this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
		//
		//lblHelpTitle
		//
		this.lblHelpTitle.BackColor = System.Drawing.SystemColors.Info;
		this.lblHelpTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblHelpTitle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
		this.lblHelpTitle.ForeColor = System.Drawing.Color.Crimson;
		this.lblHelpTitle.Location = new System.Drawing.Point(8, 16);
		this.lblHelpTitle.Name = "lblHelpTitle";
		this.lblHelpTitle.Size = new System.Drawing.Size(349, 23);
		this.lblHelpTitle.TabIndex = 3;
		this.lblHelpTitle.Click += new System.EventHandler(this.lblHelpTitle_Click);
		//
		//GBHelp
		//
		this.GBHelp.Controls.Add(this.lblSno);
		this.GBHelp.Controls.Add(this.lblHelp);
		this.GBHelp.Controls.Add(this.lblHelpTitle);
        this.GBHelp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
		this.GBHelp.Location = new System.Drawing.Point(0, -6);
		this.GBHelp.Name = "GBHelp";
		this.GBHelp.Size = new System.Drawing.Size(363, 101);
		this.GBHelp.TabIndex = 1;
		this.GBHelp.TabStop = false;
		this.GBHelp.MouseCaptureChanged += new System.EventHandler(this.GBHelp_MouseCaptureChanged);
		//
		//frmHelp
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		this.BackColor = System.Drawing.SystemColors.Info;
		this.ClientSize = new System.Drawing.Size(363, 95);
		this.Controls.Add(this.GBHelp);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmHelp";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "frmHelp";
		this.Load += new System.EventHandler(this.frmHelp_Load);
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHelp_FormClosed);
		this.Click += new System.EventHandler(this.frmHelp_Click);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHelp_KeyDown);
		this.GBHelp.ResumeLayout(false);
		this.ResumeLayout(false);

	}

    private void frmHelp_Load(object sender, System.EventArgs e)
    {
        try
        {
            // Owner must be set before the form is shown; with no owner this line throws a
            // NullReferenceException, which is caught and logged, and the labels stay empty.
            if (this.Owner.Name == "frmDevicePermissions")
            {
                lblHelpTitle.Text = "  Tips for Device Permissions";
                lblHelp.Text = "On the left hand pane, select the device." + Environment.NewLine + "On the right hand pane, assign the Access Permissions, by selecting the appropriate radio button (“Full Access”, “Read Only”, “No Access”)" + Environment.NewLine + "Please note: The “Read Only” status applies to storage devices only." + Environment.NewLine + "To assign device schedules, click on the “Device Schedule” on the right hand pane." + Environment.NewLine + "To access the allowed list, click on the “Allowed List” on the right hand pane.";
                // Several numbers share one line, with blank lines between groups, so that the
                // narrow label wraps each number next to the start of its tip; reworded tip text
                // means rechecking this alignment.
                lblSno.Text = "1. 2. " + Environment.NewLine + Environment.NewLine + Environment.NewLine + "3. " + Environment.NewLine + "4. ";
                // The same amount goes onto all four heights so that they stay in proportion. Here
                // the form grows from 95 to 166, the group box from 101 to 172 and lblHelp from 56
                // to 127.
                lblHelp.Height = lblHelp.Height + 71;
                lblSno.Height = lblSno.Height + 71;
                GBHelp.Height = GBHelp.Height + 71;
                this.Height = this.Height + 71;
            }
            else if (this.Owner.Name == "frmDeviceScheduler")
            {
                lblHelpTitle.Text = "  Tips for Device Scheduler";
                lblHelp.Text = "Devices of client computers can be scheduled as Blocked/Unblocked." + Environment.NewLine + "To create a schedule, click on the “Add” button." + Environment.NewLine + "Click on the “Add Device” drop down box and select a device." + Environment.NewLine + "Select the Access Type (Full Access, No Access etc.)." + Environment.NewLine + "Click on the “Add Schedule” drop down box to select a Schedule Type (Daily, Weekly)." + Environment.NewLine + "Select the “Start Time” and “Stop Time”.  Click on the Add Schedule Button to add the schedule." + Environment.NewLine + "To enable the scheduler, click on the “Enable Scheduler” button.";
                lblSno.Text = "1. 2. 3. 4. 5. " + Environment.NewLine + "6." + Environment.NewLine + "7.";
                // The scheduler has seven tips, so this owner gets the largest growth, 80 pixels.
                lblHelp.Height = lblHelp.Height + 80;
                lblSno.Height = lblSno.Height + 80;
                GBHelp.Height = GBHelp.Height + 80;
                this.Height = this.Height + 80;
            }
            else if (this.Owner.Name == "frmAllowedList")
            {
                lblHelpTitle.Text = "  Tips for Allowed List";
                lblHelp.Text = "Devices that were previously added to the list will be displayed on the Product List." + Environment.NewLine + "To add a device to the Allowed List, click on the “Add from Available Devices” button." + Environment.NewLine + "Ensure that the “Enable Allowed List” checkbox is checked." + Environment.NewLine + "To delete a device from Allowed List click on the Delete button.";
                lblSno.Text = "1. " + Environment.NewLine + "2. " + Environment.NewLine + "3. 4. ";
                // The allowed-list tips need 38 extra pixels; the four heights still change
                // together.
                lblHelp.Height = lblHelp.Height + 38;
                lblSno.Height = lblSno.Height + 38;
                GBHelp.Height = GBHelp.Height + 38;
                this.Height = this.Height + 38;
            }
            else if (this.Owner.Name == "frmAvailableDeviceList")
            {
                lblHelpTitle.Text = "  Tips for Device List";
                lblHelp.Text = "Devices that were previously attached to the system will be automatically detected and displayed on the Product List." + Environment.NewLine + "To add a device to the Allowed List, click on the checkbox adjacent to the product and click Add to Allowed List button.";
                lblSno.Text = "1. " + Environment.NewLine + "2. ";
                // Two tips need only 8 extra pixels.
                lblHelp.Height = lblHelp.Height + 8;
                lblSno.Height = lblSno.Height + 8;
                GBHelp.Height = GBHelp.Height + 8;
                this.Height = this.Height + 8;
            }
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

    private void closeForm()
    {
        try
        {
            this.Close();
            // FormClosed clears the same field, so it ends up null whichever path closes the form.
            Config.g_frmHelpform = null;
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }

    }

    /// <summary>
    /// Capture changes when the mouse is pressed inside the group box, so a click anywhere over it
    /// closes the popup like the label and form clicks.
    /// </summary>
    private void GBHelp_MouseCaptureChanged(object sender, System.EventArgs e)
    {
        try
        {
            this.closeForm();
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

    private void frmHelp_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        // Runs on every close, including the Escape path, which calls Close directly instead of
        // closeForm.
        Config.g_frmHelpform = null;
    }

    private void frmHelp_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.closeForm();
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

    private void frmHelp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // KeyPreview is set, so the form receives Escape even while a child control has focus.
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
    }

    /// <summary>
    /// lblHelp, lblHelpTitle and lblSno each cover part of the form, so each one needs its own
    /// click handler that calls closeForm.
    /// </summary>
    private void lblHelp_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.closeForm();
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

    private void lblHelpTitle_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.closeForm();
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

    private void lblSno_Click(object sender, System.EventArgs e)
    {
        try
        {
            this.closeForm();
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
    }

}
}
