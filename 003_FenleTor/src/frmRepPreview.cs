using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FenleTor
{
	/// <summary>
	/// Podgląd raportu: parametry raportu i tabele jego źródła danych.
	/// </summary>
	public class frmRepPreview : Form
	{
		private clsLngForm m_cLng;
		private TabControl tabRaport;
		private ListView lvParametry;

		public frmRepPreview() : this(null)
		{
		}

		public frmRepPreview(clsLngForm cLng)
		{
			m_cLng = cLng;
			InitializeComponent();
			if (cLng != null)
			{
				Icon = cLng.pAppIco16;
				Font = cLng.pFontNormal;
			}
		}

		private void InitializeComponent()
		{
			tabRaport = new TabControl();
			lvParametry = new ListView();
			SuspendLayout();
			tabRaport.Dock = DockStyle.Fill;
			tabRaport.Name = "tabRaport";
			lvParametry.Dock = DockStyle.Fill;
			lvParametry.View = View.Details;
			lvParametry.FullRowSelect = true;
			lvParametry.GridLines = true;
			lvParametry.Name = "lvParametry";
			Name = "frmRepPreview";
			lvParametry.Columns.Add(Tekst("colNazwa", "Parametr"), 160);
			lvParametry.Columns.Add(Tekst("colWartosc", "Wartość"), 480);
			ClientSize = new Size(760, 520);
			Controls.Add(tabRaport);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Podgląd wydruku";
			ResumeLayout(false);
		}

		private string Tekst(string klucz, string domyslny)
		{
			return m_cLng != null ? m_cLng.GetText(Name + klucz, domyslny) : domyslny;
		}

		/// <summary>Wypełnia podgląd danymi raportu (bez pokazywania okna).</summary>
		public void ShowPreview(ReportDocument document)
		{
			Text = Tekst("", "Podgląd wydruku") + " - " + document.Name;
			tabRaport.TabPages.Clear();
			lvParametry.Items.Clear();

			TabPage tp = new TabPage(Tekst("tpParametry", "Parametry"));
			foreach (KeyValuePair<string, object> p in document.ParameterValues)
				lvParametry.Items.Add(new ListViewItem(new string[] { p.Key, Convert.ToString(p.Value) }));
			tp.Controls.Add(lvParametry);
			tabRaport.TabPages.Add(tp);

			if (document.DataSource == null)
				return;
			foreach (DataTable t in document.DataSource.Tables)
			{
				DataGridView dgv = new DataGridView();
				dgv.Dock = DockStyle.Fill;
				dgv.ReadOnly = true;
				dgv.AllowUserToAddRows = false;
				dgv.AllowUserToDeleteRows = false;
				dgv.RowHeadersVisible = false;
				dgv.DataSource = t;
				tp = new TabPage(t.TableName + " (" + t.Rows.Count + ")");
				tp.Controls.Add(dgv);
				tabRaport.TabPages.Add(tp);
			}
		}

		/// <summary>Pokazuje raport w oknie modalnym.</summary>
		public void ShowReport(ReportDocument report)
		{
			ShowPreview(report);
			ShowDialog();
		}
	}
}
