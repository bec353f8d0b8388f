using System;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
/// <summary>
/// Reads and sets, per group, whether devices stay blocked while the server is unreachable.
/// </summary>
public class clsAPOffline
{

    /// <summary>
    /// Updates the device block block_offline.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <param name="intEnableDeviceBlock">The int enable device block.</param>
    public void UpdateDeviceBlock_Offline(int intGroupID, int intEnableDeviceBlock)
    {
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            // Sent as its number in text. The read below treats only 1 as on.
            objDataTable.InsertParam("@DEVICEBLOCK_NO_SERVER", Convert.ToString(intEnableDeviceBlock));
            objDB.ExecuteStoredProcedure("GROUP_SET_BLOCK_OFFLINE_AP", objDataTable);
        }
        catch (FormatException ex)
        {
            // Only a FormatException is logged here, so a database error reaches the caller.
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        finally
        {
            objDB = null;
            objDataTable = null;
        }
    }


    /// <summary>
    /// Gets the block_offline status.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <returns>true  or false</returns>
    public bool GetDeviceBlock_OfflineStatus(int intGroupID)
    {
        bool functionReturnValue = false;
        int intDeviceBlockStatus = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            intDeviceBlockStatus = Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("GROUP_GET_BLOCK_OFFLINE_AP", objDataTable));
            // Only exactly 1 means on. 0, 2, any other value and any failure all give false.
            if (intDeviceBlockStatus == 1)
            {
                functionReturnValue = true;
            }
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        finally
        {
            objDB = null;
            objDataTable = null;
        }
        return functionReturnValue;
    }

    /// <summary>
    /// Gets the AP offline data.
    /// </summary>
    /// <param name="intGroupId">The int group id.</param>
    /// <param name="strOfflineDeviceBlock">The string offline device block.</param>
    public string getAPOfflineData(int intGroupId, string strOfflineDeviceBlock)
    {
        string functionReturnValue = "";

        try
        {
            // Config.g_Chr goes before, between and after each field. For example, group 5 with
            // "1" gives g_Chr CWAP g_Chr OAS g_Chr 5 g_Chr 1 g_Chr. strOfflineDeviceBlock is
            // inserted as is, so a g_Chr inside it adds a field and a null adds nothing.
            functionReturnValue = Config.g_Chr + "CWAP" + Config.g_Chr + "OAS" + Config.g_Chr + intGroupId + Config.g_Chr + strOfflineDeviceBlock + Config.g_Chr;
        }
        catch (Exception ex)
        {
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        return functionReturnValue;
    }
}
}
