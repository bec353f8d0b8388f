/*
 * cwDB.cs - a class for perfroming generic DB functions
 */

using System.Data;
using System;
using System.Data.SqlClient;
using Odbc = System.Data.Odbc;
using Array = System.Array;
using Microsoft.VisualBasic;
using FirebirdSql.Data.FirebirdClient;


namespace PelmeRix  {
/// <summary>
/// Opens a new Firebird connection for each call and closes it afterwards, except for the reader
/// methods.
/// </summary>
public class cwDB
{
	private FbConnection objCon;


   /// <summary>
   /// Returns true once open; a connection error reaches the caller as it is.
   /// </summary>
   public bool dbOpen ()
     {
      try
        { 
          objCon = new FbConnection(bConnection.connectionString.ToString());
          objCon.Open();
          return true;
        }
      catch (System.Exception e)
        {
			throw;
        }
     }
	 
	~cwDB()
		{
			 objCon=null;
			 
		}
	 
   /// <summary>
   /// Safe to call more than once; objCon is cleared after closing.
   /// </summary>
   public void dbClose()
     {
			try
				{
			 if(objCon!=null)
			    {
				  if(objCon.State !=  ConnectionState.Closed )
				    {
					  objCon.Close();
				    }
				 	objCon=null;
				 }
				} 
			catch(System.Exception ex)
				{
					throw(ex);
				}
     }
	  
   public string Get_ConnectionString()
     {
        // The credential part from Get_ConString comes first, then the server and pool settings;
        // pooling means Close returns the connection to the pool.
        string retString = this.Get_ConString() + "DataSource=" + registry.serverName + ";Port=" + Config.g_cINTDEFAULTDATABASEPORT + ";Dialect=3;Charset=NONE;Role=;Connection lifetime=3600;Pooling=true;MinPoolSize=3;MaxPoolSize=100;Packet Size=8192;ServerType=0";
        return retString;
     }
	 
   private string Get_Login_Code ()
     {
		string strRetVal = null;
		strRetVal = "<login-code>";
		 return strRetVal;
     }

    private string Get_ConString ()
      {
       string s = "";
       s = "User=SYSDBA;Password=" + "<database-password>" + ";Database=CWNPFB;";
       s = Convert.ToString(s);
       return  s;
     }
	 
/// <summary>
/// Executes a command and does not return a recordset.
/// </summary>
/// <param name="strQry">SQL string containing the query, INSERT, UPDATE, or PROC call</param>
/// <returns>True if successful, false if not</returns>
   public bool ExecuteQuery (string strQry)
     {
			FbCommand objCmd = null;
      bool bRetVal = false;
      int intRetVal = 0;

			try
			{
		   dbOpen();
		   objCmd = new FbCommand(strQry,objCon);
		   intRetVal = objCmd.ExecuteNonQuery();
    
		   // True only when at least one row was affected; a statement touching no rows gives
		   // false.
		   if (intRetVal > 0)
		      bRetVal = true;

			}//end try
			catch(System.FormatException e)
			{
				throw(e);
			}
			finally
			{
				if (objCmd != null) objCmd.Dispose();
				objCmd=null;
				dbClose();
			}//end finally
      return bRetVal;
     }

	
/// <summary>
/// Executes a scalar query that returns only one row
/// </summary>
/// <param name="strQry">SQL string containing the query or PROC call</param>
/// <returns>returns an objvect containing the value</returns>
   public object ExecuteScalarQuery (string strQry)
     {
      FbCommand objCmd = null;
      object objRetVal = null;
			try
			{
		   dbOpen();
		   objCmd = new FbCommand(strQry,objCon);
		   objRetVal = objCmd.ExecuteScalar();

			}//end try
			catch(System.FormatException e)
			{
				throw(e);
			}
			finally
			{
         if (objCmd != null) objCmd.Dispose();
         objCmd=null;
			   dbClose();
			}//end finally
      return objRetVal;
     }

	
/// <summary>
/// executes and returns a FbDataReader object
/// </summary>
/// <param name="strQry">SQL string containing the query or PROC call</param>
/// <returns>the data reader object</returns>
   public  FbDataReader ExecuteReader (string strQry)
     {
			FbCommand objCmd = null;
			FbDataReader objDR = null;
			try
			 {
			  dbOpen();
			  objCmd = new FbCommand(strQry, objCon);
			  // The connection stays open until the caller closes the reader, so dbClose is only
			  // called here when no reader was made.
			  objDR = objCmd.ExecuteReader(CommandBehavior.CloseConnection);
			 }//end try
			catch(System.FormatException e)
			 {
				throw(e);
			 }
			finally
			 {
				if (objCmd != null) objCmd.Dispose();
				objCmd=null;
				if (objDR == null) dbClose();
			 }//end finally
      return objDR;
     }
///
/// <summary>
/// executed and returns a DataSet object
/// </summary>
/// <param name="strQry">SQL string containing the query or PROC call</param>
/// <returns></returns>
   public  DataSet FillDataSet (string strQry)
     {
			DataSet oDS = new DataSet();
			FbDataAdapter objDA = null;
			FbCommand objCmd = null;
      try
			{
			dbOpen();
			objCmd = new FbCommand (strQry, objCon);
			objDA = new FbDataAdapter (objCmd);
			objDA.Fill(oDS);
			}
			catch (System.FormatException e)
			   {
			    throw(e);
			   }
			finally
			  {
			   if (objCmd != null) objCmd.Dispose();
			   objCmd = null;
			   dbClose();
			  }//end finally
      return (oDS);
      }
	  
   public DataSet SearchStoredProcedure(string strStoredProcedureName, System.Data.DataTable dtDataTable)
      {
       DataSet dsRetSet = new DataSet ();
				FbCommand objCmd = new FbCommand();
			 	int i = 0;
				FbDataAdapter objDA = null;
			 try 
				{
				 dbOpen();
				 objCmd.CommandType = System.Data.CommandType.StoredProcedure;
				 objCmd.Connection =  objCon;
				 objCmd.CommandText = strStoredProcedureName;
					// Each row of the table is one parameter: column 0 holds the name, column 1
					// the value.
					for (i = 0; i <= dtDataTable.Rows.Count - 1; i++)
						{
						 objCmd.Parameters.AddWithValue(Convert.ToString(dtDataTable.Rows[i][0]),dtDataTable.Rows[i][1]);
						}
					objDA = new FbDataAdapter(objCmd);
					objDA.Fill(dsRetSet);
				}
				catch (System.FormatException e)
				{
					throw(e);
				}
				finally
				{
					objCmd.Dispose();
					objCmd = null;
					dbClose();
				}//end finally
			return dsRetSet;
       }


    public DataTable SearchStoredProcedureDataTable(string strStoredProcedureName, System.Data.DataTable dtDataTable)
    {
        DataTable dtblRetDataTable = new DataTable();
        FbCommand objCmd = new FbCommand();
        int i = 0;
        FbDataAdapter objDA = null;
        try
        {
            dbOpen();
            objCmd.CommandType = System.Data.CommandType.StoredProcedure;
            objCmd.Connection = objCon;
            objCmd.CommandText = strStoredProcedureName;
            for (i = 0; i <= dtDataTable.Rows.Count - 1; i++)
            {
                objCmd.Parameters.AddWithValue(Convert.ToString(dtDataTable.Rows[i][0]), dtDataTable.Rows[i][1]);
            }
            objDA = new FbDataAdapter(objCmd);
            objDA.Fill(dtblRetDataTable);
        }
        catch (System.FormatException e)
        {
            throw (e);
        }
        finally
        {
            objCmd.Dispose();
            objCmd = null;
            dbClose();
        }//end finally
        return dtblRetDataTable;
    }



    public object ExecuteStoredProcedureScalar(string strStoredProcedureName, System.Data.DataTable dtDataTable)
   	{
        FbCommand objCmd = new FbCommand();
      int i = 0;
			try 
				{
				 dbOpen();
				 objCmd.CommandType = System.Data.CommandType.StoredProcedure;
				 objCmd.Connection =  objCon;
				 objCmd.CommandText = strStoredProcedureName;
					for (i = 0; i <= dtDataTable.Rows.Count -1; i++)
						{
							objCmd.Parameters.AddWithValue(Convert.ToString(dtDataTable.Rows[i][0]),dtDataTable.Rows[i][1]);
						}
				 // Returning inside try still runs the finally, so the connection closes after the
				 // scalar is read.
				 return objCmd.ExecuteScalar();
				}
 			catch (System.FormatException e)
				{
					throw(e);
				}
				finally
				  {
				  	objCmd.Dispose();
				  	objCmd = null;
				  	dbClose();
				  }
      }


    /// <summary>
    /// The caller owns the returned reader and must close it, which closes the connection as well.
    /// When no reader is made, the connection is closed here.
    /// </summary>
    public FbDataReader SearchStoredProcedureReader(string strStoredProcedureName, System.Data.DataTable dtDataTable)
	{
        FbDataReader objDataReader = null;
        FbCommand objCmd = null;
        int i = 0;
        try
        {
            dbOpen();
            objCmd = new FbCommand(strStoredProcedureName, objCon);
            objCmd.CommandType = System.Data.CommandType.StoredProcedure;
            for (i = 0; i <= dtDataTable.Rows.Count - 1; i++)
            {
                objCmd.Parameters.AddWithValue(Convert.ToString(dtDataTable.Rows[i][0]), dtDataTable.Rows[i][1]);
            }
            objDataReader = objCmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
        catch (System.FormatException e)
        {
            throw (e);
        }
        finally
        {
            objCmd = null;
            if (objDataReader == null) dbClose();
        }//end finally
        return objDataReader;
    }
	 
   public int ExecuteStoredProcedure(string strStoredProcedureName, System.Data.DataTable dtDataTable)
      {
        FbCommand objCmd = new FbCommand();
		 	int i = 0;
		 	int? intNonQueryExecuteResult = null;
			try 
				{
               dbOpen();
					objCmd = new FbCommand(strStoredProcedureName, objCon);
					objCmd.CommandType = CommandType.StoredProcedure;

					for (i = 0; i <= dtDataTable.Rows.Count - 1; i++)
					{
						objCmd.Parameters.AddWithValue(Convert.ToString(dtDataTable.Rows[i][0]), dtDataTable.Rows[i][1]);
					}
				    intNonQueryExecuteResult =  objCmd.ExecuteNonQuery();
				}
			catch (System.FormatException e)
				{
					throw(e);
				}
			finally
				{
					objCmd.Dispose();
					objCmd = null;
					dbClose();
				}//end finally
           // A null result, which happens when an exception other than FormatException escapes,
           // never reaches this line; otherwise it converts the affected-row count.
           return Convert.ToInt32(intNonQueryExecuteResult);
     }

	

}//end class
}//end namespace
