using System.Data;
using System.Windows.Forms;

namespace OrderReports
{
    internal partial class FiliaSelectForm : Form
    {
        // Wątek wysyłki: zamówienie (catalogueData) do serwisu dostawcy przez sellarex.AddZamow.
        private void RunWorker()
        {
            int errNumb = 0;
            string errKom = "";
            workSucceeded = priceService.AddZamow(ownerControl, ref catalogueData, ref errNumb, ref errKom);
            workMessage = errKom;
            workDone.Set();
        }
    }
}
