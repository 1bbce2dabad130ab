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
