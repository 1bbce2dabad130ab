/*
 * Lays out and runs an invoice browser: a bar for the period or invoice number, a search box with
 * a counter, and a split view with invoices above and their line items below. LoadInvoices gets a
 * DataSet from sellarex.GetFakturyDS. ShowInvoices binds its "faktury" table to the upper grid and
 * reapplies the current search text. LoadInvoiceDetails builds the selected-invoice view and the
 * line-item view for one invoice id. Printing and exporting act only on those two views. The
 * static Firebird connection polaczenie is shared by the Optima export and by dataByQuery, which
 * runs whatever SqlCmd holds when it is called.
 */
namespace sellarex
{
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;

    public partial class frmFaktury : Form
    {
        private System.Windows.Forms.Button buttonEksportXML;
        private System.Windows.Forms.Button buttonEksportOptima;
        private System.Windows.Forms.Button buttonEksportENOVA;
        private System.Windows.Forms.ContextMenu cmFilterMenu;

        // Połączenie z bazą lokalną dla wydruku (ustawia sellarex.FakturyShow)
        internal static FirebirdSql.Data.FirebirdClient.FbConnection polaczenie;
        private string SqlCmd;
        /// <summary>
        /// Counter label caption, captured once on the first ShowInvoices call; SetFilter appends
        /// the count to this saved text, so numbers never pile up in the label.
        /// </summary>
        private string m_strCounterText;
        /// <summary>
        /// Whole invoice table with the search filter; m_dvFaktura holds the selected invoice and
        /// m_dvPozycje its lines, and both are reset to null by ShowInvoices.
        /// </summary>
        private System.Data.DataView m_dvFaktury;
        private System.Data.DataView m_dvFaktura;
        private System.Data.DataView m_dvPozycje;

        /// <summary>
        /// Falls back to the application folder when m_strWorkDir is null.
        /// </summary>
        private string exportOptimaFile
        {
            get { return System.IO.Path.Combine(m_strWorkDir ?? Application.StartupPath, "eksport_enova.xml"); }
        }

        /// <summary>
        /// Builds four stacked rows: three of fixed height (40, 36 and 30 pixels) and the grids'
        /// split view taking the rest. Enter triggers the Pokaż button and Escape closes the form,
        /// and the period defaults to one month back through today.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.labelLogoText7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePickerOkresOd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerOkresDo = new System.Windows.Forms.DateTimePicker();
            this.labelNr = new System.Windows.Forms.Label();
            this.textBoxSymbolFaktury = new System.Windows.Forms.TextBox();
            this.buttonPrzelicz = new System.Windows.Forms.Button();
            this.buttonDrukuj = new System.Windows.Forms.Button();
            this.buttonEksportXML = new System.Windows.Forms.Button();
            this.buttonEksportOptima = new System.Windows.Forms.Button();
            this.buttonEksportENOVA = new System.Windows.Forms.Button();
            this.buttonKoniec = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelKontrahent = new System.Windows.Forms.Label();
            this.textBoxFilterInvoice = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelCounterInvoices = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewInvoices = new System.Windows.Forms.DataGridView();
            this.dataGridViewDetails = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmPrintMenu = new System.Windows.Forms.ContextMenu();
            this.miPrnFVS = new System.Windows.Forms.MenuItem();
            this.miPrnRWS = new System.Windows.Forms.MenuItem();
            this.miPrintA4 = new System.Windows.Forms.MenuItem();
            this.cmFilterMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemClearFilter = new System.Windows.Forms.MenuItem();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel7
            //
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel7, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.panel9, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.splitContainer1, 0, 3);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // panel3 (nagłówek z logo)
            //
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Controls.Add(this.labelLogoText7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.pictureBox7.Location = new System.Drawing.Point(4, 4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.labelLogoText7.AutoSize = true;
            this.labelLogoText7.Location = new System.Drawing.Point(44, 10);
            this.labelLogoText7.Name = "labelLogoText7";
            this.labelLogoText7.Text = "Faktury";
            //
            // panel7 (okres, numer, przyciski)
            //
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.dateTimePickerOkresOd);
            this.panel7.Controls.Add(this.dateTimePickerOkresDo);
            this.panel7.Controls.Add(this.labelNr);
            this.panel7.Controls.Add(this.textBoxSymbolFaktury);
            this.panel7.Controls.Add(this.buttonPrzelicz);
            this.panel7.Controls.Add(this.buttonDrukuj);
            this.panel7.Controls.Add(this.buttonEksportXML);
            this.panel7.Controls.Add(this.buttonEksportOptima);
            this.panel7.Controls.Add(this.buttonEksportENOVA);
            this.panel7.Controls.Add(this.buttonKoniec);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 9);
            this.label7.Name = "label7";
            this.label7.Text = "Okres:";
            this.dateTimePickerOkresOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerOkresOd.Location = new System.Drawing.Point(56, 5);
            this.dateTimePickerOkresOd.Name = "dateTimePickerOkresOd";
            this.dateTimePickerOkresOd.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerOkresOd.Value = System.DateTime.Today.AddMonths(-1);
            this.dateTimePickerOkresDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerOkresDo.Location = new System.Drawing.Point(162, 5);
            this.dateTimePickerOkresDo.Name = "dateTimePickerOkresDo";
            this.dateTimePickerOkresDo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerOkresDo.Value = System.DateTime.Today;
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(272, 9);
            this.labelNr.Name = "labelNr";
            this.labelNr.Text = "Nr faktury:";
            this.textBoxSymbolFaktury.Location = new System.Drawing.Point(340, 5);
            this.textBoxSymbolFaktury.Name = "textBoxSymbolFaktury";
            this.textBoxSymbolFaktury.Size = new System.Drawing.Size(90, 20);
            this.buttonPrzelicz.Location = new System.Drawing.Point(436, 4);
            this.buttonPrzelicz.Name = "buttonPrzelicz";
            this.buttonPrzelicz.Size = new System.Drawing.Size(80, 24);
            this.buttonPrzelicz.Text = "Pokaż";
            this.toolTip1.SetToolTip(this.buttonPrzelicz, "Pobierz faktury z okresu lub o podanym numerze");
            this.buttonPrzelicz.Click += new System.EventHandler(this.buttonPrzelicz_Click);
            this.buttonDrukuj.Location = new System.Drawing.Point(530, 4);
            this.buttonDrukuj.Name = "buttonDrukuj";
            this.buttonDrukuj.Size = new System.Drawing.Size(70, 24);
            this.buttonDrukuj.Text = "Drukuj";
            this.toolTip1.SetToolTip(this.buttonDrukuj, "Wydruk wybranej faktury");
            this.buttonDrukuj.Click += new System.EventHandler(this.buttonDrukuj_Click);
            this.buttonEksportXML.Location = new System.Drawing.Point(606, 4);
            this.buttonEksportXML.Name = "buttonEksportXML";
            this.buttonEksportXML.Size = new System.Drawing.Size(70, 24);
            this.buttonEksportXML.Text = "XML";
            this.toolTip1.SetToolTip(this.buttonEksportXML, "Eksport faktury i pozycji do pliku XML ze schematem");
            this.buttonEksportXML.Click += new System.EventHandler(this.buttonEksportXML_Click);
            this.buttonEksportOptima.Location = new System.Drawing.Point(682, 4);
            this.buttonEksportOptima.Name = "buttonEksportOptima";
            this.buttonEksportOptima.Size = new System.Drawing.Size(70, 24);
            this.buttonEksportOptima.Text = "Optima";
            this.toolTip1.SetToolTip(this.buttonEksportOptima, "Eksport faktury do pliku XML programu Optima");
            this.buttonEksportOptima.Click += new System.EventHandler(this.buttonEksportOptima_Click);
            this.buttonEksportENOVA.Location = new System.Drawing.Point(758, 4);
            this.buttonEksportENOVA.Name = "buttonEksportENOVA";
            this.buttonEksportENOVA.Size = new System.Drawing.Size(70, 24);
            this.buttonEksportENOVA.Text = "ENOVA";
            this.buttonEksportENOVA.Click += new System.EventHandler(this.cmdExportToOptimaXML_Click);
            this.buttonKoniec.Location = new System.Drawing.Point(846, 4);
            this.buttonKoniec.Name = "buttonKoniec";
            this.buttonKoniec.Size = new System.Drawing.Size(80, 24);
            this.buttonKoniec.Text = "Zamknij";
            this.toolTip1.SetToolTip(this.buttonKoniec, "Zamknij okno");
            this.buttonKoniec.Click += new System.EventHandler(this.buttonKoniec_Click);
            //
            // panel9 (filtr i licznik)
            //
            this.panel9.Controls.Add(this.labelKontrahent);
            this.panel9.Controls.Add(this.textBoxFilterInvoice);
            this.panel9.Controls.Add(this.buttonClear);
            this.panel9.Controls.Add(this.labelCounterInvoices);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Name = "panel9";
            this.labelKontrahent.AutoSize = true;
            this.labelKontrahent.Location = new System.Drawing.Point(4, 7);
            this.labelKontrahent.Name = "labelKontrahent";
            this.labelKontrahent.Text = "Szukaj:";
            this.textBoxFilterInvoice.ContextMenu = this.cmFilterMenu;
            this.textBoxFilterInvoice.Location = new System.Drawing.Point(56, 4);
            this.textBoxFilterInvoice.Name = "textBoxFilterInvoice";
            this.textBoxFilterInvoice.Size = new System.Drawing.Size(206, 20);
            this.textBoxFilterInvoice.TextChanged += new System.EventHandler(this.textBoxFilterInvoice_TextChanged);
            this.buttonClear.Location = new System.Drawing.Point(266, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(24, 22);
            this.buttonClear.Text = "X";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.labelCounterInvoices.AutoSize = true;
            this.labelCounterInvoices.Location = new System.Drawing.Point(300, 7);
            this.labelCounterInvoices.Name = "labelCounterInvoices";
            this.labelCounterInvoices.Text = "Liczba faktur:";
            //
            // splitContainer1 (faktury / pozycje)
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridViewInvoices);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewDetails);
            this.splitContainer1.SplitterDistance = 260;
            this.dataGridViewInvoices.AutoGenerateColumns = false;
            this.dataGridViewInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInvoices.Name = "dataGridViewInvoices";
            this.dataGridViewInvoices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.InvoicesGrid_CellClick);
            this.dataGridViewDetails.AutoGenerateColumns = false;
            this.dataGridViewDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDetails.Name = "dataGridViewDetails";
            //
            // cmPrintMenu
            //
            this.cmPrintMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.miPrnFVS, this.miPrnRWS, this.miPrintA4 });
            this.miPrnFVS.Index = 0;
            this.miPrnFVS.Text = "Faktura VAT";
            this.miPrnFVS.Click += new System.EventHandler(this.miPrint_Click);
            this.miPrnRWS.Index = 1;
            this.miPrnRWS.Text = "Rozchód wewn.";
            this.miPrnRWS.Click += new System.EventHandler(this.miPrint_Click);
            this.miPrintA4.Index = 2;
            this.miPrintA4.Text = "Wydruk A4";
            this.miPrintA4.Click += new System.EventHandler(this.miPrint_Click);
            //
            // cmFilterMenu
            //
            this.cmFilterMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItemClearFilter });
            this.menuItemClearFilter.Index = 0;
            this.menuItemClearFilter.Text = "Wyczyść filtr";
            this.menuItemClearFilter.Click += new System.EventHandler(this.buttonClear_Click);
            //
            // frmFaktury
            //
            this.AcceptButton = this.buttonPrzelicz;
            this.CancelButton = this.buttonKoniec;
            this.ClientSize = new System.Drawing.Size(970, 600);
            this.Controls.Add(this.tableLayoutPanel7);
            this.Name = "frmFaktury";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktury";
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Kolumny siatki faktur: kolumny, nagłówki w języku, szerokości
        private void CreateInvoiceColumns()
        {
            // Columns must exist before headers and fill weights can be applied to them.
            InitializeGridColumns();
            ApplyLanguage();
            SetColumnFillWeights();
        }

        /// <summary>
        /// Every row starts with the odd colour; the alternating style overrides every second row.
        /// </summary>
        private void ApplyGridColors()
        {
            foreach (DataGridView dgv in new DataGridView[] { dataGridViewInvoices, dataGridViewDetails })
            {
                dgv.BackgroundColor = m_ColorBackground;
                dgv.GridColor = m_ColorGridLine;
                dgv.RowsDefaultCellStyle.BackColor = m_ColorOdd;
                dgv.AlternatingRowsDefaultCellStyle.BackColor = m_ColorEven;
            }
        }

        /// <summary>Faktury z okresu (albo o podanym numerze) z usługi: lista i licznik.</summary>
        private void LoadInvoices()
        {
            // -1 means no number was given, so an empty box fetches by period only; text like
            // "12a" shows a message and fetches nothing.
            int numer = -1;
            string nr = textBoxSymbolFaktury.Text.Trim();
            if (nr.Length > 0 && !int.TryParse(nr, out numer))
            {
                MessageBox.Show(this, m_strFormSYMBOLFAKTURY, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // The pickers' time of day is dropped with Date before querying.
            System.Data.DataSet ds = sellarex.GetFakturyDS(dateTimePickerOkresOd.Value.Date, dateTimePickerOkresDo.Value.Date, numer, m_strWorkDir);
            this.Cursor = Cursors.Default;
            ShowInvoices(ds);
        }

        /// <summary>Pokazuje zbiór faktur (tabela faktur i tabela pozycji) w siatce.</summary>
        internal void ShowInvoices(System.Data.DataSet ds)
        {
            m_DataSet = ds;
            // Dropping the selection keeps print and export from acting on an invoice from the
            // previous result.
            m_dvFaktura = null;
            m_dvPozycje = null;
            ClearDetails();
            if (m_strCounterText == null)
                m_strCounterText = labelCounterInvoices.Text;
            // A null DataSet or one without "faktury" leaves no view and clears the grid.
            m_dvFaktury = (ds != null && ds.Tables.Contains("faktury")) ? new System.Data.DataView(ds.Tables["faktury"]) : null;
            if (m_dvFaktury == null)
                ClearGrid();
            else
            {
                m_dvFaktury.Sort = Resources.StringTable.GetString(3870) + ", " + Resources.StringTable.GetString(3742);
                dataGridViewInvoices.DataSource = m_dvFaktury;
            }
            // Searching is disabled while there are no invoices.
            panel9.Enabled = m_dvFaktury != null && m_dvFaktury.Count > 0;
            // Reapplies the search text to the new data and refreshes the counter.
            SetFilter(textBoxFilterInvoice.Text);
        }

        /// <summary>Pozycje klikniętej faktury.</summary>
        private void LoadInvoiceDetails(long invoiceId)
        {
            string idCol = Resources.StringTable.GetString(4640);
            // The id is appended unquoted, e.g. id 42 gives a condition ending in "= 42"; the same
            // condition selects the invoice and its lines.
            string warunek = idCol + " = " + invoiceId;
            m_dvFaktura = new System.Data.DataView(m_DataSet.Tables["faktury"], warunek, "", System.Data.DataViewRowState.CurrentRows);
            // Without a "pozycje" table the details grid is emptied.
            m_dvPozycje = m_DataSet.Tables.Contains("pozycje")
                ? new System.Data.DataView(m_DataSet.Tables["pozycje"], warunek, Resources.StringTable.GetString(4006), System.Data.DataViewRowState.CurrentRows)
                : null;
            dataGridViewDetails.DataSource = m_dvPozycje;
        }

        // Filtr listy faktur: numer, dokument, magazyn, odbiorca, waluta zawierające tekst
        private void SetFilter(string tekst)
        {
            bool jest = tekst.Length > 0;
            buttonClear.Enabled = jest;
            menuItemClearFilter.Enabled = jest;
            if (m_dvFaktury == null)
            {
                // With no data the counter simply shows zero.
                labelCounterInvoices.Text = m_strCounterText + " 0";
                return;
            }
            // Quotes are doubled for the filter's string literal, and [, % and * are bracketed so
            // LIKE treats them literally: "50%" becomes "50[%]".
            string t = tekst.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filtr = "";
            if (jest)
            {
                // The five columns are OR'ed together, each converted to text so that numeric and
                // date columns can match a substring too.
                foreach (int id in new int[] { 3742, 3770, 3806, 3906, 3930 })
                {
                    if (filtr.Length > 0)
                        filtr += " OR ";
                    filtr += "Convert(" + Resources.StringTable.GetString(id) + ", 'System.String') LIKE '%" + t + "%'";
                }
            }
            // An empty filter shows all rows.
            m_dvFaktury.RowFilter = filtr;
            labelCounterInvoices.Text = m_strCounterText + " " + m_dvFaktury.Count;
        }

        private void textBoxFilterInvoice_TextChanged(object sender, System.EventArgs e)
        {
            SetFilter(textBoxFilterInvoice.Text);
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            // Changing Text raises TextChanged, which reapplies the filter.
            textBoxFilterInvoice.Text = "";
        }

        private void buttonPrzelicz_Click(object sender, System.EventArgs e)
        {
            LoadInvoices();
        }

        private void buttonKoniec_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void buttonDrukuj_Click(object sender, System.EventArgs e)
        {
            // Opens the print menu just below the button.
            cmPrintMenu.Show(buttonDrukuj, new System.Drawing.Point(0, buttonDrukuj.Height));
        }

        // Wybrana faktura; bez niej komunikat
        private bool WybranaFaktura()
        {
            if (m_dvFaktura != null && m_dvFaktura.Count > 0)
                return true;
            MessageBox.Show(this, m_strFormCHOOSEINVOICE, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void miPrint_Click(object sender, System.EventArgs e)
        {
            if (!WybranaFaktura())
                return;
            try
            {
                // A missing file is logged with its name and reported to the user; other
                // exceptions are not caught here.
                run(m_dvFaktura[0][Resources.StringTable.GetString(6380)].ToString());
            }
            catch (System.IO.FileNotFoundException ex)
            {
                logger.Error(ex.Message + " " + ex.FileName);
                MessageBox.Show(this, m_sFormIncorrectReportTemplatePath, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonEksportXML_Click(object sender, System.EventArgs e)
        {
            if (WybranaFaktura() && m_dvPozycje != null)
                ExportInvoiceToXml(m_dvFaktura, m_dvPozycje);
        }

        private void buttonEksportOptima_Click(object sender, System.EventArgs e)
        {
            if (!WybranaFaktura() || m_dvPozycje == null)
                return;
            // dane płatnika i odbiorcy z bazy (tabela EKSPORT_OPTIMA)
            if (sellarex.daneKonfiguracji.Tables.Contains("EKSPORT_OPTIMA"))
                sellarex.daneKonfiguracji.Tables["EKSPORT_OPTIMA"].Clear();
            // Clearing first stops rows from an earlier click from piling up, since Fill adds to
            // an existing table.
            using (FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM EKSPORT_OPTIMA", polaczenie))
            {
                da.Fill(sellarex.daneKonfiguracji, "EKSPORT_OPTIMA");
            }
            zapiszDaneParaganowNaglowek(m_dvFaktura, m_dvPozycje);
        }

        // Zapytanie SqlCmd w bazie lokalnej; wynik w tabeli o podanej nazwie
        private System.Data.DataView dataByQuery(string tabela)
        {
            // A new DataSet on each call, so results from earlier queries are not mixed in.
            System.Data.DataSet ds = new System.Data.DataSet();
            using (FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(SqlCmd, polaczenie))
            {
                da.Fill(ds, tabela);
            }
            return ds.Tables[tabela].DefaultView;
        }
    }
}
