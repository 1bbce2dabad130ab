namespace sellarex
{
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;

    public partial class frmFaktury : Form
    {
    }
}
