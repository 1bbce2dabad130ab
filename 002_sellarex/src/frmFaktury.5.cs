using System.Runtime.CompilerServices;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing.Imaging;
using csUtility;
using System.Windows.Forms;
using NLog;

namespace sellarex
{
	public partial class frmFaktury : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetRowText(DataRowView e)
		{
			string text = (string)J6byCnp1JAvaGaHIEfA(aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(5678)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(4030)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(4058)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(4090)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, sMXMwTwHdSE4Igj4iDq(aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(4130))).ToString(Resources.StringTable.GetString(1646)), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, sMXMwTwHdSE4Igj4iDq(aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(4174))).ToString(Resources.StringTable.GetString(1646)), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(5488)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(5692)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(5710)).ToString(), Resources.StringTable.GetString(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, Resources.StringTable.GetString(5724)).ToString(), Resources.StringTable.GetString(5686));
			return text;
		}

		private static string J6byCnp1JAvaGaHIEfA(string a, string b) { return a + b; }
		private static object aChaPp4nnxmAfES2YUB(DataRowView row, string kolumna) { return row[kolumna]; }
		private static string lrLDECwnWpvWQL5fs26(string a, string b, string c) { return a + b + c; }
		private static decimal sMXMwTwHdSE4Igj4iDq(object v) { return System.Convert.ToDecimal(v); }
	}
}
