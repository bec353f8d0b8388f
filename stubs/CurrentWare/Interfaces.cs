// Stand-in for the host console's add-in interfaces: only the members that the add-in
// implements or calls.
using System.Windows.Forms;

namespace CurrentWare
{
    /// <summary>What the console calls on an add-in it loads.</summary>
    public interface InterfaceAddin
    {
        void InitializeAddin(ref InterfaceApplication refInterfaceApplication, long lSession, bool bFirstLoad);
        void UnInitializeAddin(long lSession);
        void LocalCultureInfo(System.Globalization.CultureInfo g_LocalCulture);
        void FromConsole(int intGroupType, int intGroupId, int intObjectId, int intImageIndex, string strObjectName, int intParentId, string strParentName, TreeView trePCView, TreeView treUserView, int intOperatorID, int intOperatorRole, string strBCOperatorPermissions, string strBROperatorPermissions);
        void ConsoleData(string strData);
    }

    /// <summary>What an add-in calls on the console that loaded it.</summary>
    public interface InterfaceApplication
    {
        void SendMessage(string strMessage);
        void SendLogToConsole(string strLog, int intLogType, bool bLogTime);
        void SendToConsole(string strMessage);
        void AddCommandsInfo(FlowLayoutPanel flpPanel, ToolStrip tlsToolStrip, string strTag);
    }
}
