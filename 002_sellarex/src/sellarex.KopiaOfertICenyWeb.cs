/*
 * Restores price-list tables from an XML backup into the Firebird database and fetches price and
 * bonus-agreement data from a web service for display. CennikOfertyBackupRead loads the file into
 * a DataSet and then calls Backup_update_write once per known table, all inside one transaction on
 * the shared connection, so the restore is committed whole or rolled back. Backup_update_write
 * builds a parameterised INSERT from the table's columns, using IsPlainIdentifier to reject
 * unusable column names. The two web methods require a logged-in user, point the service client at
 * its URL via SelectServiceUrl and report any failure in a message box.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace sellarex
{

	public sealed partial class sellarex
	{

		/// <summary>
		/// Returns true only when every table was written and committed. A FileLoadException shows
		/// its message and a missing file returns false silently; other exceptions from ReadXml are
		/// not caught here.
		/// </summary>
		public bool CennikOfertyBackupRead(string file)
		{
			DataSet ds;
			FbTransaction fbTra;

			ds = new DataSet();
			if (ds.Tables["CENARD"] != null)
				ds.Tables["CENARD"].Clear();
			if (ds.Tables["CENADR"] != null)
				ds.Tables["CENADR"].Clear();
			if (ds.Tables["CENART"] != null)
				ds.Tables["CENART"].Clear();
			if (ds.Tables["CENATF"] != null)
				ds.Tables["CENATF"].Clear();
			if (ds.Tables["TEXSIP"] != null)
				ds.Tables["TEXSIP"].Clear();
			if (ds.Tables["CENTWP"] != null)
				ds.Tables["CENTWP"].Clear();

			try
			{
				// ReadSchema makes the file's inline schema define the tables and column types,
				// which later decide the Firebird parameter types.
				ds.ReadXml(file, XmlReadMode.ReadSchema);
			}
			catch (FileLoadException ex)
			{
				MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			catch (FileNotFoundException)
			{
				return false;
			}

			fbTra = connection.BeginTransaction();
			// The loop never repeats: it only gives each failed write a break target that jumps to
			// the rollback below. The success path commits and returns from inside it.
			do
			{
				if (Backup_update_write("CENARD", ds, fbTra) == false)
					break;

				if (Backup_update_write("CENADR", ds, fbTra) == false)
					break;

				if (Backup_update_write("CENART", ds, fbTra) == false)
					break;

				if (Backup_update_write("CENATF", ds, fbTra) == false)
					break;

				if (Backup_update_write("TEXSIP", ds, fbTra) == false)
					break;

				if (Backup_update_write("CENTWP", ds, fbTra) == false)
					break;

				fbTra.Commit();
				ds.Dispose();
				return true;
			}
			while (true);

			fbTra.Rollback();
			return false;
		}

		/// <summary>
		/// Copies every row of one DataSet table into the database table of the same name. A table
		/// absent from the file counts as success, so a backup may hold only some of the tables.
		/// </summary>
		private bool Backup_update_write(string tabela, DataSet ds, FbTransaction fbTra)
		{

			string sql_ins;
			string vals;
			FirebirdSql.Data.FirebirdClient.FbCommand cmd;
			FirebirdSql.Data.FirebirdClient.FbDbType pmTyp;
			DataTable pTab;
			int i, col;

			if (ds.Tables.IndexOf(tabela) == -1)
				return true;

			// Zapis do bazy
			pTab = ds.Tables[tabela];
			if (pTab == null)
				return false;
			cmd = new FbCommand();
			cmd.Connection = connection;
			cmd.Transaction = fbTra;
			// For a table CENARD with columns KOD and CENA this builds "insert into CENARD
			// (KOD,CENA) values (@KOD,@CENA)"; the trailing commas are cut off after the loop.
			sql_ins = "insert into " + tabela + " (";
			vals = " values (";
			for (col = 0; col <= pTab.Columns.Count - 1; col++)
			{
				if (!IsPlainIdentifier(pTab.Columns[col].ColumnName))
				{
					cmd.Dispose();
					return false;
				}
				sql_ins += pTab.Columns[col].ColumnName.ToString() + ",";
				vals += "@" + pTab.Columns[col].ColumnName.ToString() + ",";

				// Maps the column's .NET type name to a Firebird parameter type. Types not listed,
				// such as Decimal or Boolean, fall back to VarChar.
				switch (pTab.Columns[col].DataType + "")
				{
					case "System.String":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.VarChar;
						break;
					case "System.DateTime":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.Date;
						break;
					case "System.Int32":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.Integer;
						break;
					case "System.Byte":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt;
						break;
					case "System.Int64":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.BigInt;
						break;
					case "System.Double":
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.Double;
						break;

					default:
						pmTyp = FirebirdSql.Data.FirebirdClient.FbDbType.VarChar;
						break;
				}
				cmd.Parameters.Add("@" + pTab.Columns[col].ColumnName, pmTyp);
			}
			sql_ins = sql_ins.Substring(0, sql_ins.Length - 1) + ")";
			vals = vals.Substring(0, vals.Length - 1) + ")";
			sql_ins = sql_ins + vals;
			cmd.CommandText = sql_ins;
			for (i = 0; i <= pTab.Rows.Count - 1; i++)
			{
				for (col = 0; col <= pTab.Columns.Count - 1; col++)
				{
					// Values are read through DefaultView, so rows follow that view's order and
					// filter rather than the raw Rows collection.
					cmd.Parameters["@" + pTab.Columns[col].ColumnName].Value = pTab.DefaultView[i][col];
				}

				// The first failing row stops the copy, and the caller then rolls back the whole
				// transaction.
				if (dataAccess.ExecuteCommand(cmd) == false)
				{
					cmd.Dispose();
					return false;
				}
			}
			cmd.Dispose();

			return true;
		}

		private static bool IsPlainIdentifier(string name)
		{
			// Accepts a letter followed by letters, digits, '_' or '$'. For example "KOD_1"
			// passes, while "1KOD" or "KOD X" fail.
			return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z][A-Za-z0-9_$]*$");
		}


		/// <summary>
		/// Returns the first table from the service as a view, or null when the user is not logged
		/// in, has no company code, or the service call fails.
		/// </summary>
		public DataView CennikTowaryWebInfoShow(Control parent, string pTowKod, string pWalKod)
		{
			// pobieranie cenników dostepnych z servera na potrezby handlowca

			string pFirKod;
			DataSet ds;
			DataView f;

			logger.Debug("CennikTowaryWebInfoShow");

			if (UserZalogowany(parent) == true)
			{
				pFirKod = this.pUsrFirKod;
			}
			else
			{
				return null;
			}

			// An empty company code stops the request before any service call is made.
			if (pFirKod.Length != 0)
			{
				logger.Debug("CennikTowaryWebInfoShow: kod firmy ustawiony");
			}
			else
			{
				logger.Warn("warn CennikTowaryWebInfoShow: brak kodu firmy");
				MessageBox.Show(parent, "Brak kodu firmy użytkownika", "Cennik", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}

			ds = new DataSet();
			string errText = "";

			try
			{

				global::sellarex.WebCennik.ServCennik testSrv = new global::sellarex.WebCennik.ServCennik();

				if (SelectServiceUrl(testSrv, workDirectory, ref errText))
				{
					if (testSrv.TowaryCenyPobierz(ref ds, ref errText, pFirKod, pWalKod, usrKod, sesjaId, pTowKod))
					{
						f = ds.Tables[0].DefaultView;
						return f;
					}
					else
					{
						MessageBox.Show(parent, errText, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return null;
					}
				}
				else
				{
					logger.Error("CennikTowaryWebInfoShow " + errText);
					MessageBox.Show(parent, errText, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return null;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(parent, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// The form is created before the download but is only initialised and shown if
		/// UmowyPobierz succeeds. Every error is shown to the user and nothing is thrown.
		/// </summary>
		public void UmowyBonusoweShow(Control parent)
		{
			DataSet ds;
			string pError;

			if (UserZalogowany(parent) == false)
				return;

			ds = new DataSet();
			pError = "";
			frmUmowy _frm = new frmUmowy(languageForm);
			try
			{
				global::sellarex.WebCennik.ServCennik testSrv = new global::sellarex.WebCennik.ServCennik();
				if (SelectServiceUrl(testSrv, workDirectory, ref pError))
				{
					if (!testSrv.UmowyPobierz(ref ds, ref pError, usrKod, sesjaId))
					{
						MessageBox.Show(parent, pError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				else
				{
					logger.Error("UmowyBonusoweShow " + pError);
					MessageBox.Show(parent, pError, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(parent, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			_frm.Init(ds);
			_frm.ShowDialog(parent);

		}

	}

}
