/*
 * Reloads the "PRICE" table of the shared dataset from the SQL built for the given count and
 * company code, optionally converts the CENTRALA and FIRMA text, and returns the table's default
 * view sorted by FULLPRICE, with cennikWczytany recording whether a list was loaded.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;
using sellarex;
using DataAccess;

namespace prisanex
{
	public partial class cendb
	{
	    public System.Data.DataView CennikListaGet(int ilosc, string firkod)
	    {
	    	DataView dv = null;
			DatabaseHelper query = new DatabaseHelper(this.parentControl);

			if (this.dataSet.Tables["PRICE"] != null)
			{
				this.dataSet.Tables["PRICE"].Clear();
				this.dataSet.Tables["PRICE"].DefaultView.RowFilter = "";
				this.dataSet.Tables["PRICE"].DefaultView.Sort = "";
				// Columns are dropped as well as rows, so the refill starts from an empty schema.
				this.dataSet.Tables["PRICE"].Columns.Clear();
				cennikWczytany = false;
			}

            string sql = CennikListaGetSqlString(ilosc, firkod);

			query.FillTable(sql, "PRICE", this.dataSet, this.fbConnection);
			int j = 0;
			// No PRICE table after the fill: the flag stays false and null is returned.
			if (this.dataSet.Tables["PRICE"] == null)
	        {
	        	///nothing to return
		        cennikWczytany = false;
		       	return dv;
	        }
		    dv = this.dataSet.Tables["PRICE"].DefaultView;
			if (!NoTextConversion())
	        {
				for (j = 0; j < dv.Count; j++)
				{
					// Assigning through the view writes back to the table rows.
					dv[j]["CENTRALA"] = ConvertText(dv[j]["CENTRALA"].ToString());
					dv[j]["FIRMA"] = ConvertText(dv[j]["FIRMA"].ToString());
				}
	        }
			dv.Sort = "FULLPRICE ASC";
	        cennikWczytany = true;
			return dv;
	    }
	}
}
