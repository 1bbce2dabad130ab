using System;
using System.Data;
using System.Windows.Forms;
using Crypto;
using csUtility;
using FenleTor;
using NLog;

namespace OrderReports
{
	// Jednowierszowe metody pomocnicze BasketForm: ustawienia, dane koszyków z cendb, widoki, siatki, komunikaty i poczta.
	public sealed partial class BasketForm : Form
	{
		// nazwa okna (przedrostek kluczy języka) w metodach statycznych
		private static string FormName { get { return Resources.StringTable.GetString(2804); } }

		// konfiguracja programu (Katalog.conf): sekcja to przedrostek kluczy
		internal sealed class ConfigSection
		{
			internal readonly string Nazwa;
			internal readonly clsConf Conf;
			internal ConfigSection(string nazwa) { Nazwa = nazwa; Conf = new clsConf(Application.StartupPath, "Katalog"); }
		}
		private static object ReadSetting(ConfigSection e, string klucz) { return e.Conf[e.Nazwa + klucz]; }

		// koszyki, pozycje i realizacja z cendb
		private static DataView LoadBaskets(prisanex.cendb db, object parent, bool niewyslane, bool wyslane, string rodzajCeny) { return db.KoszykListaGet((Control)parent, niewyslane, wyslane, rodzajCeny); }
		private static DataView LoadBasketItems(prisanex.cendb db, object parent, long zamId, string rodzajCeny) { return db.KoszykPozycjeListaGet((Control)parent, zamId, rodzajCeny); }
		private static DataView LoadBasketRealization(prisanex.cendb db, object parent, long zamId) { return db.KoszykRealizacjaListaGet((Control)parent, zamId); }
		private static string NextIdSql(string generator) { return "SELECT GEN_ID(" + generator + ", 1) FROM RDB$DATABASE"; }
		private static int ValidateQuantity(int ilosc) { if (ilosc < 0) throw new ArgumentOutOfRangeException(); return ilosc; }

		// widoki, wiersze, pola
		private static bool IsChecked(CheckBox c) { return c.Checked; }
		private static void SetViewSort(DataView v, string sort) { v.Sort = sort; }
		private static bool IsDifferent(string a, string b) { return a != b; }
		private static int GetCount(DataView v) { return v.Count; }
		private static DataRowView GetRow(DataView v, int i) { return v[i]; }
		private static object GetField(DataRowView r, string kolumna) { return r[kolumna]; }
		private static object GetFieldAt(DataRowView r, int kolumna) { return r[kolumna]; }
		private static void SetField(DataRowView r, string kolumna, object wartosc) { r[kolumna] = wartosc; }
		private static int FindRow(DataView v, long id) { return v.Find(id); }
		private static DataTable GetTable(DataView v) { return v.Table; }
		private static DataTable GetTable(DataTableCollection t, string nazwa) { return t[nazwa]; }
		private static DataTableCollection GetTables(DataSet ds) { return ds.Tables; }
		private static DataRowCollection GetRows(DataTable t) { return t.Rows; }
		private static int GetRowCount(DataRowCollection r) { return r.Count; }
		private static object GetDefaultView(DataTable t) { return t.DefaultView; }
		private static void ResetTable(DataTable t) { t.Clear(); }
		private static double ToDouble(object o) { return o == null || o == DBNull.Value ? 0d : Convert.ToDouble(o); }
		private static long ToLong(object o) { return o == null || o == DBNull.Value ? 0L : Convert.ToInt64(o); }
		private static double ConvertPrice(sellarex.sellarex calc, double cena, string walZ, string walNa, string khKod) { return calc.PrzelCen(cena, walZ, walNa, khKod); }

		// siatki i przyciski
		private static void SetGridSource(DataGrid g, DataView v) { g.DataSource = v; }
		private static void SetStyleWidth(DataGridTableStyle s, int szer) { s.RowHeaderWidth = szer; }
		private static int GetGridWidth(DataGrid g) { return g.Width; }
		private static void MarkGridRow(DataGrid g, DataGridColumnStyle kol, int wiersz) { g.CurrentCell = new DataGridCell(wiersz, Math.Max(0, g.TableStyles[0].GridColumnStyles.IndexOf(kol))); }
		private static void SelectGridRow(DataGrid g, int wiersz) { g.Select(wiersz); }
		private static void SetGridCurrentRow(DataGrid g, int wiersz) { g.CurrentRowIndex = wiersz; }
		private static object GetCell(DataGrid g, int wiersz, int kol) { return g[wiersz, kol]; }
		private static void RefreshGrid(DataGrid g) { g.Refresh(); }
		private static void SetButtonEnabled(Button b, bool wl) { b.Enabled = wl; }
		private static void AttachToParent(Form f, Control parent) { if (parent != null) f.ShowDialog(parent); else f.ShowDialog(); }

		// napisy, komunikaty, dziennik
		private static object GetControlName(Control c) { return c.Name; }
		private static object ConcatText(params object[] czesci) { return string.Concat(czesci); }
		private static int GetTextLength(string s) { return s == null ? 0 : s.Length; }
		private static bool TextEquals(string a, string b) { return a == b; }
		private static object GetLngMessage(clsLngForm lng, object klucz, string tekst) { return lng.GetMessage((string)klucz, tekst); }
		private static object GetLngCaption(clsLngForm lng, object klucz, string tekst) { return lng.GetCaption((string)klucz, tekst); }
		private static void ShowMessage(string tekst, string tytul, MessageBoxButtons b, MessageBoxIcon i) { MessageBox.Show(tekst, tytul, b, i); }
		private static object GetExceptionMessage(Exception ex) { return ex.Message; }
		private static void WriteLog(Logger log, string tekst) { log.Info(tekst); }

		// wiadomość e-mail (okno MailMessageBuilder) i serwer SMTP (SmtpDotNet)
		private static void SetMessageSender(MailMessageBuilder m, string s) { m.Nadawca = s; }
		private static void SetMessageSenderName(MailMessageBuilder m, string s) { m.NazwaNadawcy = s; }
		private static void SetMessageSubject(MailMessageBuilder m, string s) { m.Temat = s; }
		private static void SetMessageText(MailMessageBuilder m, string s) { m.Tresc = s; }
		private static string GetMessageSender(MailMessageBuilder m) { return m.Nadawca; }
		private static string GetMessageSenderName(MailMessageBuilder m) { return m.NazwaNadawcy; }
		private static string GetMessageSubject(MailMessageBuilder m) { return m.Temat; }
		private static string GetMessageText(MailMessageBuilder m) { return m.Tresc; }
		private void ShowMessageDialog(MailMessageBuilder m) { m.ShowDialog(this); }
		private static DialogResult GetDialogResult(MailMessageBuilder m) { return m.DialogResult; }
		private static string DecryptText(StringCipher c, string s) { return c.Decrypt(s); }
		private static void SetServerUser(SmtpDotNet.SmtpServer s, string v) { s.Username = v; }
		private static void SetServerPassword(SmtpDotNet.SmtpServer s, string v) { s.Password = v; }
		private static void SetServerHost(SmtpDotNet.SmtpServer s, string v) { s.ServerName = v; }
		private static void SetMailFrom(SmtpDotNet.SmtpServer s, string v) { s.From = v; }
		private static void SetMailFromName(SmtpDotNet.SmtpServer s, string v) { s.FromName = v; }
		private static void SetMailSubject(SmtpDotNet.SmtpServer s, string v) { s.Subject = v; }
		private static void SetBodyFormat(SmtpDotNet.SmtpServer s, SmtpDotNet.BodyFormatTypes v) { s.BodyFormat = v; }
		private static void SetMailEncoding(SmtpDotNet.SmtpServer s, SmtpDotNet.EncodingTypes v) { s.Encoding = v; }
		private static void SetMailBody(SmtpDotNet.SmtpServer s, object v) { s.Body = (string)v; }
		private static string GetMailBody(SmtpDotNet.SmtpServer s) { return s.Body; }
		private static void AddAttachment(SmtpDotNet.SmtpServer s, string plik) { s.AddAttachment(plik); }
		private static void SendMail(SmtpDotNet.SmtpServer s) { s.Send(); }
	}
}
