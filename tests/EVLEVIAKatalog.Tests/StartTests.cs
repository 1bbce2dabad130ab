using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using Xunit;

// Testy okien i bazy dzielą stan programu (jedna baza, statyczne pola okien): bez równoległości.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVLEVIAKatalog.Tests
{
	/// <summary>Wspólne dla testów: katalog programu z Katalog.conf wskazującym bazę z db/create.sh.</summary>
	public static class Program
	{
		public static readonly string Baza = Environment.GetEnvironmentVariable("KATALOG_DB") ?? "/var/lib/firebird/3.0/data/katalog.fdb";

		/// <summary>Wykonuje polecenia SQL na połączeniu testu.</summary>
		public static void Sql(FirebirdSql.Data.FirebirdClient.FbConnection conn, params string[] sqls)
		{
			foreach (string s in sqls)
				using (var c = new FirebirdSql.Data.FirebirdClient.FbCommand(s, conn)) c.ExecuteNonQuery();
		}

		/// <summary>Pierwsza wartość wyniku zapytania.</summary>
		public static object Skalar(FirebirdSql.Data.FirebirdClient.FbConnection conn, string sql)
		{
			using (var c = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, conn)) return c.ExecuteScalar();
		}

		/// <summary>Tworzy katalog programu z konfiguracją (dodatkowe wiersze klucz=wartość) i zwraca katalog po katalogInit.</summary>
		public static katsam.katalog Start(params string[] klucze)
		{
			string dir = Path.Combine(Path.GetTempPath(), "evl_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// Katalog.conf programu (mnożniki cen itd.), dalej baza testów i klucze testu (późniejszy klucz wygrywa)
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Katalog.conf"), Path.Combine(dir, "Katalog.conf"));
			File.AppendAllLines(Path.Combine(dir, "Katalog.conf"), new[] { "", "DB_SERWER=localhost", "DB_PLIK=" + Baza, "DB_UZYTKOWNIK=SYSDBA", "DB_HASLO=masterkey" });
			File.AppendAllLines(Path.Combine(dir, "Katalog.conf"), klucze);
			// nowy program: nikt nie zalogowany, adresy serwisu tylko z tej konfiguracji (pola statyczne sellarex
			// zostają po poprzednich testach: sesja innego zastępstwa serwisu, indeks adresu spoza nowej listy)
			Type s = typeof(sellarex.sellarex);
			BindingFlags st = BindingFlags.Static | BindingFlags.NonPublic;
			s.GetField("usrKod", st).SetValue(null, "");
			s.GetField("sesjaId", st).SetValue(null, "");
			s.GetField("userData", st).SetValue(null, null);
			s.GetField("userCompanyData", st).SetValue(null, null);
			s.GetField("serviceUrls", st).SetValue(null, null);
			s.GetField("currentUrlIndex", st).SetValue(null, 0);
			katsam.katalog k = new katsam.katalog();
			k.exefile = Path.Combine(dir, "EVLEVIAKatalog.exe");
			k.katalogInit(true);
			return k;
		}
	}

	public class StartTests
	{
		[Fact]
		public void StartOtwieraBazeITworzyKlasyProgramu()
		{
			katsam.katalog k = Program.Start();
			Assert.True(k.appstart);
			Assert.Equal(System.Data.ConnectionState.Open, k.conn.State);
			Assert.NotNull(k.cp);
			Assert.NotNull(k.cdb);
			Assert.NotNull(k.cLng);
			k.Dispose();
		}

		[Fact]
		public void AktualizacjaRozpakowanaINowszaWersjaWykryta()
		{
			// Form1.ExtractFile: update/AutoUpdate.zip rozpakowany do autoupdate/ i usunięty.
			string dir = Path.Combine(Path.GetTempPath(), "evl_up_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "update"));
			string src = Path.Combine(dir, "src");
			Directory.CreateDirectory(src);
			File.WriteAllText(Path.Combine(src, "AutoUpdate.txt"), "nowy");
			ZipFile.CreateFromDirectory(src, Path.Combine(dir, "update", "AutoUpdate.zip"));
			File.WriteAllText(Path.Combine(dir, "7z.dll"), "");
			string cwd = Environment.CurrentDirectory;
			Type f1 = typeof(katshow.Form1);
			try {
				Environment.CurrentDirectory = dir;
				f1.GetField("workdir", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dir);
				f1.GetMethod("ExtractFile", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "AutoUpdate.zip" });
			} finally {
				Environment.CurrentDirectory = cwd;
			}
			Assert.Equal("nowy", File.ReadAllText(Path.Combine(dir, "autoupdate", "AutoUpdate.txt")));
			Assert.False(File.Exists(Path.Combine(dir, "update", "AutoUpdate.zip")));

			katsam.katalog k = Program.Start("UPDATE_ADRES=" + dir, "UPDATE_PLIK=nowa.zip", "UPDATE_WERSJA=99.0");
			Assert.True(k.JestNowszaWersja());
			k.Dispose();
			k = Program.Start("UPDATE_ADRES=" + dir, "UPDATE_PLIK=nowa.zip", "UPDATE_WERSJA=0.9");
			Assert.False(k.JestNowszaWersja());
			k.Dispose();
		}
	}
}
