using System.Data;
using System.Windows.Forms;
using OrderReports.Resources;

namespace OrderReports
{
	public sealed partial class BasketForm : Form
	{
		private DataView CennikView;

		private void SetPriceView(DataView cennik)
		{
			CennikView = cennik;
		}

		// Kolumny siatki pozycji (ItemsTableStyle, tabela ZAM_POZ): 1 ZAM_ID, 3 TOWKOD, 4 INDEKS, 5 NAZWA, 13 VAT,
		// 14 ilość minimalna, 15 krotność - tak je czytają OnDeleteItemClick, OnEditItemClick i UstLng.
		private void BuildItemsColumns()
		{
			string[,] kolumny = {
				{ StringTable.GetString(3274), "", "0", "" }, { StringTable.GetString(3960), "Lp.", "20", "" },
				{ StringTable.GetString(5554), "Kod", "12", "" }, { StringTable.GetString(5570), "Indeks", "8", "" },
				{ StringTable.GetString(5586), "Nazwa", "4", "" }, { StringTable.GetString(5600), "Jm", "20", "" },
				{ StringTable.GetString(5608), "Ilość", "12", "0" }, { StringTable.GetString(5618), "Il. opak.", "12", "0" },
				{ StringTable.GetString(5692), "Cena sprzed.", "10", StringTable.GetString(6024) }, { StringTable.GetString(5708), "Wart. sprzed.", "10", StringTable.GetString(6024) },
				{ StringTable.GetString(5656), "Cena detal.", "10", StringTable.GetString(6024) }, { StringTable.GetString(5674), "Wart. detal.", "10", StringTable.GetString(6024) },
				{ StringTable.GetString(5632), "VAT", "20", "" }, { "ILE_MIN", "Il. min.", "0", "" }, { "ILE_KROT", "Krotność", "0", "" },
				{ "STAN", "Stan", "12", "" } };
			ItemsTableStyle.MappingName = StringTable.GetString(6176);
			ItemsTableStyle.PreferredColumnWidth = ItemsGrid.Width / 100;
			ItemsFirstColumn.HeaderText = "";
			ItemsFirstColumn.Width = 0;
			ItemsFirstColumn.NullText = "";
			ItemsTableStyle.GridColumnStyles.Add(ItemsFirstColumn);
			for (int i = 0; i < kolumny.GetLength(0); i++)
			{
				DataGridTextBoxColumn kol = new DataGridTextBoxColumn();
				kol.MappingName = kolumny[i, 0];
				kol.HeaderText = kolumny[i, 1];
				int dzielnik = int.Parse(kolumny[i, 2]);
				kol.Width = dzielnik == 0 ? 0 : ItemsGrid.Width / dzielnik;
				kol.Format = kolumny[i, 3];
				kol.NullText = "";
				if (kol.Format.Length > 0)
				{
					kol.Alignment = HorizontalAlignment.Right;
				}
				ItemsTableStyle.GridColumnStyles.Add(kol);
			}
			ItemsGrid.TableStyles.Add(ItemsTableStyle);
		}
	}
}
