namespace OrderReports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrderReportDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FIRDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FIRDataTable(global::System.Data.DataTable table) {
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
            protected FIRDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn KODColumn {
                get {
                    return this.codeColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn NAZColumn {
                get {
                    return this.nameColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn NAZ_2Column {
                get {
                    return this.name2Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ADR_MColumn {
                get {
                    return this.addressLine1Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ADR_KColumn {
                get {
                    return this.addressLine2Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ADR_UColumn {
                get {
                    return this.addressLine3Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn TELColumn {
                get {
                    return this.phoneColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn FAXColumn {
                get {
                    return this.faxColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn MAILColumn {
                get {
                    return this.emailColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn WWWColumn {
                get {
                    return this.websiteColumn;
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
            public FIRRow this[int index] {
                get {
                    return ((FIRRow)(this.Rows[index]));
                }
            }
            
            public event FIRRowChangeEventHandler FIRRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowChangingHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowChangingHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event FIRRowChangeEventHandler FIRRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowChangedHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowChangedHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event FIRRowChangeEventHandler FIRRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowDeletingHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowDeletingHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event FIRRowChangeEventHandler FIRRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                add {
                    this.rowDeletedHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                remove {
                    this.rowDeletedHandler = ((FIRRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFIRRow(FIRRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FIRRow AddFIRRow(string KOD, string NAZ, string NAZ_2, string ADR_M, string ADR_K, string ADR_U, string TEL, string FAX, string MAIL, string WWW) {
                FIRRow rowFIRRow = ((FIRRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        KOD,
                        NAZ,
                        NAZ_2,
                        ADR_M,
                        ADR_K,
                        ADR_U,
                        TEL,
                        FAX,
                        MAIL,
                        WWW};
                rowFIRRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFIRRow);
                return rowFIRRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FIRDataTable cln = ((FIRDataTable)(base.Clone()));
                cln.InitColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FIRDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitColumns() {
                this.codeColumn = ((global::System.Data.DataColumn)(base.Columns["KOD"]));
                this.nameColumn = ((global::System.Data.DataColumn)(base.Columns["NAZ"]));
                this.name2Column = ((global::System.Data.DataColumn)(base.Columns["NAZ_2"]));
                this.addressLine1Column = ((global::System.Data.DataColumn)(base.Columns["ADR_M"]));
                this.addressLine2Column = ((global::System.Data.DataColumn)(base.Columns["ADR_K"]));
                this.addressLine3Column = ((global::System.Data.DataColumn)(base.Columns["ADR_U"]));
                this.phoneColumn = ((global::System.Data.DataColumn)(base.Columns["TEL"]));
                this.faxColumn = ((global::System.Data.DataColumn)(base.Columns["FAX"]));
                this.emailColumn = ((global::System.Data.DataColumn)(base.Columns["MAIL"]));
                this.websiteColumn = ((global::System.Data.DataColumn)(base.Columns["WWW"]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void CreateColumns() {
                this.codeColumn = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.nameColumn = new global::System.Data.DataColumn("NAZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.name2Column = new global::System.Data.DataColumn("NAZ_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.name2Column);
                this.addressLine1Column = new global::System.Data.DataColumn("ADR_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.addressLine1Column);
                this.addressLine2Column = new global::System.Data.DataColumn("ADR_K", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.addressLine2Column);
                this.addressLine3Column = new global::System.Data.DataColumn("ADR_U", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.addressLine3Column);
                this.phoneColumn = new global::System.Data.DataColumn("TEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.phoneColumn);
                this.faxColumn = new global::System.Data.DataColumn("FAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.faxColumn);
                this.emailColumn = new global::System.Data.DataColumn("MAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.emailColumn);
                this.websiteColumn = new global::System.Data.DataColumn("WWW", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.websiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FIRRow NewFIRRow() {
                return ((FIRRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FIRRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FIRRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new FIRRowChangeEvent(((FIRRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new FIRRowChangeEvent(((FIRRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
