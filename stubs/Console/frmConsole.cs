// Stand-in for the host console: a window with a tree of groups and computers taken from the
// command line ("1=Sales" is group 1, "101@1=PC-101" is computer 101 in group 1). It loads the
// add-in, shows the panel and tool strip the add-in hands it, tells the add-in which node is
// selected, prints what the add-in sends to standard output, and unloads the add-in on close.
using System;
using System.Windows.Forms;
using CurrentWare;
using PelmeRix;

namespace cwConsole
{
    public class frmConsole : Form, InterfaceApplication
    {
        private TreeView trePCView = new TreeView();
        private APAddin objAddin = new APAddin();

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new frmConsole(args));
        }

        public frmConsole(string[] args)
        {
            this.Text = "Console";
            this.Size = new System.Drawing.Size(900, 600);
            trePCView.Dock = DockStyle.Fill;
            trePCView.HideSelection = false;
            foreach (string strArg in args)
            {
                string[] arrParts = strArg.Split(new char[] { '=' }, 2);
                string[] arrIds = arrParts[0].Split('@');
                TreeNode nodObject = new TreeNode(arrParts[1]);
                nodObject.Tag = Convert.ToInt32(arrIds[0]);
                if (arrIds.Length == 1)
                {
                    nodObject.Name = arrIds[0];
                    trePCView.Nodes.Add(nodObject);
                }
                else
                {
                    nodObject.ImageIndex = 2;
                    trePCView.Nodes[arrIds[1]].Nodes.Add(nodObject);
                }
            }
            trePCView.ExpandAll();
            trePCView.AfterSelect += trePCView_AfterSelect;
            this.Controls.Add(trePCView);
            InterfaceApplication objApplication = this;
            objAddin.InitializeAddin(ref objApplication, 0, true);
            this.FormClosing += (sender, e) => objAddin.UnInitializeAddin(0);
        }

        private void trePCView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode nodParent = e.Node.Parent;
            if (nodParent == null)
            {
                objAddin.FromConsole(0, (int)e.Node.Tag, (int)e.Node.Tag, 0, e.Node.Text, 0, "", trePCView, null, 0, 0, "", "");
            }
            else
            {
                objAddin.FromConsole(0, (int)nodParent.Tag, (int)e.Node.Tag, 2, e.Node.Text, (int)nodParent.Tag, nodParent.Text, trePCView, null, 0, 0, "", "");
            }
        }

        public void AddCommandsInfo(FlowLayoutPanel flpPanel, ToolStrip tlsToolStrip, string strTag)
        {
            flpPanel.Dock = DockStyle.Left;
            this.Controls.Add(flpPanel);
            this.Controls.Add(tlsToolStrip);
        }

        public void SendMessage(string strMessage)
        {
            Console.WriteLine("SendMessage: " + strMessage);
        }

        public void SendToConsole(string strMessage)
        {
            // The add-in's field separator (character 11) is printed as "|".
            Console.WriteLine("SendToConsole: " + strMessage.Replace((char)11, '|'));
        }

        public void SendLogToConsole(string strLog, int intLogType, bool bLogTime)
        {
            Console.WriteLine("SendLogToConsole(" + intLogType + "): " + strLog);
        }
    }
}
