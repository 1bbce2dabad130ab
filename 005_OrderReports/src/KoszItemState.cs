using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace OrderReports
{
	// Stan pozycji koszyka (przycisk "Status"): każda pozycja zamówienia z ilością, ceną i wartością (rodzaj ceny okna) i - gdy dostawca
	// potwierdził zamówienie (ZAMPOT) - ilością potwierdzoną, terminem dostawy i uwagami dostawcy.
	internal class KoszItemState : Form
	{
		private DataGrid siatka = new DataGrid();

		internal KoszItemState(long zamId, string khOdb, string walKod, string rodzajCeny)
		{
			siatka.Dock = DockStyle.Fill;
			siatka.ReadOnly = true;
			siatka.CaptionText = "Stan pozycji zamówienia";
			Controls.Add(siatka);
			ClientSize = new Size(720, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = zamId.ToString(Resources.StringTable.GetString(5774)) + " " + khOdb + " " + walKod;
			if (BasketForm.Database == null)
			{
				return;
			}
			DataView pozycje = BasketForm.Database.KoszykPozycjeListaGet(this, zamId, rodzajCeny);
			DataView potw = BasketForm.Database.KoszykRealizacjaListaGet(this, zamId);
			DataTable stan = new DataTable("STAN");
			foreach (string k in new string[] { "LP", "INDEKS", "NAZWA", "ILE", "CEN_SP", "WAR_SP", "ILOPOTW", "DATDOS", "UWAGI" })
			{
				stan.Columns.Add(k);
			}
			for (int i = 0; pozycje != null && i < pozycje.Count; i++)
			{
				DataRowView p = pozycje[i];
				DataRow[] r = potw == null ? new DataRow[0] : potw.Table.Select("TOWARID = '" + p["TOWKOD"].ToString().Replace("'", "''") + "'", "DAT_POTW DESC, CZAS_POTW DESC");
				stan.Rows.Add(p["LP"], p["INDEKS"], p["NAZWA"], p["ILE"], p["CEN_SP"], p["WAR_SP"], r.Length > 0 ? r[0]["ILOPOTW"] : "",
					r.Length > 0 ? r[0]["DATDOS"] : "", r.Length > 0 ? r[0]["UWAGI"] : "brak potwierdzenia dostawcy");
			}
			siatka.DataSource = stan;
		}
	}
}
