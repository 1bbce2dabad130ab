// Zastępstwo środowiska Crystal Reports (renderer raportów, nie do zdobycia):
// tylko wywoływane składowe; przechowuje źródło danych i wartości parametrów,
// żeby okna podglądu projektu (FenleTor.frmRepPreview) mogły je pokazać.
// Klasy są częściowe (partial): inni dopisują brakujące składowe we własnych plikach tego folderu.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace CrystalDecisions.Shared
{
	public enum PaperOrientation { DefaultPaperOrientation = 0, Portrait = 1, Landscape = 2 }
	public enum PaperSize { DefaultPaperSize = 0, PaperLetter = 1, PaperLegal = 5, PaperA3 = 8, PaperA4 = 9, PaperA5 = 11 }
	public enum PaperSource { Upper = 1, Lower = 2, Middle = 3, Manual = 4, Envelope = 5, EnvManual = 6, Auto = 7 }
	public enum PrinterDuplex { Default = 0, Simplex = 1, Vertical = 2, Horizontal = 3 }
}

namespace CrystalDecisions.CrystalReports.Engine
{
	using CrystalDecisions.Shared;

	/// <summary>Ustawienia wydruku raportu (tylko zapamiętywane).</summary>
	public partial class PrintOptions
	{
		public PaperOrientation PaperOrientation { get; set; }
		public PaperSize PaperSize { get; set; }
		public PaperSource PaperSource { get; set; } = PaperSource.Auto;
		public PrinterDuplex PrinterDuplex { get; set; }
	}

	/// <summary>Raport: plik (Load), źródło danych i wartości parametrów.</summary>
	public partial class ReportDocument : IDisposable
	{
		private DataSet dataSource;
		private readonly List<KeyValuePair<string, object>> parameterValues = new List<KeyValuePair<string, object>>();

		public PrintOptions PrintOptions { get; } = new PrintOptions();

		/// <summary>Plik raportu podany w Load (separatory ścieżki jak w systemie).</summary>
		public string FileName { get; private set; }

		/// <summary>Nazwa raportu do pokazania: nazwa pliku albo klasy raportu.</summary>
		public virtual string Name
		{
			get { return FileName != null ? Path.GetFileNameWithoutExtension(FileName) : GetType().Name; }
		}

		/// <summary>Dane raportu (tabela podana osobno trafia do zbioru bez nazwy).</summary>
		public DataSet DataSource { get { return dataSource; } }

		/// <summary>Wartości parametrów w kolejności ustawiania (każda nazwa raz).</summary>
		public IList<KeyValuePair<string, object>> ParameterValues { get { return parameterValues.AsReadOnly(); } }

		public virtual void Load(string filename)
		{
			string f = filename.Replace('\\', Path.DirectorySeparatorChar);
			if (!File.Exists(f))
				throw new FileNotFoundException("Nie znaleziono pliku raportu.", f);
			FileName = f;
		}

		public void SetDataSource(DataSet dataSet)
		{
			dataSource = dataSet;
		}

		public void SetDataSource(DataTable dataTable)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(dataTable.Copy());
			dataSource = ds;
		}

		public void SetParameterValue(string name, object val)
		{
			for (int i = 0; i < parameterValues.Count; i++)
			{
				if (string.Equals(parameterValues[i].Key, name, StringComparison.OrdinalIgnoreCase))
				{
					parameterValues[i] = new KeyValuePair<string, object>(parameterValues[i].Key, val);
					return;
				}
			}
			parameterValues.Add(new KeyValuePair<string, object>(name, val));
		}

		public virtual void Dispose()
		{
			dataSource = null;
			parameterValues.Clear();
		}
	}
	/// <summary>Baza klas raportów wygenerowanych z plików .rpt.</summary>
	public partial class ReportClass : ReportDocument
	{
		public virtual string ResourceName { get; set; }
	}
}

// Przestrzenie nazw, które pliki projektu tylko importują (using): bez wołanych składowych.
namespace CrystalDecisions.ReportSource { internal static class NamespaceMarker { } }
namespace CrystalDecisions.Windows.Forms { internal static class NamespaceMarker { } }
