using System;
using System.Collections;
using System.IO;
using System.Text;

namespace csUtility {
	/// <summary>
	/// Odczyt pliku konfiguracyjnego programu: zwykły plik klucz=wartość
	/// (nazwa + ".conf") w katalogu programu. Wiersze od '#' to komentarze.
	/// </summary>
	public class clsConf {
		/// <summary>Wartości z pliku, klucze bez rozróżniania wielkości liter.</summary>
		private Hashtable values = new Hashtable(StringComparer.OrdinalIgnoreCase);

		/// <summary>Pełna ścieżka pliku konfiguracyjnego.</summary>
		public string FileName;

		/// <summary>
		/// Wczytuje plik path\name.conf; brak pliku daje pustą konfigurację.
		/// </summary>
		public clsConf(string path, string name) {
			FileName = Path.Combine(path ?? "", name + ".conf");
			if (!File.Exists(FileName)) return;
			foreach (string line in File.ReadAllLines(FileName, Encoding.UTF8)) {
				string l = line.Trim();
				int i = l.IndexOf('=');
				if (l.Length == 0 || l[0] == '#' || i < 1) continue;
				values[l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim();
			}
		}

		/// <summary>Wartość klucza albo null, gdy go nie ma.</summary>
		public object this[string key] {
			get { return values[key]; }
		}

		/// <summary>Wartość liczbowa klucza albo -1, gdy go nie ma lub nie jest liczbą.</summary>
		public int GetInt(string key) {
			int v;
			return int.TryParse(values[key] as string, out v) ? v : -1;
		}
	}
}
