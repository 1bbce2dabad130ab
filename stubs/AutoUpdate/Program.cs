// Zastępstwo programu AutoUpdate.exe (zewnętrzny aktualizator EVLEVIAKatalog).
// Argumenty jak w Form1.Main: katalog programu, plik programu, adres, plik aktualizacji, wersja.
// Pobiera adres+plik (ścieżka lokalna albo http na 127.0.0.1), rozpakowuje do katalogu programu
// i uruchamia program ponownie.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using SevenZip;

namespace AutoUpdate {
	public static class Program {
		public static int Main(string[] args) {
			if (args.Length < 5) {
				Console.Error.WriteLine("Użycie: AutoUpdate.exe katalog program adres plik wersja");
				return 2;
			}
			string workdir = args[0], exefile = args[1], adres = args[2], plik = args[3], wersja = args[4];
			try {
				Thread.Sleep(1000); // program kończy pracę
				string archiwum = Path.Combine(Path.GetTempPath(), "EVLEVIAKatalog_" + wersja + "_" + Path.GetFileName(plik));
				if (adres.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || adres.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
					using (WebClient wc = new WebClient()) wc.DownloadFile(new Uri(new Uri(adres.TrimEnd('/') + "/"), plik), archiwum);
				else
					File.Copy(Path.Combine(adres, plik), archiwum, true);
				using (SevenZipExtractor zip = new SevenZipExtractor(archiwum))
					zip.ExtractArchive(workdir);
				File.Delete(archiwum);
				Console.WriteLine("Zaktualizowano do wersji " + wersja + ".");
				Process.Start(new ProcessStartInfo(exefile) { WorkingDirectory = workdir, UseShellExecute = false });
				return 0;
			} catch (Exception e) {
				Console.Error.WriteLine("Aktualizacja nie powiodła się: " + e.Message);
				return 1;
			}
		}
	}
}
