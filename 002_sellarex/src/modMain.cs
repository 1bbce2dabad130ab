using System;
using System.Data;
using System.Windows.Forms;

namespace sellarex
{
	/// <summary>Komunikaty i tłumaczenia używane przez klasę sellarex.</summary>
	internal static class modMain
	{
		internal static DialogResult Syserr(string msg, string cap, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(msg, cap, buttons, icon);
		}

		internal static object DoTransLng(FenleTor.clsLngForm lng, string key, string def)
		{
			return lng == null ? def : lng.GetMessage(key, def);
		}
	}

	/// <summary>Tytuły okien z pliku językowego.</summary>
	internal static class modUtlis
	{
		internal static string DoTransLng(FenleTor.clsLngForm lng, string key, string def)
		{
			return lng == null ? def : lng.GetCaption(key, def);
		}
	}
}
