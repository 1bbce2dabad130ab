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
			string text = (string)J6byCnp1JAvaGaHIEfA(aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5678)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(4030)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(4058)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(4090)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, sMXMwTwHdSE4Igj4iDq(aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(4130))).ToString(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(1646)), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, sMXMwTwHdSE4Igj4iDq(aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(4174))).ToString(I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(1646)), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5488)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5692)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5710)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			text = (string)lrLDECwnWpvWQL5fs26(text, aChaPp4nnxmAfES2YUB(e, I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5724)).ToString(), I2r0dN93DJO8htB6qA.aQekSyK4IlAhxciKi9.HnHgrbybWy(5686));
			return text;
		}

		private static string J6byCnp1JAvaGaHIEfA(string a, string b) { return a + b; }
		private static object aChaPp4nnxmAfES2YUB(DataRowView row, string kolumna) { return row[kolumna]; }
		private static string lrLDECwnWpvWQL5fs26(string a, string b, string c) { return a + b + c; }
		private static decimal sMXMwTwHdSE4Igj4iDq(object v) { return System.Convert.ToDecimal(v); }
	}
}
