// Zbiór danych dowodu KW (raport CrystalReportKW): tabela Pozycje z zaznaczonymi należnościami,
// wypełniana przez frmNaleznosci.Drukuj.
namespace sellarex.raporty.xsd
{
    using System;
    using System.Data;

    public partial class DataSetKWRep : DataSet
    {
        private DataTablePozycjeDataTable tablePozycje;

        public DataSetKWRep()
        {
            DataSetName = "DataSetKWRep";
            tablePozycje = new DataTablePozycjeDataTable();
            Tables.Add(tablePozycje);
        }

        public DataTablePozycjeDataTable Pozycje
        {
            get { return tablePozycje; }
        }

        public partial class DataTablePozycjeDataTable : DataTable
        {
            public DataTablePozycjeDataTable() : base("Pozycje")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("Wartosc", typeof(double));
            }

            public DataTablePozycjeRow NewDataTablePozycjeRow() { return (DataTablePozycjeRow)NewRow(); }

            public void AddDataTablePozycjeRow(DataTablePozycjeRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(DataTablePozycjeRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataTablePozycjeRow(builder); }
        }

        public partial class DataTablePozycjeRow : DataRow
        {
            internal DataTablePozycjeRow(DataRowBuilder rb) : base(rb) { }

            public string ID { get { return (string)this["ID"]; } set { this["ID"] = value; } }
            public double Wartosc { get { return (double)this["Wartosc"]; } set { this["Wartosc"] = value; } }
        }
    }
}
