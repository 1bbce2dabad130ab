using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace OrderReports
{
	// Stan pozycji koszyka: pozycje zamówienia z ilościami i wartościami w walucie i rodzaju ceny okna koszyka.
	internal class KoszItemState : Form
	{
		private DataGrid siatka = new DataGrid();

		internal KoszItemState(long zamId, string khOdb, string walKod, string rodzajCeny)
		{
			siatka.Dock = DockStyle.Fill;
			siatka.ReadOnly = true;
			Controls.Add(siatka);
			ClientSize = new Size(640, 320);
			StartPosition = FormStartPosition.CenterParent;
			Text = zamId.ToString(Resources2.StringTable.Get(5774)) + " " + khOdb + " " + walKod;
			if (BasketForm.Database != null)
			{
				siatka.DataSource = BasketForm.Database.KoszykPozycjeListaGet(this, zamId, rodzajCeny);
			}
		}
	}
}
