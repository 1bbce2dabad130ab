using CrystalDecisions.CrystalReports.Engine;

namespace OrderReports
{
	// Raport wydruku zamówienia (dane: FIR, ZAM, ZAM_POZ).
	public class crepZam : ReportClass
	{
		public crepZam()
		{
			ResourceName = "crepZam.rpt";
		}
	}
}
