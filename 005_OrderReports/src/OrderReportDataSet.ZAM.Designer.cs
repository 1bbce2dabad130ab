namespace OrderReports {
    public partial class OrderReportDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class ZAMDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnZamId;

            private global::System.Data.DataColumn columnWalKod;

            private global::System.Data.DataColumn columnNrOdb;

            private global::System.Data.DataColumn columnNrDost;

            private global::System.Data.DataColumn columnDatUtw;

            private global::System.Data.DataColumn columnDatWys;

            private global::System.Data.DataColumn columnKhOdb;

            private global::System.Data.DataColumn columnDokZa;

            private global::System.Data.DataColumn columnWarDet;

            private global::System.Data.DataColumn columnWarSp;

            private global::System.Data.DataColumn columnPoz;

            private ZAMRowChangeEventHandler rowChangingHandler;

            private ZAMRowChangeEventHandler rowChangedHandler;

            private ZAMRowChangeEventHandler rowDeletingHandler;

            private ZAMRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZAMDataTable() {
                this.TableName = "ZAM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZAMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ZAMDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitColumns();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitColumns() {
                this.columnZamId = base.Columns["ZAM_ID"];
                this.columnWalKod = base.Columns["WAL_KOD"];
                this.columnNrOdb = base.Columns["NR_ODB"];
                this.columnNrDost = base.Columns["NR_DOST"];
                this.columnDatUtw = base.Columns["DAT_UTW"];
                this.columnDatWys = base.Columns["DAT_WYS"];
                this.columnKhOdb = base.Columns["KH_ODB"];
                this.columnDokZa = base.Columns["DOK_ZA"];
                this.columnWarDet = base.Columns["WAR_DET"];
                this.columnWarSp = base.Columns["WAR_SP"];
                this.columnPoz = base.Columns["POZ"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZAM_IDColumn {
                get {
                    return this.columnZamId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WAL_KODColumn {
                get {
                    return this.columnWalKod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NR_ODBColumn {
                get {
                    return this.columnNrOdb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NR_DOSTColumn {
                get {
                    return this.columnNrDost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAT_UTWColumn {
                get {
                    return this.columnDatUtw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAT_WYSColumn {
                get {
                    return this.columnDatWys;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KH_ODBColumn {
                get {
                    return this.columnKhOdb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOK_ZAColumn {
                get {
                    return this.columnDokZa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WAR_DETColumn {
                get {
                    return this.columnWarDet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WAR_SPColumn {
                get {
                    return this.columnWarSp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POZColumn {
                get {
                    return this.columnPoz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZAMRow this[int index] {
                get {
                    return ((ZAMRow)(this.Rows[index]));
                }
            }
            
            public event ZAMRowChangeEventHandler ZAMRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event ZAMRowChangeEventHandler ZAMRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event ZAMRowChangeEventHandler ZAMRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            public event ZAMRowChangeEventHandler ZAMRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((ZAMRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddZAMRow(ZAMRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZAMRow AddZAMRow(int ZAM_ID, string WAL_KOD, string NR_ODB, string NR_DOST, System.DateTime DAT_UTW, System.DateTime DAT_WYS, string KH_ODB, string DOK_ZA, float WAR_DET, float WAR_SP, int POZ) {
                ZAMRow rowZAMRow = ((ZAMRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ZAM_ID,
                        WAL_KOD,
                        NR_ODB,
                        NR_DOST,
                        DAT_UTW,
                        DAT_WYS,
                        KH_ODB,
                        DOK_ZA,
                        WAR_DET,
                        WAR_SP,
                        POZ};
                rowZAMRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowZAMRow);
                return rowZAMRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZAMRow FindByZAM_ID(int ZAM_ID) {
                return ((ZAMRow)(this.Rows.Find(new object[] {
                            ZAM_ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZAMDataTable cln = ((ZAMDataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZAMDataTable();
            }
        }
    }
}

#pragma warning restore 1591
