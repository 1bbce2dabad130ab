#pragma warning disable 1591

namespace OrderReports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrderReportDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ZAM_POZDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public event ZAM_POZRowChangeEventHandler ZAM_POZRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            public event ZAM_POZRowChangeEventHandler ZAM_POZRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            public event ZAM_POZRowChangeEventHandler ZAM_POZRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((ZAM_POZRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddZAM_POZRow(ZAM_POZRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ZAM_POZRow AddZAM_POZRow(int ZAM_ID, int LP, string TOWKOD, string INDEKS, string NAZWA, int ILE, int ILE_P, float CEN_DET, float CEN_SP, string JM, string XXX, string ILE_REZ, string STAN, float WAR_SP, float WAR_DET, int ILE_ZAM) {
                ZAM_POZRow rowZAM_POZRow = ((ZAM_POZRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ZAM_ID,
                        LP,
                        TOWKOD,
                        INDEKS,
                        NAZWA,
                        ILE,
                        ILE_P,
                        CEN_DET,
                        CEN_SP,
                        JM,
                        XXX,
                        ILE_REZ,
                        STAN,
                        WAR_SP,
                        WAR_DET,
                        ILE_ZAM};
                rowZAM_POZRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowZAM_POZRow);
                return rowZAM_POZRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ZAM_POZRow FindByZAM_IDLP(int ZAM_ID, int LP) {
                return ((ZAM_POZRow)(this.Rows.Find(new object[] {
                            ZAM_ID,
                            LP})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ZAM_POZDataTable cln = ((ZAM_POZDataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZAM_POZDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitColumns() {
                this.orderIdColumn = base.Columns["ZAM_ID"];
                this.lineNumberColumn = base.Columns["LP"];
                this.productCodeColumn = base.Columns["TOWKOD"];
                this.indexColumn = base.Columns["INDEKS"];
                this.nameColumn = base.Columns["NAZWA"];
                this.quantityColumn = base.Columns["ILE"];
                this.packageQuantityColumn = base.Columns["ILE_P"];
                this.retailPriceColumn = base.Columns["CEN_DET"];
                this.wholesalePriceColumn = base.Columns["CEN_SP"];
                this.unitColumn = base.Columns["JM"];
                this.remarksColumn = base.Columns["XXX"];
                this.reservedQuantityColumn = base.Columns["ILE_REZ"];
                this.stockColumn = base.Columns["STAN"];
                this.wholesaleValueColumn = base.Columns["WAR_SP"];
                this.retailValueColumn = base.Columns["WAR_DET"];
                this.orderQuantityColumn = base.Columns["ILE_ZAM"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void BuildColumns() {
                this.orderIdColumn = new global::System.Data.DataColumn("ZAM_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderIdColumn);
                this.lineNumberColumn = new global::System.Data.DataColumn("LP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.lineNumberColumn);
                this.productCodeColumn = new global::System.Data.DataColumn("TOWKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productCodeColumn);
                this.indexColumn = new global::System.Data.DataColumn("INDEKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.indexColumn);
                this.nameColumn = new global::System.Data.DataColumn("NAZWA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.quantityColumn = new global::System.Data.DataColumn("ILE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.packageQuantityColumn = new global::System.Data.DataColumn("ILE_P", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.packageQuantityColumn);
                this.retailPriceColumn = new global::System.Data.DataColumn("CEN_DET", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.retailPriceColumn);
                this.wholesalePriceColumn = new global::System.Data.DataColumn("CEN_SP", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.wholesalePriceColumn);
                this.unitColumn = new global::System.Data.DataColumn("JM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unitColumn);
                this.remarksColumn = new global::System.Data.DataColumn("XXX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarksColumn);
                this.reservedQuantityColumn = new global::System.Data.DataColumn("ILE_REZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.reservedQuantityColumn);
                this.stockColumn = new global::System.Data.DataColumn("STAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stockColumn);
                this.wholesaleValueColumn = new global::System.Data.DataColumn("WAR_SP", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.wholesaleValueColumn);
                this.retailValueColumn = new global::System.Data.DataColumn("WAR_DET", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.retailValueColumn);
                this.orderQuantityColumn = new global::System.Data.DataColumn("ILE_ZAM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderQuantityColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.orderIdColumn,
                                this.lineNumberColumn}, true));
                this.orderIdColumn.AllowDBNull = false;
                this.lineNumberColumn.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ZAM_POZRow NewZAM_POZRow() {
                return ((ZAM_POZRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZAM_POZRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ZAM_POZRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ZAM_POZRowChangeEvent(((ZAM_POZRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
