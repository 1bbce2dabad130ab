using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace FenleTor
{
	/// <summary>
	/// Pobieranie pliku (http albo ścieżka lokalna/file://) do katalogu download programu,
	/// z paskiem postępu i możliwością przerwania.
	/// </summary>
	public class frmDownload : Form
	{
		private clsLngForm m_cLng;
		private Label lbPlik;
		private ProgressBar pbPostep;
		private Button btCancel;
		private WebClient m_klient;
		private Exception m_blad;

		public frmDownload(clsLngForm cLng)
		{
			m_cLng = cLng;
			lbPlik = new Label();
			pbPostep = new ProgressBar();
			btCancel = new Button();
			SuspendLayout();
			lbPlik.SetBounds(12, 12, 376, 20);
			pbPostep.SetBounds(12, 38, 376, 20);
			btCancel.SetBounds(300, 68, 88, 26);
			btCancel.Name = "btCancel";
			btCancel.Text = "Anuluj";
			btCancel.Click += new EventHandler(btCancel_Click);
			ClientSize = new Size(400, 104);
			Controls.Add(lbPlik);
			Controls.Add(pbPostep);
			Controls.Add(btCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDownload";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Pobieranie pliku";
			ResumeLayout(false);
			if (cLng != null)
			{
				Icon = cLng.pAppIco16;
				Text = cLng.GetText(Name, Text);
				btCancel.Text = cLng.GetText(Name + btCancel.Name, btCancel.Text);
				cLng.ButtonWidthSet(btCancel);
			}
		}

		/// <summary>
		/// Pobiera plik pFile spod adresu pUrl; pLocalFile dostaje ścieżkę pobranego pliku.
		/// Zwraca false, gdy pobieranie przerwano lub się nie udało.
		/// </summary>
		public bool DownloadFile(string pUrl, string pFile, ref string pLocalFile)
		{
			string zrodlo = pUrl.EndsWith("/") || pUrl.EndsWith("\\") || pUrl.Length == 0 ? pUrl + pFile : pUrl + "/" + pFile;
			string katalog = Path.Combine(m_cLng != null ? m_cLng.m_workdir : Application.StartupPath, "download");
			string cel = Path.Combine(katalog, Path.GetFileName(pFile));
			Directory.CreateDirectory(katalog);

			Uri uri;
			if (!Uri.TryCreate(zrodlo, UriKind.Absolute, out uri))
				uri = new Uri(Path.GetFullPath(zrodlo));
			lbPlik.Text = uri.ToString();
			m_blad = null;
			m_klient = new WebClient();
			m_klient.DownloadProgressChanged += delegate (object s, DownloadProgressChangedEventArgs e) { pbPostep.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage)); };
			m_klient.DownloadFileCompleted += delegate (object s, AsyncCompletedEventArgs e)
			{
				m_blad = e.Error;
				DialogResult = e.Cancelled ? DialogResult.Cancel : DialogResult.OK;
			};
			Shown += delegate { m_klient.DownloadFileAsync(uri, cel); };
			DialogResult wynik = ShowDialog();
			if (m_klient.IsBusy)
				m_klient.CancelAsync();
			m_klient.Dispose();

			if (wynik != DialogResult.OK || m_blad != null)
			{
				if (File.Exists(cel))
					File.Delete(cel);
				if (m_blad != null)
					MessageBox.Show(m_blad.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			pLocalFile = cel;
			return true;
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			if (m_klient != null && m_klient.IsBusy)
				m_klient.CancelAsync();
			else
				DialogResult = DialogResult.Cancel;
		}
	}
}
