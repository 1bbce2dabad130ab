using System;
using FenleTor.Forms;
using FenleTor.dataset;

// Grupy kryteriów -> wartości kryteriów -> artykuły (dwie relacje GenGruKrit) oraz wiersze CSArrayTekst.
class Program
{
	static void Main()
	{
		GenGruKrit ds = new GenGruKrit();
		GenGruKrit.GenGruKritTableRow hamulce = ds.GenGruKritTable.AddGenGruKritTableRow(1, "Hamulce");
		GenGruKrit.GenGruKritTableRow filtry = ds.GenGruKritTable.AddGenGruKritTableRow(2, "Filtry");
		GenGruKrit.GenGruKritValTableRow tarcze = ds.GenGruKritValTable.AddGenGruKritValTableRow(10, hamulce, "tarcze");
		GenGruKrit.GenGruKritValTableRow klocki = ds.GenGruKritValTable.AddGenGruKritValTableRow(11, hamulce, "klocki");
		GenGruKrit.GenGruKritValTableRow oleju = ds.GenGruKritValTable.AddGenGruKritValTableRow(20, filtry, "oleju");
		ds.GenGruKritArtTable.AddGenGruKritArtTableRow(1, 10, 5001, tarcze);
		ds.GenGruKritArtTable.AddGenGruKritArtTableRow(1, 10, 5002, tarcze);
		ds.GenGruKritArtTable.AddGenGruKritArtTableRow(2, 11, 5100, klocki);
		ds.GenGruKritArtTable.AddGenGruKritArtTableRow(3, 20, 7300, oleju);

		Console.WriteLine("Relacje: " + ds.Relations[0].RelationName + ", " + ds.Relations[1].RelationName);
		foreach (GenGruKrit.GenGruKritTableRow g in ds.GenGruKritTable)
			foreach (GenGruKrit.GenGruKritValTableRow v in g.GetGenGruKritValTableRows())
				foreach (GenGruKrit.GenGruKritArtTableRow a in v.GetGenGruKritArtTableRows())
					Console.WriteLine(g.nazwa + " / " + v.wartosc + " / artykuł " + a.artid + " (typ " + a.arttypid + ")");

		CSArrayTekst[] teksty = {
			new CSArrayTekst("FO-100", "Filtr oleju"),
			new CSArrayTekst(7, "TB-2", "Tarcza hamulcowa", (int)CSDataGridColumnFlags.FontBold),
		};
		foreach (CSArrayTekst t in teksty)
			Console.WriteLine("CSArrayTekst: kod " + t.pkod1 + ", " + t.FirstText + " - " + t.SecondText + ", flagi " + (CSDataGridColumnFlags)t.csflags);
	}
}
