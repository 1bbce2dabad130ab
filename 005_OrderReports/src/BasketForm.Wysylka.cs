using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{
		// Zamówienie wysłane przez serwis: numer nadany przez dostawcę (DOK_ZA, według niego pobiera się potwierdzenie)
		// i wpis w dzienniku (wyzwalacz ZAM_LOG ustawia datę wysłania).
		private void FillOrderHeader(long zamId, object nrDost, object dokZa)
		{
			FbCommand cmd = new FbCommand("UPDATE ZAM SET DOK_ZA = @DOK_ZA " + Resources.StringTable.GetString(5374) + zamId.ToString(), Connection);
			cmd.Parameters.Add(Resources.StringTable.GetString(10712), FbDbType.VarChar, 30).Value = dokZa;
			DataAccess.ExecuteCommand(cmd);
			InsertLogEntry(zamId, nrDost, dokZa);
		}

		// Pozycje wysłanego zamówienia to pozycje koszyka (ZAM_POZ) - ilości wysłane zapisuje się w nich.
		private void FillOrderItems(long zamId, DataView pozycje)
		{
			for (int i = 0; pozycje != null && i < pozycje.Count; i++)
			{
				if (pozycje.Table.Columns.IndexOf(Resources.StringTable.GetString(3960)) == -1 || pozycje.Table.Columns.IndexOf(Resources.StringTable.GetString(5608)) == -1)
				{
					return;
				}
				FbCommand cmd = new FbCommand(Resources.StringTable.GetString(5272) + Resources.StringTable.GetString(5314) + "@ILE " + Resources.StringTable.GetString(5374) + zamId.ToString() + Resources.StringTable.GetString(5408) + "@LP", Connection);
				cmd.Parameters.AddWithValue("@ILE", pozycje[i][Resources.StringTable.GetString(5608)]);
				cmd.Parameters.AddWithValue("@LP", pozycje[i][Resources.StringTable.GetString(3960)]);
				DataAccess.ExecuteCommand(cmd);
			}
		}

		// Nagłówek potwierdzenia z serwisu: data potwierdzenia zamówienia.
		private void UpdateConfirmationDate(long zamId, DataView naglowek)
		{
			if (naglowek == null || naglowek.Count == 0)
			{
				return;
			}
			DataAccess.ExecuteSql("UPDATE ZAM SET DAT_POTW = CURRENT_DATE " + Resources.StringTable.GetString(5374) + zamId.ToString());
		}
	}
}
