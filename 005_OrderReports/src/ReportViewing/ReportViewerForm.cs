namespace ReportViewing
{
	// Podgląd wydruku zamówienia: okno podglądu raportów FenleTor (ShowReport pokazuje je modalnie).
	internal class ReportViewerForm : FenleTor.frmRepPreview
	{
		internal ReportViewerForm() : base(OrderReports.BasketForm.LanguageForm)
		{
		}
	}
}
