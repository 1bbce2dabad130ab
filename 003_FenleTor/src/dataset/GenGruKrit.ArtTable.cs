/*
 * A typed DataTable nested in the GenGruKrit DataSet holds four int columns (arttypid, kritid,
 * artid, id_krit_ggkv), and its rows are GenGruKritArtTableRow objects. The column properties
 * return cached DataColumn fields; InitColumns re-reads these by name after deserialization or
 * Clone so they point at the table's real columns. NewRow goes through NewRowFromBuilder, so every
 * row it creates is typed and the casts in the indexer, add and event code succeed. Each row-event
 * override runs the base DataTable logic first, then raises a matching typed event.
 * GetTypedTableSchema describes the table for XML schema consumers, and the static helpers accept
 * any object and cast it to DataTable.
 */
namespace FenleTor.dataset {
	public partial class GenGruKrit : global::System.Data.DataSet {
		public partial class GenGruKritArtTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
			/// <summary>
			/// The base constructor restores columns and rows from the serialized data, but the
			/// cached column fields are not part of that data. InitColumns must follow, or the
			/// column properties would stay unset.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected GenGruKritArtTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitColumns();
			}
			
			/// <summary>
			/// Returns the field set by CreateColumns or InitColumns. It is null if InitColumns ran
			/// on a table with no column named "arttypid".
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn arttypidColumn {
				get {
					return this.arttypidColumnField;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn kritidColumn {
				get {
					return this.kritidColumnField;
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn artidColumn {
				get {
					return this.artidColumnField;
				}
			}
			
			/// <summary>
			/// The backing field is named idKritGgkvColumnField. This column is the only one filled
			/// from a parent GenGruKritValTableRow in the add overload below.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn id_krit_ggkvColumn {
				get {
					return this.idKritGgkvColumnField;
				}
			}
			
			/// <summary>
			/// Rows.Count also counts rows marked Deleted until AcceptChanges removes them, so it
			/// can exceed the number of live rows.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			/// <summary>
			/// Casting to the typed row is safe because NewRowFromBuilder builds every row. An
			/// index outside 0..Count-1 throws from DataRowCollection.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GenGruKritArtTableRow this[int index] {
				get {
					return ((GenGruKritArtTableRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Looks each column up by name. DataColumnCollection returns null for an absent name,
			/// so a renamed or missing column leaves its field null rather than throwing.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitColumns() {
				this.arttypidColumnField = base.Columns["arttypid"];
				this.kritidColumnField = base.Columns["kritid"];
				this.artidColumnField = base.Columns["artid"];
				this.idKritGgkvColumnField = base.Columns["id_krit_ggkv"];
			}
			
			/// <summary>
			/// Synchronized add and remove accessors lock on the table instance, so concurrent
			/// subscribers don't lose each other's handlers. Delegate.Remove of a handler that was
			/// never added leaves the list unchanged.
			/// </summary>
			public event GenGruKritArtTableRowChangeEventHandler GenGruKritArtTableRowChanging {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowChangingHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
				}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowChangingHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
				}
			}
			
			public event GenGruKritArtTableRowChangeEventHandler GenGruKritArtTableRowChanged {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowChangedHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
				}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowChangedHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
				}
			}
			
			public event GenGruKritArtTableRowChangeEventHandler GenGruKritArtTableRowDeleting {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowDeletingHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
				}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowDeletingHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
				}
			}
			
			public event GenGruKritArtTableRowChangeEventHandler GenGruKritArtTableRowDeleted {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.rowDeletedHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
				}
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.rowDeletedHandler = ((GenGruKritArtTableRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
				}
			}
			
			/// <summary>
			/// The row should come from NewGenGruKritArtTableRow on this table. Rows.Add throws if
			/// the row already belongs to a table.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddGenGruKritArtTableRow(GenGruKritArtTableRow row) {
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Values go into ItemArray in column order, so the array order must match
			/// CreateColumns. For example, (2, 5, 9, parent whose first item is 7) gives
			/// arttypid=2, kritid=5, artid=9, id_krit_ggkv=7. A null parent passes null for
			/// id_krit_ggkv, which means no value is given for that column.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GenGruKritArtTableRow AddGenGruKritArtTableRow(int arttypid, int kritid, int artid, GenGruKritValTableRow parentGenGruKritValTableRowByGenGruKritValTable_GenGruKritArtTable) {
				GenGruKritArtTableRow rowGenGruKritArtTableRow = ((GenGruKritArtTableRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						arttypid,
						kritid,
						artid,
						(parentGenGruKritValTableRowByGenGruKritValTable_GenGruKritArtTable != null ? parentGenGruKritValTableRowByGenGruKritValTable_GenGruKritArtTable[0] : null)};
				rowGenGruKritArtTableRow.ItemArray = columnValuesArray;
				// Adding the row raises the RowChanging and RowChanged events with the Add action,
				// which reach the typed events below.
				this.Rows.Add(rowGenGruKritArtTableRow);
				return rowGenGruKritArtTableRow;
			}
			
			/// <summary>
			/// The enumerator yields DataRow objects typed as object, so a foreach over the table
			/// needs a cast to GenGruKritArtTableRow.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				// base.Clone copies the schema without data and gets its instance from
				// CreateInstance, which is why this cast to the typed table holds. InitColumns
				// then points the copy's cached fields at the copy's own columns.
				GenGruKritArtTableDataTable cln = ((GenGruKritArtTableDataTable)(base.Clone()));
				cln.InitColumns();
				return cln;
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new GenGruKritArtTableDataTable();
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void CreateColumns() {
				this.arttypidColumnField = new global::System.Data.DataColumn("arttypid", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.arttypidColumnField);
				this.kritidColumnField = new global::System.Data.DataColumn("kritid", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.kritidColumnField);
				this.artidColumnField = new global::System.Data.DataColumn("artid", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.artidColumnField);
				this.idKritGgkvColumnField = new global::System.Data.DataColumn("id_krit_ggkv", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.idKritGgkvColumnField);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GenGruKritArtTableRow NewGenGruKritArtTableRow() {
				return ((GenGruKritArtTableRow)(this.NewRow()));
			}
			
			/// <summary>
			/// DataTable calls this from NewRow, which makes this the single place where typed rows
			/// are made.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new GenGruKritArtTableRow(builder);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType() {
				return typeof(GenGruKritArtTableRow);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.rowChangedHandler != null)) {
					this.rowChangedHandler(this, new GenGruKritArtTableRowChangeEvent(((GenGruKritArtTableRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.rowChangingHandler != null)) {
					this.rowChangingHandler(this, new GenGruKritArtTableRowChangeEvent(((GenGruKritArtTableRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.rowDeletedHandler != null)) {
					this.rowDeletedHandler(this, new GenGruKritArtTableRowChangeEvent(((GenGruKritArtTableRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.rowDeletingHandler != null)) {
					this.rowDeletingHandler(this, new GenGruKritArtTableRowChangeEvent(((GenGruKritArtTableRow)(e.Row)), e.Action));
				}
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveGenGruKritArtTableRow(GenGruKritArtTableRow row) {
				this.Rows.Remove(row);
			}
			
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				GenGruKrit ds = new GenGruKrit();
				xs.Add(ds.GetSchemaSerializable());
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "GenGruKritArtTableDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				return type;
			}
			
			/// <summary>
			/// These helpers take object and cast it to DataTable, so a non-table argument throws
			/// InvalidCastException. SetTableName also needs name to be a string or null.
			/// </summary>
			internal static void SetTableName(object table, object name) {
				((global::System.Data.DataTable)(table)).TableName = ((string)(name));
			}
			
			/// <summary>
			/// Must be paired with EndTableInit on the same table, because DataTable defers some
			/// setup until EndInit.
			/// </summary>
			internal static void BeginTableInit(object table) {
				((global::System.Data.DataTable)(table)).BeginInit();
			}
			
			internal static void EndTableInit(object table) {
				((global::System.Data.DataTable)(table)).EndInit();
			}
			
			internal static object GetTableName(object table) {
				return ((global::System.Data.DataTable)(table)).TableName;
			}
			
			/// <summary>
			/// Returns the table's CaseSensitive setting, which governs string comparisons in its
			/// sorting, searching and filtering.
			/// </summary>
			internal static bool GetCaseSensitive(object table) {
				return ((global::System.Data.DataTable)(table)).CaseSensitive;
			}
			
			/// <summary>
			/// Returns null when the table has not been added to a DataSet.
			/// </summary>
			internal static object GetDataSet(object table) {
				return ((global::System.Data.DataTable)(table)).DataSet;
			}
		}
	}
}
