using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;

namespace DataGateway
{
	/// <summary>
	/// Warstwa dostępu do bazy Firebird (sellarex, okno importu stanów, koszyk zamówień).
	/// Błędy SQL są zapisywane do logu; metody bool zwracają false.
	/// </summary>
	public class DataAccessLayer
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();
		protected FbConnection conn;

		public DataAccessLayer(FbConnection connection)
		{
			conn = connection;
		}

		private FbConnection Polaczenie()
		{
			if (conn.State == ConnectionState.Closed) conn.Open();
			return conn;
		}

		// ---------- odczyt ----------
		public void FillDataSet(string sql, DataSet ds) { FillDataSet(sql, ds, null); }

		public void FillDataSet(string sql, DataSet ds, string table)
		{
			try
			{
				using (FbDataAdapter da = new FbDataAdapter(sql, Polaczenie()))
				{
					if (string.IsNullOrEmpty(table)) da.Fill(ds);
					else da.Fill(ds, table);
				}
			}
			catch (Exception ex)
			{
				logger.Error("FillDataSet: " + ex.Message + " SQL: " + sql);
			}
		}

		public object GetScalar(string sql)
		{
			try
			{
				using (FbCommand cmd = new FbCommand(sql, Polaczenie()))
					return cmd.ExecuteScalar();
			}
			catch (Exception ex)
			{
				logger.Error("GetScalar: " + ex.Message + " SQL: " + sql);
				return null;
			}
		}

		public bool RecordExists(string sql)
		{
			DataSet ds = new DataSet();
			FillDataSet(sql, ds);
			return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
		}

		// ---------- zapis ----------
		public bool ExecuteSql(string sql)
		{
			try
			{
				using (FbCommand cmd = new FbCommand(sql, Polaczenie()))
					cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				logger.Error("ExecuteSql: " + ex.Message + " SQL: " + sql);
				return false;
			}
		}

		public bool ExecuteCommand(FbCommand cmd)
		{
			try
			{
				if (cmd.Connection == null) cmd.Connection = Polaczenie();
				else if (cmd.Connection.State == ConnectionState.Closed) cmd.Connection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				logger.Error("ExecuteCommand: " + ex.Message + " SQL: " + cmd.CommandText);
				return false;
			}
		}

		/// <summary>Wykonuje polecenia w jednej transakcji; błąd pokazuje w oknie i wycofuje całość.</summary>
		public bool ExecuteBatch(Form owner, string[] sqls)
		{
			FbTransaction tr = Polaczenie().BeginTransaction();
			string sql = "";
			try
			{
				foreach (string s in sqls)
				{
					sql = s;
					if (string.IsNullOrEmpty(s)) continue;
					using (FbCommand cmd = new FbCommand(s, conn, tr))
						cmd.ExecuteNonQuery();
				}
				tr.Commit();
				return true;
			}
			catch (Exception ex)
			{
				tr.Rollback();
				logger.Error("ExecuteBatch: " + ex.Message + " SQL: " + sql);
				MessageBox.Show(owner, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}

		// ---------- konwersje ----------
		public double ToDouble(object o)
		{
			if (o == null || o == DBNull.Value) return 0;
			string s = o as string;
			if (s != null)
			{
				s = s.Trim().Replace(',', '.');
				return s.Length == 0 ? 0 : double.Parse(s, CultureInfo.InvariantCulture);
			}
			return Convert.ToDouble(o);
		}

		public long ToLong(object o)
		{
			if (o == null || o == DBNull.Value) return 0;
			return Convert.ToInt64(o);
		}

		// ---------- literały SQL ----------
		public string FormatText(object o)
		{
			if (o == null || o == DBNull.Value) return "NULL";
			return "'" + o.ToString().Replace("'", "''") + "'";
		}

		public string FormatNumber(object o)
		{
			if (o == null || o == DBNull.Value || o.ToString().Trim().Length == 0) return "NULL";
			return ToDouble(o).ToString(CultureInfo.InvariantCulture);
		}

		public string FormatDate(object o)
		{
			if (o == null || o == DBNull.Value || o.ToString().Trim().Length == 0) return "NULL";
			DateTime d = o is DateTime ? (DateTime)o : Convert.ToDateTime(o, CultureInfo.InvariantCulture);
			return "'" + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
		}
	}
}
