/*
 * Runs three device-list stored procedures: InsertDeviceList adds a product row and returns the
 * scalar from DEVICE_PUT_LIST_AP, RemoveProductID sends one list id to DEVICE_LIST_REMOVE_AP, and
 * GetListDetails returns a reader over a group's rows from ALLOWED_LIST_GET_AP. Each call builds
 * its own cwDB and cwDataTable and passes every value as a string parameter, so no state is shared
 * between calls. The methods differ in which exceptions they catch and log.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
public class clsDeviceList
{

    /// <summary>
    /// Inserts the device list.
    /// </summary>
    /// <param name="strProductID">The string product ID.</param>
    /// <param name="strProductDescription">The string product description.</param>
    /// <param name="intDeviceType">Type of the int device.</param>
    /// <param name="intIsReceived">The int is received.</param>
    /// <returns>last inserted device id</returns>
    public int InsertDeviceList(string strProductID, string strProductDescription, Int16 intDeviceType, Int16 intIsReceived)
    {
        int functionReturnValue = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            // The computer id is always sent as "0"; a caller cannot set it.
            objDataTable.InsertParam("@COMPUTER_ID", Convert.ToString(0));
            objDataTable.InsertParam("@PRODUCT_ID", strProductID);
            objDataTable.InsertParam("@PRODUCT_DESC", strProductDescription);
            objDataTable.InsertParam("@DEVICE_TYPE", Convert.ToString(intDeviceType));
            objDataTable.InsertParam("@IS_RECEIVED", Convert.ToString(intIsReceived));
            // Convert.ToInt32 turns a null scalar into 0, so 0 is returned both when nothing comes
            // back and when a format error is logged.
            functionReturnValue = Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("DEVICE_PUT_LIST_AP", objDataTable));
        }
        catch (FormatException ex)
        {
            // Only a FormatException is caught here, so database errors reach the caller instead
            // of returning 0.
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        finally
        {
            // Setting the locals to null only drops the references; no Dispose is called on either
            // object.
            objDB = null;
            objDataTable = null;
        }
        return functionReturnValue;
    }


    /// <summary>
    /// Removes the product ID.
    /// </summary>
    /// <param name="intDeviceListID">The int device list ID.</param>
    public void RemoveProductID(int intDeviceListID)
    {
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@DEVICE_LIST_ID", Convert.ToString(intDeviceListID));
            objDB.ExecuteStoredProcedure("DEVICE_LIST_REMOVE_AP", objDataTable);
        }
        catch (Exception ex)
        {
            // Every exception is caught and logged, so the caller gets no sign that the removal
            // failed.
            APAddin.SendLogToConsole(System.Runtime.InteropServices.Marshal.GetHRForException(ex) + ": " + ex.Message + Environment.NewLine + ex.StackTrace, 0, true);
        }
        finally
        {
            objDB = null;
            objDataTable = null;
        }
    }

    /// <summary>
    /// Gets the list details.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <returns>fbdatareader</returns>
    public FbDataReader GetListDetails(int intGroupID)
    {
        FbDataReader functionReturnValue = null;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            // The reader is returned unread, so the caller must iterate it.
            functionReturnValue = objDB.SearchStoredProcedureReader("ALLOWED_LIST_GET_AP", objDataTable);
        }
        catch (FormatException ex)
        {
            // After a logged FormatException the method returns null, so callers must check for
            // null before reading.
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
