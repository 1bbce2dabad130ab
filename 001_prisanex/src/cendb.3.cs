using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;
using sellarex;
using FBSqlToSet = DataAccess.DatabaseHelper;

namespace prisanex
{
	public partial class cendb
	{
	    public System.Data.DataView CennikListaGet(int ilosc, string firkod)
	    {
	    	DataView dv = null;
			FBSqlToSet sqlToSet = new FBSqlToSet(this.in2EQwGX2);

			if (this.r1j2GOaEn.Tables["PRICE"] != null)
			{
				this.r1j2GOaEn.Tables["PRICE"].Clear();
				this.r1j2GOaEn.Tables["PRICE"].DefaultView.RowFilter = "";
				this.r1j2GOaEn.Tables["PRICE"].DefaultView.Sort = "";
				this.r1j2GOaEn.Tables["PRICE"].Columns.Clear();
				OhRLDIYNy = false;
			}

            string SQLSting = CennikListaGetSqlString(ilosc, firkod);

			sqlToSet.sqltodataset(SQLSting, "PRICE", this.r1j2GOaEn, this.uHmsnJWMS);
			int j = 0;
			if (this.r1j2GOaEn.Tables["PRICE"] == null)
	        {
	        	///nothing to return
		        OhRLDIYNy = false;
		       	return dv;
	        }
		    dv = this.r1j2GOaEn.Tables["PRICE"].DefaultView;
			if (!hVJb93MEY())
	        {
				for (j = 0; j < dv.Count; j++)
				{
					dv[j]["CENTRALA"] = uLlNCDRki(dv[j]["CENTRALA"].ToString());
					dv[j]["FIRMA"] = uLlNCDRki(dv[j]["FIRMA"].ToString());
				}
	        }
			dv.Sort = "FULLPRICE ASC";
	        OhRLDIYNy = true;
			return dv;
	    }
	}
}
