using System.Collections.Generic;

namespace Resources
{
	/// <summary>
	/// Tablica napisów biblioteki FenleTor: identyfikator to przesunięcie wpisu (4 bajty długości
	/// + tekst UTF-16) w bloku napisów.
	/// </summary>
	public static class StringTable
	{
		private static readonly Dictionary<int, string> napisy = new Dictionary<int, string>
		{
			{ 640, "" },										// NumSlownie: separator słów (słowa kończą się spacją)
			{ 1616, "GenGruKritArtTable" },					// GenGruKrit: nazwa tabeli artykułów
			{ 1942, "http://www.w3.org/2001/XMLSchema" },
			{ 2010, "urn:schemas-microsoft-com:xml-diffgram-v1" },
			{ 2096, "namespace" },
			{ 2118, "tableTypeName" },
			{ 2148, "GenGruKritTableDataTable" },			// (nieużywany: typ tabeli głównej)
			{ 2200, "GenGruKritValTableDataTable" },
			{ 8390, "zero złotych i zero groszy" },			// NumSlownie: kwota 0
			{ 8446, "tysiąc " },
			{ 8464, "tysiące " },
			{ 8484, "tysięcy " },
			{ 8504, "milion " },
			{ 8522, "miliony " },
			{ 8542, "milionów " },
		};

		public static string GetString(int id)
		{
			return napisy[id];
		}
	}
}
