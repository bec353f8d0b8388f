using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
/// <summary>
/// Thin wrapper over the block stored procedures. Each call builds a new cwDB and parameter table
/// and passes every number as text.
/// </summary>
public class clsDeviceBlock
{

    /// <summary>
    /// Gets the block status.
    /// </summary>
    /// <param name="intObjectID">The int object ID.</param>
    /// <param name="intObjectType">Type of the int object.</param>
    /// <param name="strColumnName">Name of the string column.</param>
    /// <returns>block status</returns>
    public int GetDeviceBlockStatus(int intObjectID, int intObjectType, string strColumnName)
    {
        // Stays 0 when the call fails, so the caller cannot tell a failed read from a stored
        // status of 0. Any exception is logged and swallowed here.
        int functionReturnValue = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@OBJECT_ID", Convert.ToString(intObjectID));
            objDataTable.InsertParam("@OBJECT_TYPE", Convert.ToString(intObjectType));
            objDataTable.InsertParam("@COLUMN_NAME", strColumnName);
            // A null scalar converts to 0, while a DBNull result throws and is logged.
            functionReturnValue = (Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("BLOCK_GET_STATUS_AP", objDataTable)));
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
    /// Updates the block status.
    /// </summary>
    /// <param name="intObjectID">The int object ID.</param>
    /// <param name="intObjectType">Type of the int object.</param>
    /// <param name="strColumnName">Name of the string column.</param>
    /// <param name="intBlockStatus">Status of the int block.</param>
    /// <returns>no of rows updated</returns>
    public int UpdateDeviceBlockStatus(int intObjectID, int intObjectType, string strColumnName, int intBlockStatus)
    {
        // Only a FormatException is logged and turned into 0. Any other exception, including a
        // database error, reaches the caller.
        int functionReturnValue = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@OBJECT_ID", Convert.ToString(intObjectID));
            objDataTable.InsertParam("@OBJECT_TYPE", Convert.ToString(intObjectType));
            objDataTable.InsertParam("@COLUMN_NAME", strColumnName);
            objDataTable.InsertParam("@BLOCK_STATUS", Convert.ToString(intBlockStatus));
            // The procedure's scalar result is passed back as the number of rows updated.
            functionReturnValue = (Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("BLOCK_SET_STATUS_AP", objDataTable)));
        }
        catch (FormatException ex)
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
    /// Updates the block message.
    /// </summary>
    /// <param name="intObjectID">The int object ID.</param>
    /// <param name="intObjectType">Type of the int object.</param>
    /// <param name="strBlockMessage">The string block message.</param>
    public int UpdateDeviceBlockMessage(int intObjectID, int intObjectType, string strBlockMessage)
    {
        // Nothing below assigns this, so the method always returns 0 whatever the procedure does.
        // Only a FormatException is caught; other exceptions reach the caller.
        int functionReturnValue = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@OBJECT_ID", Convert.ToString(intObjectID));
            objDataTable.InsertParam("@OBJECT_TYPE", Convert.ToString(intObjectType));
            objDataTable.InsertParam("@BLOCK_MESSAGE", strBlockMessage);
            objDB.ExecuteStoredProcedure("DEVICE_BLOCK_SET_STATUS_AP", objDataTable);
        }
        catch (FormatException ex)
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

}
}
