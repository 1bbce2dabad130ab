using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FenleTor
{
	/// <summary>
	/// Teksty, czcionki, kolory i obrazki okien programu dla wybranego języka.
	/// Tłumaczenia: plik klucz=wartość &lt;workdir&gt;/lng/&lt;Lng&gt;.lng (UTF-8), podzielony na sekcje
	/// [Teksty] (domyślna), [Podpowiedzi], [Komunikaty], [Tytuly]. Klucz komunikatu można też podać
	/// jako klucz.domyślny (gdy jedno okno ma kilka komunikatów pod tym samym kluczem).
	/// Brak pliku lub klucza daje tekst domyślny podany przez wywołującego.
	/// </summary>
	public class clsLngForm
	{
		private const string SEK_TEKSTY = "Teksty";
		private const string SEK_PODPOWIEDZI = "Podpowiedzi";
		private const string SEK_KOMUNIKATY = "Komunikaty";
		private const string SEK_TYTULY = "Tytuly";

		private Lng m_lng;
		internal string m_workdir;
		private Hashtable m_teksty = new Hashtable();

		private Font m_fontNormal;
		private Font m_fontBold;
		private Font m_fontLogo;
		private ImageList m_imageList;
		private Icon m_icon;

		public clsLngForm(Lng lng, string workdir)
		{
			m_lng = lng;
			m_workdir = workdir ?? "";
			m_fontNormal = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
			m_fontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			m_fontLogo = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
			Wczytaj(Path.Combine(Path.Combine(m_workdir, "lng"), lng.ToString() + ".lng"));
		}

		/// <summary>Język tekstów.</summary>
		public Lng pLng
		{
			get { return m_lng; }
		}

		private void Wczytaj(string plik)
		{
			if (!File.Exists(plik))
				return;
			string sekcja = SEK_TEKSTY;
			foreach (string linia in File.ReadAllLines(plik, Encoding.UTF8))
			{
				string l = linia.Trim();
				if (l.Length == 0 || l[0] == '#' || l[0] == ';')
					continue;
				if (l[0] == '[' && l[l.Length - 1] == ']')
				{
					sekcja = l.Substring(1, l.Length - 2).Trim();
					continue;
				}
				int i = l.IndexOf('=');
				if (i < 1)
					continue;
				m_teksty[sekcja + "|" + l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim().Replace("\\n", "\n");
			}
		}

		/// <summary>Tłumaczenie klucza z sekcji albo tekst domyślny.</summary>
		private string Znajdz(string sekcja, string klucz, string domyslny)
		{
			object t = m_teksty[sekcja + "|" + klucz + "." + domyslny] ?? m_teksty[sekcja + "|" + klucz];
			return t != null ? (string)t : domyslny;
		}

		#region Teksty

		public string GetText(string key, string defText) { return Znajdz(SEK_TEKSTY, key, defText); }

		public string GetDescription(string key, string defText) { return Znajdz(SEK_PODPOWIEDZI, key, defText); }

		public string GetMessage(string key, string defText) { return Znajdz(SEK_KOMUNIKATY, key, defText); }

		public string GetCaption(string key, string defText) { return Znajdz(SEK_TYTULY, key, defText); }

		/// <summary>Plik dołączony do programu (np. "frmShowRtf.rtf"), najpierw w wersji języka (lng/&lt;Lng&gt;/nazwa).</summary>
		public Stream GetStream(string name)
		{
			string plik = Path.Combine(Path.Combine(Path.Combine(m_workdir, "lng"), m_lng.ToString()), name);
			if (!File.Exists(plik))
				plik = Path.Combine(m_workdir, name);
			return new MemoryStream(File.ReadAllBytes(plik));
		}

		#endregion

		#region Czcionki

		public Font pFontNormal { get { return m_fontNormal; } }
		public Font pFontNormalBold { get { return m_fontBold; } }
		public Font FontLogo { get { return m_fontLogo; } }

		#endregion

		#region Kolory i rozmiary

		public Color BackColor { get { return SystemColors.AppWorkspace; } }
		public Color GridBackColor { get { return SystemColors.Window; } }
		public Color GridAlternateBackColor { get { return Color.FromArgb(235, 242, 250); } }
		public Color GridLineColor { get { return Color.Silver; } }
		public int GridHeaderHeight { get { return 22; } }

		#endregion

		#region Obrazki (program nie ma własnych: puste obrazki robione w kodzie)

		private static Bitmap PustyObraz(int rozmiar)
		{
			Bitmap b = new Bitmap(rozmiar, rozmiar);
			using (Graphics g = Graphics.FromImage(b))
				g.Clear(Color.Transparent);
			return b;
		}

		public Image GetImage(int index) { return PustyObraz(16); }
		public Image GetImageList48(int index) { return PustyObraz(48); }

		public ImageList ImageList
		{
			get
			{
				if (m_imageList == null)
				{
					m_imageList = new ImageList();
					m_imageList.ImageSize = new Size(16, 16);
					m_imageList.ColorDepth = ColorDepth.Depth32Bit;
					for (int i = 0; i < 48; i++)
						m_imageList.Images.Add(PustyObraz(16));
				}
				return m_imageList;
			}
		}

		public Icon pAppIco16
		{
			get
			{
				if (m_icon == null)
					m_icon = Icon.FromHandle(PustyObraz(16).GetHicon());
				return m_icon;
			}
		}

		#endregion

		#region Dopasowanie kontrolek do tekstu

		/// <summary>Poszerza przycisk tak, by zmieścił tekst i obrazek o szerokości imageWidth.</summary>
		public void FitButton(Button button, int imageWidth)
		{
			int w = TextRenderer.MeasureText(button.Text, button.Font).Width + imageWidth + 16;
			if (button.Width < w)
				button.Width = w;
		}

		public void ButtonWidthSet(Button button)
		{
			FitButton(button, button.Image != null ? button.Image.Width : 0);
		}

		public void FitCheckBox(CheckBox checkBox)
		{
			int w = TextRenderer.MeasureText(checkBox.Text, checkBox.Font).Width + 20;
			if (checkBox.Width < w)
				checkBox.Width = w;
		}

		#endregion
	}
}
