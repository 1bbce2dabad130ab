// Zastępstwo środowiska Crystal Reports (renderer raportów, nie do zdobycia):
// tylko wywoływane składowe; przechowuje źródło danych i wartości parametrów,
// żeby okna podglądu projektu mogły je pokazać.
namespace CrystalDecisions.CrystalReports.Engine { }
namespace CrystalDecisions.Shared { }
namespace CrystalDecisions.ReportSource { }
namespace CrystalDecisions.Windows.Forms { }
namespace CrystalDecisions.CrystalReports { }
