/*
 * Loads the first batch of price-list rows from the Firebird database into the typed CENNIK table
 * and returns that table's default view sorted by INDEKS. CennikListaGetSqlString builds the
 * query, and the reader it opens is kept in the cennikReader field. At most 200 rows are copied
 * column by column, and each row is adjusted by CennikCenaSet and, when cp is given, by
 * cp.GetCenRow. NAZWA and FIRMA may then be text-converted. The method records its outcome in the
 * wczytaneWiersze and cennikWczytany fields.
 */
using sellarex;
using DataAccess;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace prisanex
{
	public partial class cendb
	{
		public DataView CennikListaGetReader(int ilosc, string firkod, sellarex.sellarex cp)
		{
			string sql = null;
			DatabaseHelper query = null;
			int num = 0;
			sellarex.DatasetCennik.CENNIKRow row = null;
			DataView dataView = null;

			query = new DatabaseHelper(this.parentControl);
			// The loaded-row count is reset first, so it stays 0 if the query returns no rows.
			this.wczytaneWiersze = 0;
			// Rows, filter and sort are cleared so a reload neither mixes in old rows nor hides
			// new ones behind a previous view filter.
			if (this.datasetCennik.CENNIK != null)
			{
				this.datasetCennik.CENNIK.Clear();
				this.datasetCennik.CENNIK.DefaultView.RowFilter = "";
				this.datasetCennik.CENNIK.DefaultView.Sort = "";
				this.cennikWczytany = false;
			}

			sql = this.CennikListaGetSqlString(ilosc, firkod);
			this.cennikReader = query.ExecuteReader(sql, this.fbConnection);

			if (this.cennikReader.HasRows)
			{
				if (cp != null)
				{
					cp.SetUPSFile("");
				}
				num = 0;
				// BeginLoadData turns off notifications, index maintenance and constraints while
				// the rows are added.
				this.datasetCennik.CENNIK.BeginLoadData();
				// The counter is tested before Read, so once 200 rows are taken the reader is not
				// moved past the 200th row.
				while (num < 200 && this.cennikReader.Read())
				{
					row = (sellarex.DatasetCennik.CENNIKRow)this.datasetCennik.CENNIK.NewRow();
					row.INDEKS = this.cennikReader["INDEKS"].ToString();
					row.NAZWA = this.cennikReader["NAZWA"].ToString();
					// Numeric fields get an explicit 0. Columns set only when the value is not
					// DBNull keep the table's default.
					row.RABAT_PROCENT = 0f;
					if (this.cennikReader["KOD_EAN"] != DBNull.Value)
					{
						row.KOD_EAN = this.cennikReader["KOD_EAN"].ToString();
					}
					row.RABAT_OST1 = 0f;
					row.CENAVAT = 0f;
					if (this.cennikReader["CENAVAT"] != DBNull.Value)
					{
						row.CENAVAT = Convert.ToSingle(this.cennikReader["CENAVAT"]);
					}
					if (this.cennikReader["FIRMA"] != DBNull.Value)
					{
						row.FIRMA = this.cennikReader["FIRMA"].ToString();
					}
					if (this.cennikReader["ILOSC"] != DBNull.Value)
					{
						row.ILOSC = Convert.ToSingle(this.cennikReader["ILOSC"]);
					}
					row.CENA_NETTO = 0f;
					if (this.cennikReader["JEDNOSTKA"] != DBNull.Value)
					{
						row.JEDNOSTKA = this.cennikReader["JEDNOSTKA"].ToString();
					}
					if (this.cennikReader["ILOSC_OPAK"] != DBNull.Value)
					{
						row.ILOSC_OPAK = this.cennikReader["ILOSC_OPAK"].ToString();
					}
					row.FLAGA_OPC2 = 1;
					if (this.cennikReader["POZYCJA"] != DBNull.Value)
					{
						row.POZYCJA = this.cennikReader["POZYCJA"].ToString();
					}
					if (this.cennikReader["GRUPACENNOWA"] != DBNull.Value)
					{
						row.GRUPACENNOWA = this.cennikReader["GRUPACENNOWA"].ToString();
					}
					if (this.cennikReader["CENA_DETALICZNA"] != DBNull.Value)
					{
						row.CENA_DETALICZNA = this.cennikReader["CENA_DETALICZNA"].ToString();
					}
					if (this.cennikReader["VECT"] != DBNull.Value)
					{
						row.VECT = this.cennikReader["VECT"].ToString();
					}
					if (this.cennikReader["PROMOCJA"] != DBNull.Value)
					{
						row.PROMOCJA = this.cennikReader["PROMOCJA"].ToString();
					}
					if (this.cennikReader["OPCJA"] != DBNull.Value)
					{
						row.OPCJA = this.cennikReader["OPCJA"].ToString();
					}
					if (this.cennikReader["DATA_OD"] != DBNull.Value)
					{
						row.OKRES_CENY_OD = Convert.ToDateTime(this.cennikReader["DATA_OD"]);
					}
					if (this.cennikReader["DATA_DO"] != DBNull.Value)
					{
						row.OKRES_CENY_DO = Convert.ToDateTime(this.cennikReader["DATA_DO"]);
					}
					if (this.cennikReader["DO_ZAMOWIENIA"] != DBNull.Value)
					{
						row.DO_ZAMOWIENIA = this.cennikReader["DO_ZAMOWIENIA"].ToString();
					}
					if (this.cennikReader["ILOSC_NA_MAGAZYNIE"] != DBNull.Value)
					{
						row.ILOSC_NA_MAGAZYNIE = Convert.ToSingle(this.cennikReader["ILOSC_NA_MAGAZYNIE"]);
					}
					if (this.cennikReader["JM"] != DBNull.Value)
					{
						row.JMDODATKOWA = this.cennikReader["JM"].ToString();
					}
					if (this.cennikReader["KOD"] != DBNull.Value)
					{
						row.INDEKSDODATKOWY = this.cennikReader["KOD"].ToString();
					}
					if (this.cennikReader["REMANENT"] != DBNull.Value)
					{
						row.REMANENT = Convert.ToBoolean(this.cennikReader["REMANENT"]);
					}
					if (this.cennikReader["Nazwa_aktywnosci"] != DBNull.Value)
					{
						row.NAZWADODATKOWA = this.cennikReader["Nazwa_aktywnosci"].ToString();
					}
					if (this.cennikReader["NIETYKALNE"] != DBNull.Value)
					{
						row.NIETYKALNE = Convert.ToBoolean(this.cennikReader["NIETYKALNE"]);
					}
					if (this.cennikReader["Data_aktywnosci"] != DBNull.Value)
					{
						row.DATADODATKOWA = this.cennikReader["Data_aktywnosci"].ToString();
					}
					if (this.cennikReader["REMANENT_DATA"] != DBNull.Value)
					{
						row.REMANENT_DATA = this.cennikReader["REMANENT_DATA"].ToString();
					}
					if (this.cennikReader["DATA_PZ"] != DBNull.Value)
					{
						row.DATADOSTAWY_DATE = Convert.ToDateTime(this.cennikReader["DATA_PZ"]);
					}
					if (this.cennikReader["CENA_SPRZEDAZY_DO"] != DBNull.Value)
					{
						row.CENA_SPRZEDAZY_DO = Convert.ToSingle(this.cennikReader["CENA_SPRZEDAZY_DO"]);
					}
					if (this.cennikReader["wartosc1"] != DBNull.Value)
					{
						row.OPERACJA = this.cennikReader["wartosc1"].ToString();
					}
					// Price setup runs only after every column has been copied. cp then gets the
					// row by reference, before it is added to the table.
					this.CennikCenaSet(row);
					if (cp != null)
					{
						cp.GetCenRow(ref row, "CENA_DETALICZNA");
					}
					this.datasetCennik.CENNIK.Rows.Add(row);
					num++;
				}
				// AcceptChanges marks the loaded rows as Unchanged, so only later edits count as
				// modifications.
				this.datasetCennik.AcceptChanges();
				// The value is 200 whenever the query had rows, whatever the actual count. For
				// example, a query returning 50 rows still sets 200.
				this.wczytaneWiersze = 200;
			}

			dataView = null;
			// With no table, the method returns null and the list counts as not loaded.
			if (this.datasetCennik.CENNIK == null)
			{
				this.cennikWczytany = false;
				return dataView;
			}
			dataView = this.datasetCennik.CENNIK.DefaultView;
			// The conversion writes through the view into the table rows. It runs before Sort is
			// set, so index i follows load order.
			if (!this.NoTextConversion())
			{
				for (int i = 0; i < dataView.Count; i++)
				{
					dataView[i]["NAZWA"] = this.ConvertText(dataView[i]["NAZWA"].ToString());
					dataView[i]["FIRMA"] = this.ConvertText(dataView[i]["FIRMA"].ToString());
				}
			}
			// The returned view is ordered by INDEKS, and cennikWczytany is set true only on this
			// path.
			dataView.Sort = "INDEKS";
			this.cennikWczytany = true;
			return dataView;
		}
	}
}
