using System.Collections.Generic;
using System.Windows.Forms;
using CurrentWare;
using PelmeRix;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Records what the add-in sends to its console, and loads the add-in once the way the console does.
    /// </summary>
    public class TestConsole : InterfaceApplication
    {
        /// <summary>
        /// Every test in the assembly uses this one instance and its add-in, and test
        /// parallelization is disabled above.
        /// </summary>
        public static readonly TestConsole objConsole = Load();
        public APAddin objAddin;
        public FlowLayoutPanel flpPanel;
        public ToolStrip tlsToolStrip;
        public List<string> lstMessages = new List<string>();
        public List<string> lstLogs = new List<string>();

        static TestConsole Load()
        {
            // Typed as InterfaceApplication because a ref argument must be a variable of exactly
            // the parameter's type.
            InterfaceApplication objApp = new TestConsole();
            ((TestConsole)objApp).objAddin = new APAddin();
            ((TestConsole)objApp).objAddin.InitializeAddin(ref objApp, 0, true);
            return (TestConsole)objApp;
        }

        /// <summary>Selects a node as the console's tree does: a computer has image index 2.</summary>
        public static void Select(int intObjectId, string strName, bool blnIsComputer = false)
        {
            // Clearing first leaves only the output of this selection in the lists.
            objConsole.lstMessages.Clear();
            objConsole.lstLogs.Clear();
            objConsole.objAddin.FromConsole(0, 0, intObjectId, blnIsComputer ? 2 : 0, strName, 0, "", null, null, 0, 0, "", "");
        }

        public void SendMessage(string strMessage) { lstMessages.Add(strMessage); }
        public void SendLogToConsole(string strLog, int intLogType, bool bLogTime) { lstLogs.Add(strLog); }
        public void SendToConsole(string strMessage) { lstMessages.Add(strMessage); }
        /// <summary>
        /// Keeps the panel and tool strip so tests can inspect them; the tag is not stored.
        /// </summary>
        public void AddCommandsInfo(FlowLayoutPanel flpPanel, ToolStrip tlsToolStrip, string strTag)
        {
            this.flpPanel = flpPanel;
            this.tlsToolStrip = tlsToolStrip;
        }
    }
}
