/*
 * Loads one record's columns into the class's towar* fields, in two overloads: one looks the
 * record up in a DataView by its Price_Number key, the other reads a DataRowView it is given. Both
 * first reset every field to a default, so nothing from a previously loaded record is left behind.
 * Each column that is not DBNull then overwrites its default. SpecialTicketType,
 * TransSequencenumber and Conn_Market are read only if the table has them; the other columns are
 * read without that check. Two columns pass through szyfr.Decrypt, are parsed and are scaled by
 * 0.001.
 */
using System;
using System.Data;
using System.Globalization;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace sellarex
{
	public sealed partial class sellarex
	{
		/// <summary>
		/// DataView.Find searches on the view's current Sort key. The caller's sort is therefore
		/// saved and switched to Price_Number for the lookup, then put back at the end.
		/// </summary>
		private void PopulateResults(string l_ipSource, System.Data.DataView l_ipReader)
		{
			string l_strSort;
			int l_intRowNumber;

			l_strSort = l_ipReader.Sort;
			l_ipReader.Sort = "Price_Number";
			// Find returns -1 when no row has this key. In that case every field keeps its
			// default, and towarKod stays equal to the key that was passed in.
			l_intRowNumber = l_ipReader.Find(l_ipSource);

			this.towarTyp = "";
			this.towarKod = l_ipSource;
			// listaKodow is built from the key that was passed in, not from the Price_Number read
			// off the row.
			this.listaKodow = PobierzListeKodow(l_ipSource);
			this.towarSeria = "";
			this.towarCena = 0.0;
			this.towarKoszt = 0.0;
			this.towarWaluta = "";
			this.towarCenaZakupu = 0.0;
			this.towarWalutaZakupu = "";
			this.towarNarzut = 0.0;
			// towarRabatMax and towarProducent are object fields. DBNull.Value marks "no value"
			// here, and later they take raw cell values, which may themselves be DBNull.
			this.towarRabatMax = System.DBNull.Value;
			this.towarVat = 22.00;
			this.towarProducent = System.DBNull.Value;
			// The default group is the four-letter text "null", not a null reference.
			this.towarGrupa = "null";
			this.towarCenaRdzenia = 0;
			this.towarWalutaRdzenia = "";

			if (l_intRowNumber > -1)
			{
				System.Data.DataRowView l_ipRow = l_ipReader[l_intRowNumber];

				if (l_ipRow["Price_Number"] != System.DBNull.Value)
				{
					this.towarKod = l_ipRow["Price_Number"].ToString();
				}

				// IndexOf returns -1 for a column the table lacks. The && then skips the row
				// indexer, which would throw for a missing column.
				if (l_ipReader.Table.Columns.IndexOf("SpecialTicketType") != -1 && l_ipRow["SpecialTicketType"] != System.DBNull.Value)
				{
					this.towarTyp = l_ipRow["SpecialTicketType"].ToString();
				}

				if (l_ipReader.Table.Columns.IndexOf("TransSequencenumber") != -1 && l_ipRow["TransSequencenumber"] != System.DBNull.Value)
				{
					this.towarSeria = l_ipRow["TransSequencenumber"].ToString();
				}

				if (l_ipRow["Fare"] != System.DBNull.Value)
				{
					this.towarCena = Convert.ToDouble(l_ipRow["Fare"]);
				}

				if (l_ipReader.Table.Columns.IndexOf("Conn_Market") != -1 && l_ipRow["Conn_Market"] != System.DBNull.Value)
				{
					this.towarKoszt = Convert.ToDouble(l_ipRow["Conn_Market"]);
				}

				if (l_ipRow["FareTypedescription"] != System.DBNull.Value)
				{
					this.towarWaluta = l_ipRow["FareTypedescription"].ToString();
				}

				if (l_ipRow["M"] != System.DBNull.Value)
				{
					// Invariant culture makes the parse expect a period as the decimal separator
					// whatever the machine's locale. For example, a decrypted "12500" becomes
					// 12500 × 0.001 = 12.5. Text that does not parse as a number throws
					// FormatException.
					this.towarCenaZakupu = double.Parse(szyfr.Decrypt(l_ipRow["M"].ToString()), CultureInfo.InvariantCulture) * .001;
				}

				if (l_ipRow["ExecutionDate"] != System.DBNull.Value)
				{
					this.towarNarzut = double.Parse(szyfr.Decrypt(l_ipRow["ExecutionDate"].ToString()), CultureInfo.InvariantCulture) * .001;
				}

				if (l_ipRow["Passenger_Type"] != System.DBNull.Value)
				{
					this.towarWalutaZakupu = l_ipRow["Passenger_Type"].ToString();
				}

				// These three are assigned without a DBNull check, so a DBNull cell is stored as
				// is.
				this.towarRabatMax = l_ipRow["PTASS_EffDt_Date"];
				this.towarVat = dataAccess.ToDouble(l_ipRow["UC"]);
				this.towarProducent = l_ipRow["Vendor_Country_Code"];

				if (l_ipRow["USERCLASSOFSERVICE"] != System.DBNull.Value)
				{
					this.towarGrupa = l_ipRow["USERCLASSOFSERVICE"].ToString();
				}

				if (l_ipRow["Passenger_Type"] != System.DBNull.Value)
				{
					this.towarWalutaZakupu = l_ipRow["Passenger_Type"].ToString();
				}

				if (l_ipRow["NetPrice"] != System.DBNull.Value)
				{
					this.towarCenaRdzenia = Convert.ToDouble(l_ipRow["NetPrice"]);
				}

				if (l_ipRow["Ticketnumber"] != System.DBNull.Value)
				{
					this.towarWalutaRdzenia = l_ipRow["Ticketnumber"].ToString();
				}
			}

			// Restores the caller's sort order, so other code using this view sees the order it
			// had before.
			l_ipReader.Sort = l_strSort;
		}

		/// <summary>
		/// Same column mapping, but the row is supplied directly, so there is no lookup and the
		/// view's sort is left alone. Column presence is checked through Row.Table.
		/// </summary>
		private void PopulateResults(string l_ipSource, System.Data.DataRowView l_ipReader) 
		{
			this.towarTyp = "";
			this.towarKod = l_ipSource;
			this.listaKodow = PobierzListeKodow(l_ipSource);
			this.towarSeria = "";
			this.towarCena = 0.0;
			this.towarKoszt = 0.0;
			this.towarWaluta = "";
			this.towarCenaZakupu = 0.0;
			this.towarWalutaZakupu = "";
			this.towarNarzut = 0.0;
			this.towarRabatMax = System.DBNull.Value;
			this.towarVat = 22.00;
			this.towarProducent = System.DBNull.Value;
			this.towarGrupa = "null";
			this.towarCenaRdzenia = 0;
			this.towarWalutaRdzenia = "";

			if (l_ipReader["Price_Number"] != System.DBNull.Value)
			{
				this.towarKod = l_ipReader["Price_Number"].ToString();
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("SpecialTicketType") != -1 && l_ipReader["SpecialTicketType"] != System.DBNull.Value)
			{
				this.towarTyp = l_ipReader["SpecialTicketType"].ToString();
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("TransSequencenumber") != -1 && l_ipReader["TransSequencenumber"] != System.DBNull.Value)
			{
				this.towarSeria = l_ipReader["TransSequencenumber"].ToString(); 
			}

			if (l_ipReader["Fare"] != System.DBNull.Value)
			{
				this.towarCena = Convert.ToDouble(l_ipReader["Fare"]);
			}

			if (l_ipReader.Row.Table.Columns.IndexOf("Conn_Market") != -1 && l_ipReader["Conn_Market"] != System.DBNull.Value)
			{
				this.towarKoszt = Convert.ToDouble(l_ipReader["Conn_Market"]); 
			}

			if (l_ipReader["FareTypedescription"] != System.DBNull.Value)
			{
				this.towarWaluta = l_ipReader["FareTypedescription"].ToString();
			}

			if (l_ipReader["M"] != System.DBNull.Value)
			{
				// Same decrypt, invariant parse and ×0.001 scaling as in the DataView overload.
				this.towarCenaZakupu = double.Parse(szyfr.Decrypt(l_ipReader["M"].ToString()), CultureInfo.InvariantCulture) * .001;
			}

			if (l_ipReader["ExecutionDate"] != System.DBNull.Value)
			{
				this.towarNarzut = double.Parse(szyfr.Decrypt(l_ipReader["ExecutionDate"].ToString()), CultureInfo.InvariantCulture) * .001;
			}

			if (l_ipReader["Passenger_Type"] != System.DBNull.Value)
			{
				this.towarWalutaZakupu = l_ipReader["Passenger_Type"].ToString();
			}

			this.towarRabatMax = l_ipReader["PTASS_EffDt_Date"];
			this.towarVat = dataAccess.ToDouble(l_ipReader["UC"]);
			this.towarProducent = l_ipReader["Vendor_Country_Code"];

			if (l_ipReader["USERCLASSOFSERVICE"] != System.DBNull.Value)
			{
				this.towarGrupa = l_ipReader["USERCLASSOFSERVICE"].ToString();
			}

			if (l_ipReader["Passenger_Type"] != System.DBNull.Value)
			{
				this.towarWalutaZakupu = l_ipReader["Passenger_Type"].ToString();
			}

			if (l_ipReader["NetPrice"] != System.DBNull.Value)
			{
				this.towarCenaRdzenia = Convert.ToDouble(l_ipReader["NetPrice"]);
			}

			// Unlike the fields before it, towarWalutaRdzenia is filled from the text of
			// Ticketnumber.
			if (l_ipReader["Ticketnumber"] != System.DBNull.Value)
			{
				this.towarWalutaRdzenia = l_ipReader["Ticketnumber"].ToString();
			}
		}

	}

} // End of Namespace sellarex
