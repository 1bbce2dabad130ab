using System.Collections.Generic;

namespace I2r0dN93DJO8htB6qA
{
	/// <summary>
	/// Tablica napisów 002_sellarex. Id to przesunięcie w utraconym bloku (4 bajty długości + tekst UTF-16),
	/// więc napis o id n ma (m - n - 4) / 2 znaków, gdzie m to następne użyte id.
	/// Każdy pomocnik dopisuje swoje id w swoim bloku (D(id, "tekst");).
	/// </summary>
	internal static class aQekSyK4IlAhxciKi9
	{
		private static readonly Dictionary<int, string> t = new Dictionary<int, string>();

		private static void D(int n, string s) { t[n] = s; }

		public static string HnHgrbybWy(int n)
		{
			string s;
			if (t.TryGetValue(n, out s)) return s;
			throw new KeyNotFoundException("Brak napisu 002 o id " + n);
		}

		internal static IDictionary<int, string> Wszystkie() { return t; }

		static aQekSyK4IlAhxciKi9()
		{
			// --- core ---
			// --- core end ---
			// --- web ---
			// --- web end ---
			// --- receivables ---
			// --- receivables end ---
			// --- invoices ---
			// --- invoices end ---
			// --- imports ---
			// frmImpStany (PC75). 654, 6930, 7366, 11408, 11546: następne użyte id daleko (między nimi
			// nieużyte wpisy), długość nieznana.
			D(654, "pbImage");
			D(6930, "Błąd");
			D(7360, "/");
			D(7366, "Tahoma");
			D(11370, "btnCancel");
			D(11392, "Anuluj");
			D(11408, "pbImage.Image");
			D(11546, "lbLiczTytul");
			D(21988, "INSERT INTO IMP (LINIA_STANU_MAG) ");
			D(22060, "VALUES('");
			D(22080, "EXECUTE PROCEDURE PP_STANY_Z_IMPORTU");
			D(22156, "INSERT INTO STANY_ARCHIW SELECT * FROM IMPN");
			D(22246, "DROP TABLE IMP");
			D(22278, "CREATE TABLE IMP (");
			D(22318, "LINIA_STANU_MAG ");
			D(22354, "VARCHAR(1000), D");
			D(22390, "ATA_IMPORTU TIME");
			D(22426, "STAMP DEFAULT CU");
			D(22462, "RRENT_TIMESTAMP)");
			D(22498, "labelTitle");
			D(22522, "labelItem");
			D(22544, "lbLicz");
			D(22560, "lbGrupa");
			D(22578, "lbGrupaTytul");
			D(22606, "UPDATE IMPN SET GRUPA='");
			D(22656, "', DATA_AKT=CURRENT_DATE");
			D(22708, "progressBarImport");
			D(22746, "Importowanie stanów...");
			D(22794, "Grupa stanów:");
			D(22824, "Przetworzone linie");
			D(22864, "frmImport");
			D(22886, "Import stanów");
			// --- imports end ---
		}
	}
}

namespace csUtility
{
	/// <summary>Druga nazwa tablicy napisów 002 (csUtility.Global.HnHgrbybWy).</summary>
	public static class Global
	{
		public static string HnHgrbybWy(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}
}

namespace sellarex
{
	/// <summary>Trzecia nazwa tablicy napisów 002 (frmFaktury.6).</summary>
	internal static class strings
	{
		public static string HnHgrbybWy(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}

	/// <summary>Czwarta nazwa tablicy napisów 002 (frmNaleznosci.3).</summary>
	internal static class Napisy
	{
		public static string Pobierz(int n) { return I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(n); }
	}
}
