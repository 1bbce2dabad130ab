using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace sellarex
{
	public sealed partial class sellarex
	{
		private void PopulateResults(string l_ipSource, System.Data.DataView l_ipReader)
		{
			string l_strSort;
			int l_intRowNumber;

			l_strSort = l_ipReader.Sort;
			l_ipReader.Sort = "Price_Number";
			l_intRowNumber = l_ipReader.Find(l_ipSource);

			this.E3JRXj3baR = "";
			this.j8ORMBbKm2 = l_ipSource;
			this.DDNRek4Bot = hGlalJOUxQ(l_ipSource);
			this.gMkRkG4Ntu = "";
			this.cjeRI2GjM9 = 0.0;
			this.XXuRTnMWat = 0.0;
			this.VfYRQWPOa5 = "";
			this.uXlR8ZTfiQ = 0.0;
			this.u7iRbn7vAe = "";
			this.nv6R2jRtg7 = 0.0;
			this.E9bRrWZmt2 = System.DBNull.Value;
			this.GUZRmc08nJ = 22.00;
			this.ah2Rx1ng0q = System.DBNull.Value;
			this.okNRWH9aWj = "null";
			this.SwWRVu5UP8 = 0;
			this.miuRqQDHaF = "";

			if (l_intRowNumber > -1)
			{
				System.Data.DataRowView l_ipRow = l_ipReader[l_intRowNumber];

				if (l_ipRow["Price_Number"] != System.DBNull.Value)
				{
					this.j8ORMBbKm2 = l_ipRow["Price_Number"].ToString();
				}

				if (l_ipReader.Table.Columns.IndexOf("SpecialTicketType") != -1 && l_ipRow["SpecialTicketType"] != System.DBNull.Value)
				{
					this.E3JRXj3baR = l_ipRow["SpecialTicketType"].ToString();
				}

				if (l_ipReader.Table.Columns.IndexOf("TransSequencenumber") != -1 && l_ipRow["TransSequencenumber"] != System.DBNull.Value)
				{
					this.gMkRkG4Ntu = l_ipRow["TransSequencenumber"].ToString();
				}

				if (l_ipRow["Fare"] != System.DBNull.Value)
				{
					this.cjeRI2GjM9 = Convert.ToDouble(l_ipRow["Fare"]);
				}

				if (l_ipReader.Table.Columns.IndexOf("Conn_Market") != -1 && l_ipRow["Conn_Market"] != System.DBNull.Value)
				{
					this.XXuRTnMWat = Convert.ToDouble(l_ipRow["Conn_Market"]);
				}

				if (l_ipRow["FareTypedescription"] != System.DBNull.Value)
				{
					this.VfYRQWPOa5 = l_ipRow["FareTypedescription"].ToString();
				}

				if (l_ipRow["M"] != System.DBNull.Value)
				{
					this.uXlR8ZTfiQ = D05QJcojVNaOIN2XAgd(DWxo17oGKkoXuQhN2rV(H2PgfgZBpn, l_ipRow["M"].ToString())) * .001;
				}

				if (l_ipRow["ExecutionDate"] != System.DBNull.Value)
				{
					this.nv6R2jRtg7 = D05QJcojVNaOIN2XAgd(DWxo17oGKkoXuQhN2rV(H2PgfgZBpn, l_ipRow["ExecutionDate"].ToString())) * .001;
				}

				if (l_ipRow["Passenger_Type"] != System.DBNull.Value)
				{
					this.u7iRbn7vAe = l_ipRow["Passenger_Type"].ToString();
				}

				this.E9bRrWZmt2 = l_ipRow["PTASS_EffDt_Date"];
				this.GUZRmc08nJ = tChiyIoubhP4KvR4mHu(YHQRt2oPtS, l_ipRow["UC"]);
				this.ah2Rx1ng0q = l_ipRow["Vendor_Country_Code"];

				if (l_ipRow["USERCLASSOFSERVICE"] != System.DBNull.Value)
				{
					this.okNRWH9aWj = l_ipRow["USERCLASSOFSERVICE"].ToString();
				}

				if (l_ipRow["Passenger_Type"] != System.DBNull.Value)
				{
					this.u7iRbn7vAe = l_ipRow["Passenger_Type"].ToString();
				}

				if (l_ipRow["NetPrice"] != System.DBNull.Value)
				{
					this.SwWRVu5UP8 = Convert.ToDouble(l_ipRow["NetPrice"]);
				}

				if (l_ipRow["Ticketnumber"] != System.DBNull.Value)
				{
					this.miuRqQDHaF = l_ipRow["Ticketnumber"].ToString();
				}
			}

			l_ipReader.Sort = l_strSort;
		}

		private void PopulateResults(string l_ipSource, System.Data.DataRowView l_ipReader) 
		{
			this.E3JRXj3baR = "";
			this.j8ORMBbKm2 = l_ipSource;
			this.DDNRek4Bot = hGlalJOUxQ(l_ipSource);
			this.gMkRkG4Ntu = "";
			this.cjeRI2GjM9 = 0.0;
			this.XXuRTnMWat = 0.0;
			this.VfYRQWPOa5 = "";
			this.uXlR8ZTfiQ = 0.0;
			this.u7iRbn7vAe = "";
			this.nv6R2jRtg7 = 0.0;
			this.E9bRrWZmt2 = System.DBNull.Value;
			this.GUZRmc08nJ = 22.00;
			this.ah2Rx1ng0q = System.DBNull.Value;
			this.okNRWH9aWj = "null";
			this.SwWRVu5UP8 = 0;
			this.miuRqQDHaF = "";

			if (l_ipReader["Price_Number"] != System.DBNull.Value)
			{
				this.j8ORMBbKm2 = l_ipReader["Price_Number"].ToString();
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("SpecialTicketType") != -1 && l_ipReader["SpecialTicketType"] != System.DBNull.Value)
			{
				this.E3JRXj3baR = l_ipReader["SpecialTicketType"].ToString();
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("TransSequencenumber") != -1 && l_ipReader["TransSequencenumber"] != System.DBNull.Value)
			{
				this.gMkRkG4Ntu = l_ipReader["TransSequencenumber"].ToString(); 
			}

			if (l_ipReader["Fare"] != System.DBNull.Value)
			{
				this.cjeRI2GjM9 = Convert.ToDouble(l_ipReader["Fare"]);
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("Conn_Market") != -1 && l_ipReader["Conn_Market"] != System.DBNull.Value)
			{
				this.XXuRTnMWat = Convert.ToDouble(l_ipReader["Conn_Market"]); 
			}

			if (l_ipReader["FareTypedescription"] != System.DBNull.Value)
			{
				this.VfYRQWPOa5 = l_ipReader["FareTypedescription"].ToString();
			}

			if (l_ipReader["M"] != System.DBNull.Value)
			{
				this.uXlR8ZTfiQ = D05QJcojVNaOIN2XAgd(DWxo17oGKkoXuQhN2rV(H2PgfgZBpn, l_ipReader["M"].ToString())) * .001;
			}

			if (l_ipReader["ExecutionDate"] != System.DBNull.Value)
			{
				this.nv6R2jRtg7 = D05QJcojVNaOIN2XAgd(DWxo17oGKkoXuQhN2rV(H2PgfgZBpn, l_ipReader["ExecutionDate"].ToString())) * .001;
			}

			if (l_ipReader["Passenger_Type"] != System.DBNull.Value)
			{
				this.u7iRbn7vAe = l_ipReader["Passenger_Type"].ToString();
			}

			this.E9bRrWZmt2 = l_ipReader["PTASS_EffDt_Date"];
			this.GUZRmc08nJ = tChiyIoubhP4KvR4mHu(YHQRt2oPtS, l_ipReader["UC"]);
			this.ah2Rx1ng0q = l_ipReader["Vendor_Country_Code"];

			if (l_ipReader["USERCLASSOFSERVICE"] != System.DBNull.Value)
			{
				this.okNRWH9aWj = l_ipReader["USERCLASSOFSERVICE"].ToString();
			}

			if (l_ipReader["Passenger_Type"] != System.DBNull.Value)
			{
				this.u7iRbn7vAe = l_ipReader["Passenger_Type"].ToString();
			}

			if (l_ipReader["NetPrice"] != System.DBNull.Value)
			{
				this.SwWRVu5UP8 = Convert.ToDouble(l_ipReader["NetPrice"]);
			}

			if (l_ipReader["Ticketnumber"] != System.DBNull.Value)
			{
				this.miuRqQDHaF = l_ipReader["Ticketnumber"].ToString();
			}
		}

	}

} // End of Namespace sellarex
