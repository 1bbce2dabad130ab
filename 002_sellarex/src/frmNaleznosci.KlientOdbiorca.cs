using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci
	{
		// dane klienta z serwisu (tabela "klient") do nagłówka dowodu KW: pOdbiorca[0] -> MIASTO-NI, [1..3] -> KOD1..KOD3
		public string KlientMiasto { get { return ar_odbiorca[0]; } set { ar_odbiorca[0] = value; } }
		public string KlientNazwa { get { return ar_odbiorca[1]; } set { ar_odbiorca[1] = value; } }
		public string KlientAdres { get { return ar_odbiorca[2]; } set { ar_odbiorca[2] = value; } }
		public string KlientNip { get { return ar_odbiorca[3]; } set { ar_odbiorca[3] = value; } }

		private static void ApplyFormStyle(Form f)
		{
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowInTaskbar = false;
		}

		/// <summary>Pozycja listy odbiorców: kod i opis odbiorcy.</summary>
		public class OdbiorcaItem
		{
			private string kod;
			private string opis;

			public OdbiorcaItem(string kod, string opis)
			{
				this.kod = kod;
				this.opis = opis;
			}

			public string OdbiorcaKod { get { return kod; } }
			public string VALUE_MEMBER { get { return kod; } }
			public string ODBIORCA { get { return opis; } }
		}
	}
}
