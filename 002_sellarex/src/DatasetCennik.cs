using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace sellarex
{
	/// <summary>
	/// Typowany DataSet cennika: tabela CENNIK z kolumnami, które wypełnia prisanex.cendb
	/// (CennikListaGetReader / CennikListaGetReaderNext) i które liczy sellarex.GetCenRow.
	/// </summary>
	[Serializable]
	public partial class DatasetCennik : DataSet
	{
		private CENNIKDataTable tableCENNIK;

		public DatasetCennik()
		{
			DataSetName = "DatasetCennik";
			tableCENNIK = new CENNIKDataTable();
			Tables.Add(tableCENNIK);
		}

		public CENNIKDataTable CENNIK
		{
			get { return tableCENNIK; }
		}

		public partial class CENNIKDataTable : DataTable
		{
			// kolumny tabeli CENNIK i ich typy
			private static readonly object[] kolumny = {
				"INDEKS", typeof(string), "NAZWA", typeof(string), "SYMBOL", typeof(string), "KOD", typeof(string),
				"KOD_EAN", typeof(string), "KOD_KRESKOWY", typeof(string), "FIRMA", typeof(string), "JEDNOSTKA", typeof(string),
				"JM", typeof(string), "JMDODATKOWA", typeof(string), "ILOSC", typeof(float), "ILOSC_OPAK", typeof(string),
				"ILOSC_NA_MAGAZYNIE", typeof(float), "CENA", typeof(float), "CENA_NETTO", typeof(float), "CENAVAT", typeof(float),
				"CENA_DETALICZNA", typeof(string), "CENA_R", typeof(float), "CENA_M", typeof(float), "CENA_S", typeof(float),
				"CENA_ZAKUPU", typeof(float), "CENA_SPRZEDAZY_DO", typeof(float), "RABAT", typeof(float), "RABAT_PROCENT", typeof(float),
				"RABAT_OST1", typeof(float), "NARZUT", typeof(float), "FLAGA_OPC2", typeof(int), "AKTYWNY", typeof(int),
				"POZYCJA", typeof(string), "GRUPACENNOWA", typeof(string), "GRUPA", typeof(string), "PODGRUPA", typeof(string),
				"ID_GRUPY", typeof(int), "PRODUCENT", typeof(string), "ID_PRODUCENTA", typeof(int), "DOSTAWCA", typeof(string),
				"OPIS", typeof(string), "UWAGI", typeof(string), "PKWIU", typeof(string), "STAWKA_VAT", typeof(int),
				"WALUTA", typeof(string), "KURS", typeof(float), "KATALOG", typeof(string), "NR_KATALOGOWY", typeof(string),
				"WAGA", typeof(decimal), "OBJETOSC", typeof(decimal), "KRAJ", typeof(string), "NORMA", typeof(string),
				"ZRODLO", typeof(string), "VECT", typeof(string), "PROMOCJA", typeof(string), "OPCJA", typeof(string),
				"OKRES_CENY_OD", typeof(DateTime), "OKRES_CENY_DO", typeof(DateTime), "DO_ZAMOWIENIA", typeof(string),
				"INDEKSDODATKOWY", typeof(string), "NAZWADODATKOWA", typeof(string), "DATADODATKOWA", typeof(string),
				"REMANENT", typeof(bool), "REMANENT_DATA", typeof(string), "NIETYKALNE", typeof(bool),
				"DATADOSTAWY_DATE", typeof(DateTime), "OPERACJA", typeof(string),
				"idcennik", typeof(double), "ZMODYF", typeof(string), "MARZA", typeof(double),
				"CENANETTO", typeof(float), "CENABRUTTO", typeof(float) };

			public CENNIKDataTable() : base("CENNIK")
			{
				for (int i = 0; i < kolumny.Length; i += 2)
				{
					Columns.Add((string)kolumny[i], (Type)kolumny[i + 1]);
				}
			}

			public CENNIKRow this[int index]
			{
				get { return (CENNIKRow)Rows[index]; }
			}

			public CENNIKRow NewCENNIKRow()
			{
				return (CENNIKRow)NewRow();
			}

			public void AddCENNIKRow(CENNIKRow row)
			{
				Rows.Add(row);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CENNIKRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(CENNIKRow);
			}
		}

		public partial class CENNIKRow : DataRow
		{
			internal CENNIKRow(DataRowBuilder rb) : base(rb)
			{
			}

			private T Pole<T>([CallerMemberName] string kolumna = null)
			{
				if (IsNull(kolumna))
				{
					throw new StrongTypingException("Wartość kolumny '" + kolumna + "' w tabeli 'CENNIK' to DBNull.", null);
				}
				return (T)this[kolumna];
			}

			private void Ustaw(object wartosc, [CallerMemberName] string kolumna = null)
			{
				this[kolumna] = wartosc;
			}

			public string INDEKS { get { return Pole<string>(); } set { Ustaw(value); } }
			public string NAZWA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string SYMBOL { get { return Pole<string>(); } set { Ustaw(value); } }
			public string KOD { get { return Pole<string>(); } set { Ustaw(value); } }
			public string KOD_EAN { get { return Pole<string>(); } set { Ustaw(value); } }
			public string KOD_KRESKOWY { get { return Pole<string>(); } set { Ustaw(value); } }
			public string FIRMA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string JEDNOSTKA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string JM { get { return Pole<string>(); } set { Ustaw(value); } }
			public string JMDODATKOWA { get { return Pole<string>(); } set { Ustaw(value); } }
			public float ILOSC { get { return Pole<float>(); } set { Ustaw(value); } }
			public string ILOSC_OPAK { get { return Pole<string>(); } set { Ustaw(value); } }
			public float ILOSC_NA_MAGAZYNIE { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA_NETTO { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENAVAT { get { return Pole<float>(); } set { Ustaw(value); } }
			public string CENA_DETALICZNA { get { return Pole<string>(); } set { Ustaw(value); } }
			public float CENA_R { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA_M { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA_S { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA_ZAKUPU { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENA_SPRZEDAZY_DO { get { return Pole<float>(); } set { Ustaw(value); } }
			public float RABAT { get { return Pole<float>(); } set { Ustaw(value); } }
			public float RABAT_PROCENT { get { return Pole<float>(); } set { Ustaw(value); } }
			public float RABAT_OST1 { get { return Pole<float>(); } set { Ustaw(value); } }
			public float NARZUT { get { return Pole<float>(); } set { Ustaw(value); } }
			public int FLAGA_OPC2 { get { return Pole<int>(); } set { Ustaw(value); } }
			public int AKTYWNY { get { return Pole<int>(); } set { Ustaw(value); } }
			public string POZYCJA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string GRUPACENNOWA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string GRUPA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string PODGRUPA { get { return Pole<string>(); } set { Ustaw(value); } }
			public int ID_GRUPY { get { return Pole<int>(); } set { Ustaw(value); } }
			public string PRODUCENT { get { return Pole<string>(); } set { Ustaw(value); } }
			public int ID_PRODUCENTA { get { return Pole<int>(); } set { Ustaw(value); } }
			public string DOSTAWCA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string OPIS { get { return Pole<string>(); } set { Ustaw(value); } }
			public string UWAGI { get { return Pole<string>(); } set { Ustaw(value); } }
			public string PKWIU { get { return Pole<string>(); } set { Ustaw(value); } }
			public int STAWKA_VAT { get { return Pole<int>(); } set { Ustaw(value); } }
			public string WALUTA { get { return Pole<string>(); } set { Ustaw(value); } }
			public float KURS { get { return Pole<float>(); } set { Ustaw(value); } }
			public string KATALOG { get { return Pole<string>(); } set { Ustaw(value); } }
			public string NR_KATALOGOWY { get { return Pole<string>(); } set { Ustaw(value); } }
			public decimal WAGA { get { return Pole<decimal>(); } set { Ustaw(value); } }
			public decimal OBJETOSC { get { return Pole<decimal>(); } set { Ustaw(value); } }
			public string KRAJ { get { return Pole<string>(); } set { Ustaw(value); } }
			public string NORMA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string ZRODLO { get { return Pole<string>(); } set { Ustaw(value); } }
			public string VECT { get { return Pole<string>(); } set { Ustaw(value); } }
			public string PROMOCJA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string OPCJA { get { return Pole<string>(); } set { Ustaw(value); } }
			public DateTime OKRES_CENY_OD { get { return Pole<DateTime>(); } set { Ustaw(value); } }
			public DateTime OKRES_CENY_DO { get { return Pole<DateTime>(); } set { Ustaw(value); } }
			public string DO_ZAMOWIENIA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string INDEKSDODATKOWY { get { return Pole<string>(); } set { Ustaw(value); } }
			public string NAZWADODATKOWA { get { return Pole<string>(); } set { Ustaw(value); } }
			public string DATADODATKOWA { get { return Pole<string>(); } set { Ustaw(value); } }
			public bool REMANENT { get { return Pole<bool>(); } set { Ustaw(value); } }
			public string REMANENT_DATA { get { return Pole<string>(); } set { Ustaw(value); } }
			public bool NIETYKALNE { get { return Pole<bool>(); } set { Ustaw(value); } }
			public DateTime DATADOSTAWY_DATE { get { return Pole<DateTime>(); } set { Ustaw(value); } }
			public string OPERACJA { get { return Pole<string>(); } set { Ustaw(value); } }
			public double idcennik { get { return Pole<double>(); } set { Ustaw(value); } }
			public string ZMODYF { get { return Pole<string>(); } set { Ustaw(value); } }
			public double MARZA { get { return Pole<double>(); } set { Ustaw(value); } }
			public float CENANETTO { get { return Pole<float>(); } set { Ustaw(value); } }
			public float CENABRUTTO { get { return Pole<float>(); } set { Ustaw(value); } }
		}
	}
}
