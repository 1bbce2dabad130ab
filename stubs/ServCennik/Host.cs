// Zastępstwo usługi dostawcy ServCennik: serwer HTTP na 127.0.0.1 (HttpListener), który każde żądanie
// przekazuje do System.Web z Mono (ApplicationHost.CreateApplicationHost + SimpleWorkerRequest),
// a ten obsługuje ServCennik.asmx. Start: mono ServCennik.exe <port> [plik danych XML].
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

namespace ServCennikStub
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Użycie: mono ServCennik.exe <port> [plik danych] [pid procesu, po którego końcu serwer kończy pracę]");
				return 1;
			}
			int port = int.Parse(args[0]);
			string katalog = AppDomain.CurrentDomain.BaseDirectory;
			string dane = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(katalog, "ServCennik.xml"));
			if (args.Length > 2)
			{
				int rodzic = int.Parse(args[2]);
				new System.Threading.Thread(() => {
					while (true)
					{
						System.Threading.Thread.Sleep(2000);
						try { System.Diagnostics.Process.GetProcessById(rodzic); }
						catch (ArgumentException) { Environment.Exit(0); }
					}
				}) { IsBackground = true }.Start();
			}
			// katalog aplikacji System.Web: www/ServCennik.asmx i www/bin/ServCennik.dll (Mono szuka klasy usługi
			// w bibliotekach *.dll z bin/); osobno od pliku danych, żeby jego zapis nie restartował aplikacji
			string www = Path.Combine(katalog, "www");
			Directory.CreateDirectory(Path.Combine(www, "bin"));
			File.Copy(Path.Combine(katalog, "ServCennik.asmx"), Path.Combine(www, "ServCennik.asmx"), true);
			File.Copy(typeof(Program).Assembly.Location, Path.Combine(www, "bin", "ServCennik.dll"), true);
			nowy = () => {
				Host h = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/ServCennik", www);
				h.Init(dane);
				return h;
			};
			host = nowy();

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Console.WriteLine("ServCennik: http://127.0.0.1:" + port + "/ServCennik/ServCennik.asmx, dane " + dane);
			Console.Out.Flush();
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				try
				{
					Obsluz(ctx);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex);
					try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
				}
			}
		}

		static Host host;
		static Func<Host> nowy;

		static void Obsluz(HttpListenerContext ctx)
		{
			HttpListenerRequest rq = ctx.Request;
			byte[] body;
			using (MemoryStream ms = new MemoryStream())
			{
				rq.InputStream.CopyTo(ms);
				body = ms.ToArray();
			}
			List<string> naglowki = new List<string>();
			foreach (string k in rq.Headers.AllKeys)
			{
				naglowki.Add(k);
				naglowki.Add(rq.Headers[k]);
			}
			string sciezka = rq.Url.AbsolutePath;
			string strona = sciezka.StartsWith("/ServCennik/", StringComparison.OrdinalIgnoreCase) ? sciezka.Substring(12) : sciezka.TrimStart('/');
			string query = rq.Url.Query.Length > 0 ? rq.Url.Query.Substring(1) : "";
			Odpowiedz odp;
			try
			{
				odp = host.Przetworz(rq.HttpMethod, strona, query, naglowki.ToArray(), body);
			}
			catch (AppDomainUnloadedException)
			{
				// System.Web zamknął domenę aplikacji (np. po zmianie plików): nowa domena, dane z pliku
				host = nowy();
				odp = host.Przetworz(rq.HttpMethod, strona, query, naglowki.ToArray(), body);
			}
			HttpListenerResponse rs = ctx.Response;
			rs.StatusCode = odp.Status;
			for (int i = 0; i + 1 < odp.Naglowki.Length; i += 2)
			{
				string n = odp.Naglowki[i];
				if (string.Equals(n, "Content-Length", StringComparison.OrdinalIgnoreCase)) continue;
				if (string.Equals(n, "Content-Type", StringComparison.OrdinalIgnoreCase)) rs.ContentType = odp.Naglowki[i + 1];
				else if (!string.Equals(n, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(n, "Connection", StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(n, "Keep-Alive", StringComparison.OrdinalIgnoreCase)) rs.AddHeader(n, odp.Naglowki[i + 1]);
			}
			rs.ContentLength64 = odp.Tresc.Length;
			rs.OutputStream.Write(odp.Tresc, 0, odp.Tresc.Length);
			rs.Close();
		}
	}

	[Serializable]
	public class Odpowiedz
	{
		public int Status = 200;
		public string[] Naglowki = new string[0];
		public byte[] Tresc = new byte[0];
	}

	/// <summary>Obiekt w domenie aplikacji System.Web: przyjmuje żądanie i zwraca odpowiedź.</summary>
	public class Host : MarshalByRefObject
	{
		public override object InitializeLifetimeService() { return null; }

		public void Init(string plikDanych) { Dane.Plik = plikDanych; }

		public Odpowiedz Przetworz(string metoda, string strona, string query, string[] naglowki, byte[] body)
		{
			Zadanie wr = new Zadanie(metoda, strona, query, naglowki, body);
			HttpRuntime.ProcessRequest(wr);
			wr.Koniec.WaitOne(30000);
			Odpowiedz o = new Odpowiedz();
			o.Status = wr.Status;
			o.Naglowki = wr.NaglowkiOdp.ToArray();
			o.Tresc = wr.Wyjscie.ToArray();
			return o;
		}
	}

	/// <summary>Żądanie dla System.Web: metoda, nagłówki i treść z HttpListener, odpowiedź do pamięci.</summary>
	public class Zadanie : SimpleWorkerRequest
	{
		readonly string metoda;
		readonly byte[] body;
		readonly Dictionary<string, string> naglowki = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public readonly System.Threading.ManualResetEvent Koniec = new System.Threading.ManualResetEvent(false);
		public readonly MemoryStream Wyjscie = new MemoryStream();
		public readonly List<string> NaglowkiOdp = new List<string>();
		public int Status = 200;

		public Zadanie(string metoda, string strona, string query, string[] nagl, byte[] body) : base(strona, query, TextWriter.Null)
		{
			this.metoda = metoda;
			this.body = body;
			for (int i = 0; i + 1 < nagl.Length; i += 2) naglowki[nagl[i]] = nagl[i + 1];
		}

		public override string GetHttpVerbName() { return metoda; }
		public override string GetKnownRequestHeader(int index)
		{
			string v;
			return naglowki.TryGetValue(GetKnownRequestHeaderName(index), out v) ? v : null;
		}
		public override string GetUnknownRequestHeader(string name)
		{
			string v;
			return naglowki.TryGetValue(name, out v) ? v : null;
		}
		public override string[][] GetUnknownRequestHeaders()
		{
			List<string[]> l = new List<string[]>();
			foreach (KeyValuePair<string, string> kv in naglowki)
				if (GetKnownRequestHeaderIndex(kv.Key) < 0) l.Add(new string[] { kv.Key, kv.Value });
			return l.ToArray();
		}
		public override byte[] GetPreloadedEntityBody() { return body; }
		public override int GetPreloadedEntityBodyLength() { return body.Length; }
		public override int GetTotalEntityBodyLength() { return body.Length; }
		public override bool IsEntireEntityBodyIsPreloaded() { return true; }
		public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
		public override string GetRemoteAddress() { return "127.0.0.1"; }
		public override string GetLocalAddress() { return "127.0.0.1"; }
		public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
		public override void SendKnownResponseHeader(int index, string value)
		{
			NaglowkiOdp.Add(GetKnownResponseHeaderName(index));
			NaglowkiOdp.Add(value);
		}
		public override void SendUnknownResponseHeader(string name, string value)
		{
			NaglowkiOdp.Add(name);
			NaglowkiOdp.Add(value);
		}
		public override void SendResponseFromMemory(byte[] data, int length) { Wyjscie.Write(data, 0, length); }
		public override void FlushResponse(bool finalFlush) { }
		public override void EndOfRequest() { Koniec.Set(); }
	}
}
