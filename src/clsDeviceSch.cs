using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PelmeRix
{
/// <summary>
/// Stores, changes, removes and lists per-group device schedules, and turns a group's scheduler on
/// or off.
/// </summary>
public class clsDeviceSch
{

    /// <summary>
    /// Inserts the device scheduler.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <param name="intDayWeekMonth">The int day week month.</param>
    /// <param name="intWeekdays">The int weekdays.</param>
    /// <param name="intDeviceType">Type of the int device.</param>
    /// <param name="intBlockType">Type of the int block.</param>
    /// <param name="strStartTime">The string start time.</param>
    /// <param name="strStopTime">The string stop time.</param>
    /// <returns>last inserted group scheduler id</returns>
    public int InsertDeviceScheduler(int intGroupID, int intDayWeekMonth, int intWeekdays, int intDeviceType, int intBlockType, string strStartTime, string strStopTime)
    {
        // Returns the id from the procedure, or 0 if a FormatException was caught. Other
        // exceptions reach the caller.
        int functionReturnValue = 0;

        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            objDataTable.InsertParam("@DAILY_WEEKLY_MONTHLY", Convert.ToString(intDayWeekMonth));
            objDataTable.InsertParam("@WEEKDAYS", Convert.ToString(intWeekdays));

            objDataTable.InsertParam("@DEVICE_TYPE", Convert.ToString(intDeviceType));
            objDataTable.InsertParam("@BLOCK_TYPE", Convert.ToString(intBlockType));

            // Times are parsed with the current culture and sent as "yyyy-MM-dd HH:mm:ss", so
            // "14:30" gets today's date and reads back the same in any culture. A null string
            // becomes DateTime.MinValue. Text that does not parse throws FormatException before
            // the procedure runs, so nothing is written.
            objDataTable.InsertParam("@START_TIME", Convert.ToDateTime(strStartTime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            // Stop is not checked against start, so a stop earlier than start is passed on as
            // given.
            objDataTable.InsertParam("@STOP_TIME", Convert.ToDateTime(strStopTime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));

            functionReturnValue = (Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("GROUP_DEVICE_SCH_PUT_AP", objDataTable)));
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
    /// Updates the device scheduler.
    /// </summary>
    /// <param name="intGroupSchedulerID">The int group scheduler ID.</param>
    /// <param name="intGroupID">The int group ID.</param>
    /// <param name="intDayWeekMonth">The int day week month.</param>
    /// <param name="intWeekdays">The int weekdays.</param>
    /// <param name="intDeviceType">Type of the int device.</param>
    /// <param name="intBlockType">Type of the int block.</param>
    /// <param name="strStartTime">The string start time.</param>
    /// <param name="strStopTime">The string stop time.</param>
    /// <returns>int rows updated</returns>
    public int UpdateDeviceScheduler(int intGroupSchedulerID, int intGroupID, int intDayWeekMonth, int intWeekdays, int intDeviceType, int intBlockType, string strStartTime, string strStopTime)
    {
        // Returns the procedure's scalar as the row count, or 0 after a FormatException. Other
        // exceptions reach the caller.
        int functionReturnValue = 0;

        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_SCHEDULER_ID", Convert.ToString(intGroupSchedulerID));
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            objDataTable.InsertParam("@DAILY_WEEKLY_MONTHLY", Convert.ToString(intDayWeekMonth));
            objDataTable.InsertParam("@WEEKDAYS", Convert.ToString(intWeekdays));

            objDataTable.InsertParam("@DEVICE_TYPE", Convert.ToString(intDeviceType));
            objDataTable.InsertParam("@BLOCK_TYPE", Convert.ToString(intBlockType));

            // Parsed the same way as in InsertDeviceScheduler. The current culture applies, a
            // time-only string gets today's date, and null becomes DateTime.MinValue. Nothing is
            // written when either time fails to parse.
            objDataTable.InsertParam("@START_TIME", Convert.ToDateTime(strStartTime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            objDataTable.InsertParam("@STOP_TIME", Convert.ToDateTime(strStopTime).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));

            functionReturnValue = (Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("GROUP_DEVICE_SCH_SET_AP", objDataTable)));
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
    /// Removes the device scheduler.
    /// </summary>
    /// <param name="intGroupSchedulerID">The int group scheduler ID.</param>
    /// <returns>true or false</returns>
    public bool RemoveDeviceScheduler(int intGroupSchedulerID)
    {
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        bool functionReturnValue = false;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_SCHEDULER_ID", Convert.ToString(intGroupSchedulerID));
            int value = Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("GROUP_DEVICE_SCH_REMOVE_AP", objDataTable));
            // Any positive count is success. 0, a negative value, a null scalar or any logged
            // failure gives false.
            if (value > 0)
            {
                functionReturnValue = true;
            }
            else
            {
                functionReturnValue = false;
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
    /// Gets the device scheduler details.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <returns>fb data reader</returns>
    public FbDataReader GetDeviceSchedulerDetails(int intGroupID)
    {
        FbDataReader functionReturnValue = null;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            // The caller owns the returned open reader and must close it. Null comes back only
            // after a FormatException.
            functionReturnValue = (objDB.SearchStoredProcedureReader("GROUP_DEVICE_SCH_GET_AP", objDataTable));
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
    /// Enables the device scheduler.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <param name="intEnable">The int enable.</param>
    public void EnableDeviceScheduler(int intGroupID, int intEnable)
    {
        // Only a FormatException is caught, so a database error reaches the caller.
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            // Sent as its number in text. GetEnableDeviceScheduler treats only 1 as enabled.
            objDataTable.InsertParam("@ENABLE_DEVICE_SCH", Convert.ToString(intEnable));
            objDB.ExecuteStoredProcedure("DEVICE_SCH_SET_ENABLE_AP", objDataTable);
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
    }


    /// <summary>
    /// Gets the enable device scheduler.
    /// </summary>
    /// <param name="intGroupID">The int group ID.</param>
    /// <returns>true  or false</returns>
    public bool GetEnableDeviceScheduler(int intGroupID)
    {
        bool functionReturnValue = false;
        int intDeviceSchStatus = 0;
        cwDB objDB = null;
        cwDataTable objDataTable = null;
        try
        {
            objDB = new cwDB();
            objDataTable = new cwDataTable();
            objDataTable.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
            intDeviceSchStatus = Convert.ToInt32(objDB.ExecuteStoredProcedureScalar("DEVICE_SCH_GET_ENABLE_AP", objDataTable));
            // Only exactly 1 counts as enabled. Every other value and any failure give false.
            if (intDeviceSchStatus == 1)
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




}
}
