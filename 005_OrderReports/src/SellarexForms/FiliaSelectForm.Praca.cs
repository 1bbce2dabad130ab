using System.Data;
using System.Windows.Forms;

namespace SellarexForms
{
    internal partial class FiliaSelectForm : Form
    {
        // Wątek wysyłki: zamówienie (orderData) do serwisu dostawcy przez sellarex.AddZamow.
        private void RunWorker()
        {
            int errNumb = 0;
            string errKom = "";
            workSucceeded = priceService.AddZamow(ownerControl, ref orderData, ref errNumb, ref errKom);
            workMessage = errKom;
            workDone.Set();
        }
    }
}
