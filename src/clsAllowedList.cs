/*
 * Reads and writes allowed-list settings for a group through stored procedures. Each method fills
 * a cwDataTable with named parameters, whose values are sent as text, and passes it to a new cwDB,
 * which opens and closes its own connection for the call. Errors are logged to the console and the
 * method returns its default value instead of throwing, except where the catch is narrower. The
 * finally blocks only drop the local references.
 */
using System;
using CurrentWareInterface;
using FirebirdSql.Data.FirebirdClient;
using CurrentWareInterface.Common ;
using System.Runtime.InteropServices;


namespace PelmeRix
{
    public class clsAllowedList
    {
        /// <summary>
        /// Returns the procedure's scalar result as an int, or 0 when a FormatException is caught;
        /// only that exception type is caught here, so connection or cast errors reach the caller.
        /// </summary>
        public int InsertAllowedList(int intActiveStatus, int intDeviceListID,int intGroupID)
        {
            int intRetVal = 0;
            cwDB objCwDb = null;
            PelmeRix.cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                objCwDtbl.InsertParam("@ACTIVE_STATUS", Convert.ToString(intActiveStatus));
                objCwDtbl.InsertParam("@DEVICE_LIST_ID", Convert.ToString(intDeviceListID));
                objCwDtbl.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
                intRetVal = Convert.ToInt32(objCwDb.ExecuteStoredProcedureScalar("ALLOWED_LIST_PUT_AP", objCwDtbl));	
            }
            catch (System.FormatException exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
            return intRetVal;
        }

        public void RemoveAllowedList(int intAllowedListID,int intGroupID)
        {
            cwDB objCwDb = null;
            PelmeRix.cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                // The allowed-list id is passed in the @DEVICE_LIST_ID parameter alongside the
                // group id.
                objCwDtbl.InsertParam("@DEVICE_LIST_ID", Convert.ToString(intAllowedListID));
                objCwDtbl.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
                objCwDb.ExecuteStoredProcedure("ALLOWED_LIST_REMOVE_AP", objCwDtbl);	
            }
            catch (System.Exception exc)
            {
                // Removal failures are logged only; the caller cannot tell whether the row was
                // removed.
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
        }

        /// <summary>
        /// Sets the active status of one allowed-list entry; a failure is logged and the caller is
        /// not told.
        /// </summary>
        public void UpdateActiveStatus(int intAllowedListID, int intActiveStatus)
        {
            cwDB objCwDb = null;
            PelmeRix.cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                objCwDtbl.InsertParam("@ALLOWED_LIST_ID", Convert.ToString(intAllowedListID));
                objCwDtbl.InsertParam("@ACTIVE_STATUS", Convert.ToString(intActiveStatus));
                objCwDb.ExecuteStoredProcedure("ALLOWED_LIST_SET_ACTIVE_AP", objCwDtbl);	
            }
            catch (System.Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
        }

        /// <summary>
        /// Sets the group-wide enable flag for the allowed list; as elsewhere, a failure is only
        /// logged.
        /// </summary>
        public void UpdateEnableAllowedList(int intGroupID,int intEnableStatus)
        {
            cwDB objCwDb = null;
            PelmeRix.cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                objCwDtbl.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
                objCwDtbl.InsertParam("@ENABLE_ALLOWED_STATUS", Convert.ToString(intEnableStatus));
                objCwDb.ExecuteStoredProcedure("ALLOWED_LIST_SET_ENABLE_AP", objCwDtbl);
            }
            catch (System.Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
        }

        /// <summary>
        /// Returns an open reader whose connection closes when the reader is closed, so the caller
        /// must close it; returns null when the call fails.
        /// </summary>
        public FbDataReader GetDeviceList(int intGroupID)
        {
            FbDataReader objFbDtr = null;
            cwDB objCwDb = null;
            cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                objCwDtbl.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
                objFbDtr = objCwDb.SearchStoredProcedureReader("DEVICE_GET_LIST_AP", objCwDtbl);
            }
            catch (System.Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
            return objFbDtr;
        }

        /// <summary>
        /// Returns true only when the procedure yields exactly 1; 0, any other number, a null
        /// result or a failure all give false.
        /// </summary>
        public bool GetEnableAllowedListStatus(int intGroupID, int intComputerID)
        {
            bool bRetVal = false;
            int intRetVal = 0;
            cwDB objCwDb = null;
            cwDataTable objCwDtbl = null;
            try
            {
                objCwDb = new cwDB();
                objCwDtbl = new PelmeRix.cwDataTable();
                objCwDtbl.InsertParam("@GROUP_ID", Convert.ToString(intGroupID));
                objCwDtbl.InsertParam("@COMPUTER_ID", Convert.ToString(intComputerID));
                intRetVal = Convert.ToInt32(objCwDb.ExecuteStoredProcedureScalar("ALLOWED_GET_ENABLE_AP", objCwDtbl));
                if (intRetVal == 1)
                {
                    bRetVal = true;
                }
            }
            catch (System.Exception exc)
            {
                APAddin.SendLogToConsole(Marshal.GetHRForException(exc) + ": " + exc.Message + Environment.NewLine + exc.StackTrace, 0, true);
            }
            finally
            {
                objCwDb = null;
                objCwDtbl = null;
            }
            return bRetVal;
        }


    }
}
