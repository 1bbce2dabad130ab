// Raport dowodu KW (CrystalReportKW.rpt): dane z DataSetKWRep (tabela Pozycje),
// parametry FIRMA, MIASTO-NI, KOD1, KOD2, KOD3, SLOWNIE ustawiane przez frmNaleznosci.Drukuj.
namespace sellarex.raporty
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportKW : ReportClass
    {
        public CrystalReportKW()
        {
        }

        public override string ResourceName
        {
            get { return "CrystalReportKW.rpt"; }
            set { }
        }
    }
}
