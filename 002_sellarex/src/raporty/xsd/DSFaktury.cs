// Zbiór danych wydruku faktury (raporty/cepik_faktura.rpt): tabela FakturyLista,
// wypełniana przez frmFaktury.getCepikFaktury z widoku VW_FAKTRAPDOKUMENT.
namespace sellarex.raporty.xsd
{
    using System;
    using System.Data;

    public partial class DSFaktury : DataSet
    {
        private FakturyListaDataTable tableFakturyLista;

        public DSFaktury()
        {
            DataSetName = "DSFaktury";
            tableFakturyLista = new FakturyListaDataTable();
            Tables.Add(tableFakturyLista);
        }

        public FakturyListaDataTable FakturyLista
        {
            get { return tableFakturyLista; }
        }

        public partial class FakturyListaDataTable : DataTable
        {
            public FakturyListaDataTable() : base("FakturyLista")
            {
                Columns.Add("numer", typeof(string));
                Columns.Add("dokument", typeof(string));
                Columns.Add("magazyn", typeof(string));
                Columns.Add("data_wys", typeof(DateTime));
                Columns.Add("data_plat", typeof(DateTime));
                Columns.Add("odbiorca", typeof(string));
                Columns.Add("waluta", typeof(string));
                Columns.Add("wartosc", typeof(decimal));
            }

            public FakturyListaRow NewFakturyListaRow() { return (FakturyListaRow)NewRow(); }

            public void AddFakturyListaRow(FakturyListaRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(FakturyListaRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FakturyListaRow(builder); }
        }

        public partial class FakturyListaRow : DataRow
        {
            internal FakturyListaRow(DataRowBuilder rb) : base(rb) { }

            public string numer { get { return (string)this["numer"]; } set { this["numer"] = value; } }
            public string dokument { get { return (string)this["dokument"]; } set { this["dokument"] = value; } }
            public string magazyn { get { return (string)this["magazyn"]; } set { this["magazyn"] = value; } }
            public DateTime data_wys { get { return (DateTime)this["data_wys"]; } set { this["data_wys"] = value; } }
            public DateTime data_plat { get { return (DateTime)this["data_plat"]; } set { this["data_plat"] = value; } }
            public string odbiorca { get { return (string)this["odbiorca"]; } set { this["odbiorca"] = value; } }
            public string waluta { get { return (string)this["waluta"]; } set { this["waluta"] = value; } }
            public decimal wartosc { get { return (decimal)this["wartosc"]; } set { this["wartosc"] = value; } }
        }
    }
}
