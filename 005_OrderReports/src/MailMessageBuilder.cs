using System.Drawing;
using System.Windows.Forms;

namespace OrderReports
{
	// Okno wiadomości z zamówieniem: nadawca, jego nazwa, temat i uwagi (dopisywane do treści).
	internal class MailMessageBuilder : Form
	{
		private TextBox[] pola = new TextBox[4];

		internal MailMessageBuilder()
		{
			string[] etykiety = { "Adres nadawcy", "Nazwa nadawcy", "Temat", "Uwagi" };
			SuspendLayout();
			for (int i = 0; i < 4; i++)
			{
				Label l = new Label();
				l.Location = new Point(8, 12 + i * 28);
				l.Size = new Size(100, 20);
				l.Text = etykiety[i];
				pola[i] = new TextBox();
				pola[i].Location = new Point(112, 8 + i * 28);
				pola[i].Size = new Size(320, 20);
				Controls.Add(l);
				Controls.Add(pola[i]);
			}
			pola[3].Multiline = true;
			pola[3].Size = new Size(320, 100);
			Button ok = new Button();
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(272, 200);
			ok.Text = "Wyślij";
			Button storno = new Button();
			storno.DialogResult = DialogResult.Cancel;
			storno.Location = new Point(356, 200);
			storno.Text = "Storno";
			Controls.Add(ok);
			Controls.Add(storno);
			AcceptButton = ok;
			CancelButton = storno;
			ClientSize = new Size(440, 232);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Wiadomość z zamówieniem";
			ResumeLayout(false);
		}

		internal string Nadawca { get { return pola[0].Text; } set { pola[0].Text = value ?? ""; } }
		internal string NazwaNadawcy { get { return pola[1].Text; } set { pola[1].Text = value ?? ""; } }
		internal string Temat { get { return pola[2].Text; } set { pola[2].Text = value ?? ""; } }
		internal string Tresc { get { return pola[3].Text; } set { pola[3].Text = value ?? ""; } }
	}
}
