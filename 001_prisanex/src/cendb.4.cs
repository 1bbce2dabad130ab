using sellarex;
using xukyaaa1g1OlPRk9tm = DataAccess.DatabaseHelper;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace prisanex
{
	public partial class cendb
	{
		public DataView CennikListaGetReader(int ilosc, string firkod, sellarex.sellarex cp)
		{
			string str = null;
			xukyaaa1g1OlPRk9tm SQLCtrl = null;
			int num = 0;
			sellarex.DatasetCennik.CENNIKRow row = null;
			DataView dataView = null;

			SQLCtrl = new xukyaaa1g1OlPRk9tm(this.in2EQwGX2);
			this.sU0kqcHAI = 0;
			if (this.Jr39oDaad.CENNIK != null)
			{
				this.Jr39oDaad.CENNIK.Clear();
				this.Jr39oDaad.CENNIK.DefaultView.RowFilter = "";
				this.Jr39oDaad.CENNIK.DefaultView.Sort = "";
				this.OhRLDIYNy = false;
			}

			str = this.CennikListaGetSqlString(ilosc, firkod);
			this.lJuITGhw6 = (FbDataReader)SQLCtrl.GetReader(str, this.uHmsnJWMS);

			if (this.lJuITGhw6.HasRows)
			{
				if (cp != null)
				{
					cp.SetUPSFile("");
				}
				num = 0;
				this.Jr39oDaad.CENNIK.BeginLoadData();
				while (num < 200 && this.lJuITGhw6.Read())
				{
					row = (sellarex.DatasetCennik.CENNIKRow)this.Jr39oDaad.CENNIK.NewRow();
					row.INDEKS = this.lJuITGhw6["INDEKS"].ToString();
					row.NAZWA = this.lJuITGhw6["NAZWA"].ToString();
					row.RABAT_PROCENT = 0f;
					if (this.lJuITGhw6["KOD_EAN"] != DBNull.Value)
					{
						row.KOD_EAN = this.lJuITGhw6["KOD_EAN"].ToString();
					}
					row.RABAT_OST1 = 0f;
					row.CENAVAT = 0f;
					if (this.lJuITGhw6["CENAVAT"] != DBNull.Value)
					{
						row.CENAVAT = Convert.ToSingle(this.lJuITGhw6["CENAVAT"]);
					}
					if (this.lJuITGhw6["FIRMA"] != DBNull.Value)
					{
						row.FIRMA = this.lJuITGhw6["FIRMA"].ToString();
					}
					if (this.lJuITGhw6["ILOSC"] != DBNull.Value)
					{
						row.ILOSC = Convert.ToSingle(this.lJuITGhw6["ILOSC"]);
					}
					row.CENA_NETTO = 0f;
					if (this.lJuITGhw6["JEDNOSTKA"] != DBNull.Value)
					{
						row.JEDNOSTKA = this.lJuITGhw6["JEDNOSTKA"].ToString();
					}
					if (this.lJuITGhw6["ILOSC_OPAK"] != DBNull.Value)
					{
						row.ILOSC_OPAK = this.lJuITGhw6["ILOSC_OPAK"].ToString();
					}
					row.FLAGA_OPC2 = 1;
					if (this.lJuITGhw6["POZYCJA"] != DBNull.Value)
					{
						row.POZYCJA = this.lJuITGhw6["POZYCJA"].ToString();
					}
					if (this.lJuITGhw6["GRUPACENNOWA"] != DBNull.Value)
					{
						row.GRUPACENNOWA = this.lJuITGhw6["GRUPACENNOWA"].ToString();
					}
					if (this.lJuITGhw6["CENA_DETALICZNA"] != DBNull.Value)
					{
						row.CENA_DETALICZNA = this.lJuITGhw6["CENA_DETALICZNA"].ToString();
					}
					if (this.lJuITGhw6["VECT"] != DBNull.Value)
					{
						row.VECT = this.lJuITGhw6["VECT"].ToString();
					}
					if (this.lJuITGhw6["PROMOCJA"] != DBNull.Value)
					{
						row.PROMOCJA = this.lJuITGhw6["PROMOCJA"].ToString();
					}
					if (this.lJuITGhw6["OPCJA"] != DBNull.Value)
					{
						row.OPCJA = this.lJuITGhw6["OPCJA"].ToString();
					}
					if (this.lJuITGhw6["DATA_OD"] != DBNull.Value)
					{
						row.OKRES_CENY_OD = Convert.ToDateTime(this.lJuITGhw6["DATA_OD"]);
					}
					if (this.lJuITGhw6["DATA_DO"] != DBNull.Value)
					{
						row.OKRES_CENY_DO = Convert.ToDateTime(this.lJuITGhw6["DATA_DO"]);
					}
					if (this.lJuITGhw6["DO_ZAMOWIENIA"] != DBNull.Value)
					{
						row.DO_ZAMOWIENIA = this.lJuITGhw6["DO_ZAMOWIENIA"].ToString();
					}
					if (this.lJuITGhw6["ILOSC_NA_MAGAZYNIE"] != DBNull.Value)
					{
						row.ILOSC_NA_MAGAZYNIE = Convert.ToSingle(this.lJuITGhw6["ILOSC_NA_MAGAZYNIE"]);
					}
					if (this.lJuITGhw6["JM"] != DBNull.Value)
					{
						row.JMDODATKOWA = this.lJuITGhw6["JM"].ToString();
					}
					if (this.lJuITGhw6["KOD"] != DBNull.Value)
					{
						row.INDEKSDODATKOWY = this.lJuITGhw6["KOD"].ToString();
					}
					if (this.lJuITGhw6["REMANENT"] != DBNull.Value)
					{
						row.REMANENT = Convert.ToBoolean(this.lJuITGhw6["REMANENT"]);
					}
					if (this.lJuITGhw6["Nazwa_aktywnosci"] != DBNull.Value)
					{
						row.NAZWADODATKOWA = this.lJuITGhw6["Nazwa_aktywnosci"].ToString();
					}
					if (this.lJuITGhw6["NIETYKALNE"] != DBNull.Value)
					{
						row.NIETYKALNE = Convert.ToBoolean(this.lJuITGhw6["NIETYKALNE"]);
					}
					if (this.lJuITGhw6["Data_aktywnosci"] != DBNull.Value)
					{
						row.DATADODATKOWA = this.lJuITGhw6["Data_aktywnosci"].ToString();
					}
					if (this.lJuITGhw6["REMANENT_DATA"] != DBNull.Value)
					{
						row.REMANENT_DATA = this.lJuITGhw6["REMANENT_DATA"].ToString();
					}
					if (this.lJuITGhw6["DATA_PZ"] != DBNull.Value)
					{
						row.DATADOSTAWY_DATE = Convert.ToDateTime(this.lJuITGhw6["DATA_PZ"]);
					}
					if (this.lJuITGhw6["CENA_SPRZEDAZY_DO"] != DBNull.Value)
					{
						row.CENA_SPRZEDAZY_DO = Convert.ToSingle(this.lJuITGhw6["CENA_SPRZEDAZY_DO"]);
					}
					if (this.lJuITGhw6["wartosc1"] != DBNull.Value)
					{
						row.OPERACJA = this.lJuITGhw6["wartosc1"].ToString();
					}
					this.CennikCenaSet(row);
					if (cp != null)
					{
						cp.GetCenRow(ref row, "CENA_DETALICZNA");
					}
					this.Jr39oDaad.CENNIK.Rows.Add(row);
					num++;
				}
				this.Jr39oDaad.AcceptChanges();
				this.sU0kqcHAI = 200;
			}

			dataView = null;
			if (this.Jr39oDaad.CENNIK == null)
			{
				this.OhRLDIYNy = false;
				return dataView;
			}
			dataView = this.Jr39oDaad.CENNIK.DefaultView;
			if (!this.hVJb93MEY())
			{
				for (int i = 0; i < dataView.Count; i++)
				{
					dataView[i]["NAZWA"] = this.uLlNCDRki(dataView[i]["NAZWA"].ToString());
					dataView[i]["FIRMA"] = this.uLlNCDRki(dataView[i]["FIRMA"].ToString());
				}
			}
			dataView.Sort = "INDEKS";
			this.OhRLDIYNy = true;
			return dataView;
		}
	}
}
