using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace EVLEVIAKatalog.Tests
{
	/// <summary>
	/// Zamyka okna komunikatów (MessageBox pod Mono) i zapisuje ich teksty; opcjonalnie raz wykonuje akcję na
	/// otwartym oknie danego typu (np. przerwanie importu). Timer działa w pętlach okien modalnych testu.
	/// </summary>
	sealed class Okienka : IDisposable
	{
		public readonly List<string> Teksty = new List<string>();
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		private Type typOkna;
		private Action<Form> akcja;

		public Okienka(Type typOkna = null, Action<Form> akcja = null)
		{
			this.typOkna = typOkna;
			this.akcja = akcja;
			timer.Interval = 100;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (fi != null) {
						Teksty.Add(f.Text + ": " + fi.GetValue(f));
						f.DialogResult = DialogResult.OK;
					} else if (akcja != null && f.GetType() == typOkna && f.Visible) {
						Action<Form> a = akcja;
						akcja = null;
						a(f);
					}
				}
			};
			timer.Start();
		}

		public void Dispose() { timer.Dispose(); }
	}

	public class ImportTests
	{
		// Archiwum 7z z plikiem stany.txt: nagłówek (50 znaków tytułu, 10 znaków liczby pozycji = 250, grupa
		// "TESTIMP"), potem 250 wierszy o stałej szerokości: kod "TIMP0001".."TIMP0250" (25 znaków), ilość n*1.5 (15).
		const string Stany7z =
			"N3q8ryccAAQTwYL6RwIAAAAAAABaAAAAAAAAADRUZdzgKUgCP10AKZ0IJxF33IA60NgT0zIrde315hf5Cy9slc5iG3SQWQ4u8f0n" +
			"0KlTQoZBtYL6tCStqUA8HrhTtY2jru7axt5OEi8TGmpQvmA3RBr8oCh7glOYPiXiMdOBq/F5GurXaLeYEWZ90ZOyhvyk4X/IaoAk" +
			"bY3JIxI122XtTy7dEhtjCdz2uiMprraBjNJUGEq4xjvNvNpfaWvo9CbcVhivn2BkdlByJ9EXq1bv4k4K8af2xFsSVTSCsp2/iv3b" +
			"EfPHtwEYDN4vBeewSDGNZ3d9EQu/vp/j89HjEy11Rwye9XKBbFlGBx5UFwR5YLMEkz2mw/foVKMDMu3oEH53h99N4/a2kQKAVZFF" +
			"spRJYt03Ksm99XR5lCtZbhoztVnmxcOn6HJHlflXi3HcBL5k2ryn9SjNRcV/V2AXD4HBONjhYa3Znol3KNjJ02dPc8/BCx1Xl3KE" +
			"wnI79asALM9CqUOJkb2XKfKZ+dR3cwqNU7sCzYu/X2ck1IJezaTfT53fKn3/gl4yzKxwjUglm1Hc86dND8Q34lyNyPE6iNL3Kztz" +
			"Dge0GqMytMWeybL5G5XEZAh7G9I98hZ4Q+OvGwULsj5nmCbBy4J/jOrn2EQLaG9rfpRngFyYx1SZABkvNqMqRaox6SIJbVMJBAXf" +
			"avYTHXvllQk8LenM/U17ZOHp2o1E56ri/TIrmPvW/rRyNbZgrAheW7vKIf6JqOyO7u6Z8mufbgH4B9gjutW7s8j54wJCZw5qYIjk" +
			"EQxAjMqZgfWVayevbwAAAQQGAAEJgkcABwsBAAEhIQEDDKlJAAgKAWJVjh4AAAUBGQoAAAAAAAAAAAAAERUAcwB0AGEAbgB5AC4A" +
			"dAB4AHQAAAAUCgEA+3bsEzeJ3QEVBgEAIICkgQAA";

		static string Katalog()
		{
			string dir = Path.Combine(Path.GetTempPath(), "evl_imp_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>Program z katalogu testów; sellarex sprawdza 7z.dll obok programu (w bin/ programu kopiuje ją stubs/SevenZip).</summary>
		static katsam.katalog Start()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "7z.dll");
			if (!File.Exists(dll)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "SevenZip", "7z.dll"), dll);
			return Program.Start();
		}

		static void Sql(FbConnection c, string sql)
		{
			using (FbCommand cmd = new FbCommand(sql, c)) cmd.ExecuteNonQuery();
		}

		static object Wartosc(FbConnection c, string sql)
		{
			using (FbCommand cmd = new FbCommand(sql, c)) return cmd.ExecuteScalar();
		}

		[Fact]
		public void ImpStanyZArchiwum7zZapisujeStanyCzytaneWOpenStan()
		{
			katsam.katalog k = Start();
			try {
				Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				string plik = Path.Combine(Katalog(), "stany.7z");
				File.WriteAllBytes(plik, Convert.FromBase64String(Stany7z));
				using (Okienka o = new Okienka()) {
					k.cp.ImpStany(plik);
					Assert.True(o.Teksty.Count == 1 && o.Teksty[0] == "Stany: Import stanów zakończony", string.Join("\n", o.Teksty));
				}
				Assert.Equal(250, Convert.ToInt32(Wartosc(k.conn, "SELECT COUNT(*) FROM STANY WHERE FIRKOD = 'TESTIMP'")));
				Assert.Equal(3m, Convert.ToDecimal(Wartosc(k.conn, "SELECT ILOSC FROM STANY WHERE FIRKOD = 'TESTIMP' AND TOWKOD = 'TIMP0002'")));
				DataView dv = k.cp.OpenStan("TIMP0250", "TESTIMP");
				Assert.Equal(1, dv.Count);
				Assert.False(File.Exists(Path.Combine(plik + "_TMP", "stany.txt")));
			} finally {
				Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				Sql(k.conn, "DELETE FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'");
				k.Dispose();
			}
		}

		[Fact]
		public void ImpStanyFtpPobieraArchiwumZAdresuHttpIImportuje()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			http.BeginGetContext(delegate (IAsyncResult ar) {
				HttpListenerContext c = http.EndGetContext(ar);
				byte[] b = c.Request.Url.AbsolutePath == "/stany/stany.7z" ? Convert.FromBase64String(Stany7z) : new byte[0];
				c.Response.StatusCode = b.Length > 0 ? 200 : 404;
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			}, null);
			katsam.katalog k = Start();
			try {
				Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				using (Okienka o = new Okienka())
					k.cp.ImpStanyFtp("http://127.0.0.1:" + port + "/stany/", "stany.7z");
				Assert.Equal(250, Convert.ToInt32(Wartosc(k.conn, "SELECT COUNT(*) FROM STANY WHERE FIRKOD = 'TESTIMP'")));
				Assert.Equal("TESTIMP", Convert.ToString(Wartosc(k.conn, "SELECT FIRST 1 GRUPA FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'")));
			} finally {
				http.Close();
				Sql(k.conn, "DELETE FROM STANY WHERE FIRKOD = 'TESTIMP'");
				Sql(k.conn, "DELETE FROM STANY_ARCHIW WHERE GRUPA = 'TESTIMP'");
				k.Dispose();
			}
		}

		[Fact]
		public void ImpStanyZUszkodzonymArchiwumNieImportujeIZglaszaBlad()
		{
			katsam.katalog k = Start();
			try {
				string plik = Path.Combine(Katalog(), "zle.7z");
				File.WriteAllText(plik, "to nie jest archiwum");
				long przed = Convert.ToInt64(Wartosc(k.conn, "SELECT COUNT(*) FROM STANY_ARCHIW"));
				using (Okienka o = new Okienka()) {
					k.cp.ImpStany(plik);
					Assert.Single(o.Teksty);
				}
				Assert.Equal(przed, Convert.ToInt64(Wartosc(k.conn, "SELECT COUNT(*) FROM STANY_ARCHIW")));
			} finally {
				k.Dispose();
			}
		}
	}
}
