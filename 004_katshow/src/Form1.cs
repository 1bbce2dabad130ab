using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using NLog;
using NLog.Targets;
using SevenZip;
using katsam;

namespace katshow
{
	/// <summary>
	/// Formularz uruchomieniowy programu EVLEVIAKatalog.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		// Zmienne do tworzenia aplikacji.
		/// <summary>
		/// Informacja czy flaga Mutex ma zostać przejęta przy tworzeniu.
		/// </summary>
		private static Boolean mutexInitiallyOwned=true; 
		/// <summary>
		/// Informacja czy flaga Mutex została przejęta.
		/// </summary>
		private static Boolean mutexCreated;
		/// <summary>
		/// Aktualny katalog pracy.
		/// </summary>
		private static String workdir;
		/// <summary>
		/// Wskazuje na ścieżkę, gdzie znajduje się aplikacja wywołująca.
		/// </summary>
		private static String exefile;
		/// <summary>
		/// Adres strony gdzie znajdują się pliki aktualizacji aplikacji.
		/// </summary>
		private static String updateapp_adres;
		/// <summary>
		/// Plik aktualizacji aplikacji.
		/// </summary>
		private static String updateapp_plik;
		/// <summary>
		/// Wersja aplikacji AutoUpdate.
		/// </summary>
		private static String updateapp_version;
		
		/// <summary>
		/// Flaga informująca czy aplikacja jest uruchomiona.
		/// </summary>
		public static System.Threading.Mutex mut = new System.Threading.Mutex(mutexInitiallyOwned,"EVLEVIAKatalog",out mutexCreated);
		private static Boolean blokada = katsam.katalog.JednaInstancja(ref mutexCreated);
		/// <summary>
		/// Obsługa do zapisu zdarzeń w aplikacji.
		/// </summary>
		public static Logger logger = NLog.LogManager.GetLogger("Form1");

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Konstruktor obsługi formularza.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			mut.ReleaseMutex();
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(311, 282);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Konfiguruję zapis zdarzeń NLog'a do pliku.
			NLog.Config.SimpleConfigurator.ConfigureForTargetLogging(
				new NLog.Targets.FileTarget { 
					FileName = "${basedir}/logfile.log", 
					ArchiveFileName = "${basedir}/logfile{##}.log",
					ArchiveEvery = FileArchivePeriod.Day, 
					ArchiveNumbering = ArchiveNumberingMode.Rolling, 
					MaxArchiveFiles = 5, 
					Layout = "${longdate} ${logger} ${message}", 
					Encoding=System.Text.Encoding.GetEncoding(1250)}
				, NLog.LogLevel.Debug);
			try {
				// Sprawdzanie czy aplikacja jest już uruchomiona.
				if (!mutexInitiallyOwned || !mutexCreated) {
					logger.Info("Main - Aplikacja EVLEVIAKatalog jest już uruchomiona.");
					// Wyświetlam MessageBox o starcie aplikacji.
					MessageBox.Show("Aplikacja EVLEVIAKatalog jest już uruchomiona.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				} else {
					Application.EnableVisualStyles();
					// Wykonanie wieli zdażeń z oczekującej kolejki śródła.
					Application.DoEvents();
					logger.Info("Main - Wykonane przełączenie w tryb XP.");
					// Odczytuję katalog startowy.
					workdir=System.Environment.CurrentDirectory;
					// Rozpakowuję autoaktualizator.
					ExtractFile("AutoUpdate.zip");
					logger.Info("Main - Aktualizacja AutoUpdate.");
					// Wywołuję klasy objektu EVLEVIAKatalog.
					katsam.katalog k = new katsam.katalog();
					// Pobieram lokalizację aktualnej aplikacji.
					k.exefile=Application.ExecutablePath;
					logger.Info("Main - Utworzony katalog.");
					// Czytam plik konfiguracyjny.
					if (args.Length==1 && args[0]=="T") k.katalogInit(true);
					else k.katalogInit(false);
					logger.Info("Main - Zainicjowany katalog.");
					// Uruchomienie aplikacji EVLEVIAKatalog.
					if (k.appstart) {
						Application.Run(k);
					}
					// Zwolnienie flagi Mutex.
					mut.ReleaseMutex();
					mut.Close();
					// Sprawdzam aktualizację aplikacji.
					if (k.updateapp) {
						// Przenoszę do katalogu wersji.
						workdir=k.workdir;
						exefile=k.exefile;
						updateapp_adres=k.updateapp_adres;
						updateapp_plik=k.updateapp_plik;
						updateapp_version=k.updateapp_version;
						// Zwolnienie obiektu aplikacji.
						k.Dispose();
						// Uruchomienie aplikacji AutoUpdate.exe do aktualizacji aplikacji EVLEVIAKatalog.
						Process.Start(Path.Combine(workdir, "autoupdate", "AutoUpdate.exe"), QuoteArg(workdir)+" "+QuoteArg(exefile)+" "+QuoteArg(updateapp_adres)+" "+QuoteArg(updateapp_plik)+" "+QuoteArg(updateapp_version));
					}
				}
			} catch (Exception e) {
				logger.Error("Main - "+e.Message+"\n"+e.StackTrace);
				MessageBox.Show(e.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Funkcja ujmująca parametr w cudzysłów dla wiersza poleceń.
		/// </summary>
		private static String QuoteArg(String value) {
			if (value == null) value = "";
			System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
			int slashes = 0;
			foreach (char ch in value) {
				if (ch == '\\') { slashes++; continue; }
				if (ch == '"') sb.Append('\\', slashes * 2 + 1);
				else sb.Append('\\', slashes);
				slashes = 0;
				sb.Append(ch);
			}
			sb.Append('\\', slashes * 2);
			return sb.Append('"').ToString();
		}

		/// <summary>
		/// Funkcja rozpakowawująca pliki programu.
		/// </summary>
		private static Boolean UnZipFile(Object pathName, Object pathRozpakuj) {
			try {
				// Sprawdzam czy mam w katalogu pliki z rozszerzeniem *.DLL.
				if (File.Exists(Path.Combine(workdir, "7z.dll"))) {
					SevenZipBase.SetLibraryPath(Path.Combine(workdir, "7z.dll"));
				} else {
				// Informuje, że nie ma pliku *.DLL.
					logger.Error("UnZipFile - brak pliku:"+Path.Combine(workdir, "7z.dll"));
					throw new System.Exception("Brakuje pliku:"+Path.Combine(workdir, "7z.dll"));
				}
				
				// Rozpoczyna otwieranie pliku do rozpakowania.
				using (SevenZipExtractor zip1 = new SevenZipExtractor((string)pathName)) {
					if (zip1.ArchiveFileData.Count > 0) {
						// Sprawdza czy mam utworzony katalog do rozpakowania.
						if (!Directory.Exists((string)pathRozpakuj))
							Directory.CreateDirectory((string)pathRozpakuj);
						// Rozpoczyna rozpakowywać plik.
						zip1.ExtractArchive((string)pathRozpakuj);
					}
				}
				return false;
			} catch (SevenZip.SevenZipException e1) {
				logger.Error("UnZipFile - "+e1.Message+"\n"+e1.StackTrace);
				MessageBox.Show(e1.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return true;
			} catch (Exception e2) {
				logger.Error("UnZipFile - "+e2.Message+"\n"+e2.StackTrace);
				MessageBox.Show(e2.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return true;
			}
		}

		/// <summary>
		/// Funkcja przygotowywująca środowisko do 
		/// pobrania nowej wersji programu.
		/// </summary>
		private static void ExtractFile(Object typ_aktualizacji) {
			// Katalog aplikacji.
			string app_path=Environment.CurrentDirectory+Path.DirectorySeparatorChar;
			// Katalog z plikami aktualizacji.
			string update_dir=Path.Combine(app_path, "update")+Path.DirectorySeparatorChar;
			// Katalog do rozpakowania.
			string app_dir=Path.Combine(app_path, "autoupdate")+Path.DirectorySeparatorChar;
			string app_file=(string)typ_aktualizacji;
			// Rozpakowuję tylko, jeżeli plik istnieje.
			if (!File.Exists(update_dir+app_file)) return;
			// Sprawdzam czy mam utworzony katalog do rozpakowania.
			if (!Directory.Exists(app_dir))
				Directory.CreateDirectory(app_dir);
			// Usuwam plik po udanym rozpakowaniu.
			if (!UnZipFile(update_dir+app_file, app_dir)) File.Delete(update_dir+app_file);
		}

	}
}
