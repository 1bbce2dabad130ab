#pragma warning disable 1591

// Zbiór danych GenGruKrit (grupy kryteriów -> wartości kryteriów -> artykuły):
// pola, konstruktor, tabele, wiersze, zdarzenia i relacje.
namespace FenleTor.dataset {

    public partial class GenGruKrit {

        private GenGruKritTableDataTable tableGenGruKritTable;

        private GenGruKritValTableDataTable tableGenGruKritValTable;

        private GenGruKritArtTableDataTable tableGenGruKritArtTable;

        private global::System.Data.DataRelation relationFK_Gen_GenGruKrit_GenGruKritVal;

        private global::System.Data.DataRelation relationFK_GenGruKrit_GenGruKritArt;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GenGruKrit() {
            this.BeginInit();
            this.InitializeClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.OnTablesChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        public GenGruKritTableDataTable GenGruKritTable {
            get { return this.tableGenGruKritTable; }
        }

        public GenGruKritValTableDataTable GenGruKritValTable {
            get { return this.tableGenGruKritValTable; }
        }

        public GenGruKritArtTableDataTable GenGruKritArtTable {
            get { return this.tableGenGruKritArtTable; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GenGruKrit cln = ((GenGruKrit)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableGenGruKritTable = ((GenGruKritTableDataTable)(base.Tables["GenGruKritTable"]));
            if ((this.tableGenGruKritTable != null)) {
                this.tableGenGruKritTable.InitColumns();
            }
            this.tableGenGruKritValTable = ((GenGruKritValTableDataTable)(base.Tables["GenGruKritValTable"]));
            if ((this.tableGenGruKritValTable != null)) {
                this.tableGenGruKritValTable.InitVars();
            }
            this.tableGenGruKritArtTable = ((GenGruKritArtTableDataTable)(base.Tables[global::Resources.StringTable.GetString(1616)]));
            if ((this.tableGenGruKritArtTable != null)) {
                this.tableGenGruKritArtTable.InitColumns();
            }
            this.relationFK_Gen_GenGruKrit_GenGruKritVal = this.Relations["FK_Gen_GenGruKrit_GenGruKritVal"];
            this.relationFK_GenGruKrit_GenGruKritArt = this.Relations["FK_GenGruKrit_GenGruKritArt"];
        }

        public delegate void GenGruKritTableRowChangeEventHandler(object sender, GenGruKritTableRowChangeEvent e);

        public delegate void GenGruKritValTableRowChangeEventHandler(object sender, GenGruKritValTableRowChangeEvent e);

        public delegate void GenGruKritArtTableRowChangeEventHandler(object sender, GenGruKritArtTableRowChangeEvent e);

        /// <summary>Grupa kryteriów (tabela główna): id, nazwa.</summary>
        public partial class GenGruKritTableDataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.idColumnField = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumnField);
                this.nazwaColumnField = new global::System.Data.DataColumn("nazwa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nazwaColumnField);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.idColumnField }, true));
                this.idColumnField.AllowDBNull = false;
                this.idColumnField.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitColumns() {
                this.idColumnField = base.Columns["id"];
                this.nazwaColumnField = base.Columns["nazwa"];
            }

            public global::System.Data.DataColumn idColumn {
                get { return this.idColumnField; }
            }

            public global::System.Data.DataColumn nazwaColumn {
                get { return this.nazwaColumnField; }
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public GenGruKritTableRow this[int index] {
                get { return ((GenGruKritTableRow)(this.Rows[index])); }
            }

            public event GenGruKritTableRowChangeEventHandler GenGruKritTableRowChanging {
                add { this.rowChangingHandler += value; }
                remove { this.rowChangingHandler -= value; }
            }

            public event GenGruKritTableRowChangeEventHandler GenGruKritTableRowChanged {
                add { this.rowChangedHandler += value; }
                remove { this.rowChangedHandler -= value; }
            }

            public event GenGruKritTableRowChangeEventHandler GenGruKritTableRowDeleting {
                add { this.rowDeletingHandler += value; }
                remove { this.rowDeletingHandler -= value; }
            }

            public event GenGruKritTableRowChangeEventHandler GenGruKritTableRowDeleted {
                add { this.rowDeletedHandler += value; }
                remove { this.rowDeletedHandler -= value; }
            }

            public GenGruKritTableRow AddGenGruKritTableRow(int id, string nazwa) {
                GenGruKritTableRow row = ((GenGruKritTableRow)(this.NewRow()));
                row.ItemArray = new object[] { id, nazwa };
                this.Rows.Add(row);
                return row;
            }

            public GenGruKritTableRow FindByid(int id) {
                return ((GenGruKritTableRow)(this.Rows.Find(new object[] { id })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                GenGruKritTableDataTable cln = ((GenGruKritTableDataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new GenGruKritTableDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GenGruKritTableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GenGruKritTableRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new GenGruKritTableRowChangeEvent(((GenGruKritTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new GenGruKritTableRowChangeEvent(((GenGruKritTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new GenGruKritTableRowChangeEvent(((GenGruKritTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new GenGruKritTableRowChangeEvent(((GenGruKritTableRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>Wartość kryterium w grupie: id_krit, id_ggk (grupa), wartosc.</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GenGruKritValTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn id_kritColumnField;

            private global::System.Data.DataColumn id_ggkColumnField;

            private global::System.Data.DataColumn wartoscColumnField;

            private GenGruKritValTableRowChangeEventHandler rowChangingHandler;

            private GenGruKritValTableRowChangeEventHandler rowChangedHandler;

            private GenGruKritValTableRowChangeEventHandler rowDeletingHandler;

            private GenGruKritValTableRowChangeEventHandler rowDeletedHandler;

            public GenGruKritValTableDataTable() {
                this.TableName = "GenGruKritValTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            private void InitClass() {
                this.id_kritColumnField = new global::System.Data.DataColumn("id_krit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_kritColumnField);
                this.id_ggkColumnField = new global::System.Data.DataColumn("id_ggk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_ggkColumnField);
                this.wartoscColumnField = new global::System.Data.DataColumn("wartosc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.wartoscColumnField);
            }

            internal void InitVars() {
                this.id_kritColumnField = base.Columns["id_krit"];
                this.id_ggkColumnField = base.Columns["id_ggk"];
                this.wartoscColumnField = base.Columns["wartosc"];
            }

            public global::System.Data.DataColumn id_kritColumn {
                get { return this.id_kritColumnField; }
            }

            public global::System.Data.DataColumn id_ggkColumn {
                get { return this.id_ggkColumnField; }
            }

            public global::System.Data.DataColumn wartoscColumn {
                get { return this.wartoscColumnField; }
            }

            public GenGruKritValTableRow this[int index] {
                get { return ((GenGruKritValTableRow)(this.Rows[index])); }
            }

            public event GenGruKritValTableRowChangeEventHandler GenGruKritValTableRowChanging {
                add { this.rowChangingHandler += value; }
                remove { this.rowChangingHandler -= value; }
            }

            public event GenGruKritValTableRowChangeEventHandler GenGruKritValTableRowChanged {
                add { this.rowChangedHandler += value; }
                remove { this.rowChangedHandler -= value; }
            }

            public event GenGruKritValTableRowChangeEventHandler GenGruKritValTableRowDeleting {
                add { this.rowDeletingHandler += value; }
                remove { this.rowDeletingHandler -= value; }
            }

            public event GenGruKritValTableRowChangeEventHandler GenGruKritValTableRowDeleted {
                add { this.rowDeletedHandler += value; }
                remove { this.rowDeletedHandler -= value; }
            }

            public GenGruKritValTableRow AddGenGruKritValTableRow(int id_krit, GenGruKritTableRow parentGenGruKritTableRow, string wartosc) {
                GenGruKritValTableRow row = ((GenGruKritValTableRow)(this.NewRow()));
                row.ItemArray = new object[] { id_krit, parentGenGruKritTableRow != null ? parentGenGruKritTableRow[0] : null, wartosc };
                this.Rows.Add(row);
                return row;
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                GenGruKritValTableDataTable cln = ((GenGruKritValTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new GenGruKritValTableDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GenGruKritValTableRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GenGruKritValTableRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new GenGruKritValTableRowChangeEvent(((GenGruKritValTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new GenGruKritValTableRowChangeEvent(((GenGruKritValTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new GenGruKritValTableRowChangeEvent(((GenGruKritValTableRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new GenGruKritValTableRowChangeEvent(((GenGruKritValTableRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class GenGruKritTableRow : global::System.Data.DataRow {

            private GenGruKritTableDataTable tableGenGruKritTable;

            internal GenGruKritTableRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableGenGruKritTable = ((GenGruKritTableDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableGenGruKritTable.idColumn])); }
                set { this[this.tableGenGruKritTable.idColumn] = value; }
            }

            public string nazwa {
                get { return this.IsnazwaNull() ? null : ((string)(this[this.tableGenGruKritTable.nazwaColumn])); }
                set { this[this.tableGenGruKritTable.nazwaColumn] = value; }
            }

            public bool IsnazwaNull() {
                return this.IsNull(this.tableGenGruKritTable.nazwaColumn);
            }

            public GenGruKritValTableRow[] GetGenGruKritValTableRows() {
                return ((GenGruKritValTableRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Gen_GenGruKrit_GenGruKritVal"])));
            }
        }

        public partial class GenGruKritValTableRow : global::System.Data.DataRow {

            private GenGruKritValTableDataTable tableGenGruKritValTable;

            internal GenGruKritValTableRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableGenGruKritValTable = ((GenGruKritValTableDataTable)(this.Table));
            }

            public int id_krit {
                get { return ((int)(this[this.tableGenGruKritValTable.id_kritColumn])); }
                set { this[this.tableGenGruKritValTable.id_kritColumn] = value; }
            }

            public int id_ggk {
                get { return ((int)(this[this.tableGenGruKritValTable.id_ggkColumn])); }
                set { this[this.tableGenGruKritValTable.id_ggkColumn] = value; }
            }

            public string wartosc {
                get { return this.IsNull(this.tableGenGruKritValTable.wartoscColumn) ? null : ((string)(this[this.tableGenGruKritValTable.wartoscColumn])); }
                set { this[this.tableGenGruKritValTable.wartoscColumn] = value; }
            }

            public GenGruKritTableRow GenGruKritTableRow {
                get { return ((GenGruKritTableRow)(this.GetParentRow(this.Table.ParentRelations["FK_Gen_GenGruKrit_GenGruKritVal"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_Gen_GenGruKrit_GenGruKritVal"]); }
            }

            public GenGruKritArtTableRow[] GetGenGruKritArtTableRows() {
                return ((GenGruKritArtTableRow[])(base.GetChildRows(this.Table.ChildRelations["FK_GenGruKrit_GenGruKritArt"])));
            }
        }

        public partial class GenGruKritArtTableRow : global::System.Data.DataRow {

            private GenGruKritArtTableDataTable tableGenGruKritArtTable;

            internal GenGruKritArtTableRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableGenGruKritArtTable = ((GenGruKritArtTableDataTable)(this.Table));
            }

            public int arttypid {
                get { return ((int)(this[this.tableGenGruKritArtTable.arttypidColumn])); }
                set { this[this.tableGenGruKritArtTable.arttypidColumn] = value; }
            }

            public int kritid {
                get { return ((int)(this[this.tableGenGruKritArtTable.kritidColumn])); }
                set { this[this.tableGenGruKritArtTable.kritidColumn] = value; }
            }

            public int artid {
                get { return ((int)(this[this.tableGenGruKritArtTable.artidColumn])); }
                set { this[this.tableGenGruKritArtTable.artidColumn] = value; }
            }

            public int id_krit_ggkv {
                get { return ((int)(this[this.tableGenGruKritArtTable.id_krit_ggkvColumn])); }
                set { this[this.tableGenGruKritArtTable.id_krit_ggkvColumn] = value; }
            }

            public GenGruKritValTableRow GenGruKritValTableRow {
                get { return ((GenGruKritValTableRow)(this.GetParentRow(this.Table.ParentRelations["FK_GenGruKrit_GenGruKritArt"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_GenGruKrit_GenGruKritArt"]); }
            }
        }

        public class GenGruKritTableRowChangeEvent : global::System.EventArgs {

            private GenGruKritTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public GenGruKritTableRowChangeEvent(GenGruKritTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GenGruKritTableRow Row {
                get { return this.eventRow; }
            }

            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        public class GenGruKritValTableRowChangeEvent : global::System.EventArgs {

            private GenGruKritValTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public GenGruKritValTableRowChangeEvent(GenGruKritValTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GenGruKritValTableRow Row {
                get { return this.eventRow; }
            }

            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        public class GenGruKritArtTableRowChangeEvent : global::System.EventArgs {

            private GenGruKritArtTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public GenGruKritArtTableRowChangeEvent(GenGruKritArtTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public GenGruKritArtTableRow Row {
                get { return this.eventRow; }
            }

            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
    }
}

#pragma warning restore 1591
