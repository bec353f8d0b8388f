/*
 * Holds stored-procedure parameters as rows of name and value; cwDB reads column 0 as the
 * parameter name and column 1 as its value and adds them in row order.
 */
using System.Data;
namespace PelmeRix
{
    public class cwDataTable : DataTable
    {
        public cwDataTable()
        {

            DataColumn objParam = new DataColumn("Param");
            DataColumn objValue = new DataColumn("Value");
            this.Columns.Add(objParam);
            this.Columns.Add(objValue);
        }

		//load params into the table
		
	   public void InsertParam (string slParam, string slValue)
	      {
          DataRow drNew = null;
	      drNew = this.NewRow ();
          drNew["Param"] = slParam;	
	      drNew["Value"] = slValue;
	      this.Rows.Add (drNew);	
	      }
      }
}
