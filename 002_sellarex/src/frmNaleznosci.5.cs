using System.Windows.Forms;

namespace sellarex
{
	public partial class frmNaleznosci
	{
		// dane klienta z serwisu (tabela "klient") do nagłówka dowodu KW: pOdbiorca[0] -> MIASTO-NI, [1..3] -> KOD1..KOD3
		public string KlientMiasto { get { return yA6Uos1pt[0]; } set { yA6Uos1pt[0] = value; } }
		public string KlientNazwa { get { return yA6Uos1pt[1]; } set { yA6Uos1pt[1] = value; } }
		public string KlientAdres { get { return yA6Uos1pt[2]; } set { yA6Uos1pt[2] = value; } }
		public string KlientNip { get { return yA6Uos1pt[3]; } set { yA6Uos1pt[3] = value; } }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void ApplyFormStyle(Form f)
		{
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowInTaskbar = false;
		}

		/// <summary>Pozycja listy odbiorców (OdbiorcaItem): kod i opis odbiorcy.</summary>
		public class slcV6aEUlFc2bPCgRB
		{
			private string kod;
			private string opis;

			public slcV6aEUlFc2bPCgRB(string kod, string opis)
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
