using System.Collections.Generic;

namespace prisanex.Resources
{
	/// <summary>
	/// Tablica napisów prisanex (nazwy kolumn i tabel, części zapytań SQL, komunikaty dziennika) wg numeru napisu.
	/// </summary>
	internal static class StringTable
	{
		private static readonly Dictionary<int, string> napisy = new Dictionary<int, string>
		{
			{ 0, "Błąd bazy -> " },
			{ 30, "\n" },
			{ 36, "SELECT COUNT(*) AS C FROM (" },
			{ 94, ")" },
			{ 100, "DataAccess.DatabaseHelper" },
			{ 312, "'" },
			{ 344, "OPIS" },
			{ 374, "UWAGI" },
			{ 394, "PKW" },
			{ 404, "VAT" },
			{ 414, "ID_GRUPY" },
			{ 2948, "PRICE" },
			{ 3010, "INDEKS" },
			{ 3026, "NAZWA1" },
			{ 3042, "JM" },
			{ 3050, "CEN" },
			{ 3060, "KODTOW" },
			{ 3076, "NAR" },
			{ 3086, "GR" },
			{ 3094, "PODGR" },
			{ 3108, "PROD" },
			{ 3120, "FIRMA" },
			{ 3134, "KK" },
			{ 3142, "WALK" },
			{ 3154, "KURS" },
			{ 3170, "KATL" },
			{ 3182, "NRK" },
			{ 3192, "WAGA" },
			{ 3208, "INDEKS1" },
			{ 3226, "OBJ" },
			{ 3236, "KRAJ" },
			{ 3252, "NORM" },
			{ 3268, "IDP" },
			{ 3282, "CENAZAKUP" },
			{ 3304, "ZRODLO" },
			{ 3324, "PLN" },
			{ 3334, "NAZWA" },
			{ 3348, "FIRMA" },
			{ 4010, "CENNIK_BRUT" },
			{ 6108, "," },
			{ 8556, "CENNIK_INSTRUKCJA" },
			{ 8620, "CENNIK_PRZEWAL" },
			{ 8844, "Wczytano backup cennika z pliku " },
			{ 8956, "BACKUP: błąd odczytu - " },
			{ 9006, "INSERT INTO " },
			{ 9034, " (" },
			{ 9042, "(" },
			{ 9048, "System.String" },
			{ 9078, "System.DateTime" },
			{ 9112, ") VALUES " },
			{ 9134, "BACKUP: błąd wstawiania: " },
			{ 9188, "ZASTOS" },
			{ 9208, "SELECT Z.KOD, Z.NAZWA, Z.P, Z.ROK_OD, Z.ROK_DO" },
			{ 9304, " FROM ZASTOS" },
			{ 9332, " Z JOIN TOWAR T ON T.ID = Z.TOWAR" },
			{ 9406, " WHERE T.KODTOW='" },
			{ 9444, "P IS NULL" },
			{ 9466, "P='" },
			{ 9476, "P" },
		};

		internal static string GetString(int id)
		{
			return napisy[id];
		}
	}
}
