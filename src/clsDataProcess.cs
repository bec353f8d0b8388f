using System;

namespace PelmeRix
{
/// <summary>
/// Builds the messages that tell the console what changed, in the form of
/// clsAPOffline.getAPOfflineData: Config.g_Chr before, between and after each field.
/// </summary>
public class clsDataProcess
{
    /// <summary>
    /// Gets the lock data: the device block of a group (groupId, "0") or a computer ("0", computerId) changed.
    /// </summary>
    public static string getLockData(string strGroupId, string strComputerId)
    {
        string functionReturnValue = "";
        try
        {
            functionReturnValue = Config.g_Chr + "CWAP" + Config.g_Chr + "LCK" + Config.g_Chr + strGroupId + Config.g_Chr + strComputerId + Config.g_Chr;
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Gets the device schedule data: the schedules or the scheduler state of a group changed.
    /// </summary>
    public static string getDeviceScheduleData(string strGroupId)
    {
        string functionReturnValue = "";
        try
        {
            functionReturnValue = Config.g_Chr + "CWAP" + Config.g_Chr + "DSC" + Config.g_Chr + strGroupId + Config.g_Chr;
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        return functionReturnValue;
    }
}
}
