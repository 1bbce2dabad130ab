/*
 * Defines a typed DataSet holding three tables chained by two relations: root table id to value
 * table id_ggk, and value table id_krit to art table id_krit_ggkv. InitializeClass builds that
 * schema, and GetTypedDataSetSchema publishes it as XML Schema. A long set of internal static
 * helpers takes untyped object arguments, casts them to the DataSet, table, collection or schema
 * type they expect, and forwards one call, so a wrong argument type fails with
 * InvalidCastException. The nested table class sets its name and then builds its columns between
 * BeginInit and EndInit.
 */
#pragma warning disable 1591

namespace FenleTor.dataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GenGruKrit : global::System.Data.DataSet {

        /// <summary>
        /// Builds the schema in a set order: the three tables go into Tables first, because
        /// DataRelationCollection.Add rejects a relation whose columns belong to tables outside
        /// this DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeClass() {
            this.DataSetName = "GenGruKrit";
            this.Prefix = "";
            this.Namespace = "";
            // Constraints are checked on every edit. The relations below add no key constraints,
            // so this covers only constraints that the tables define themselves.
            this.EnforceConstraints = true;
            // IncludeSchema writes the full schema along with the data when the DataSet is
            // serialized, so a reader can rebuild the tables without this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGenGruKritTable = new GenGruKritTableDataTable();
            base.Tables.Add(this.tableGenGruKritTable);
            this.tableGenGruKritValTable = new GenGruKritValTableDataTable();
            base.Tables.Add(this.tableGenGruKritValTable);
            this.tableGenGruKritArtTable = new GenGruKritArtTableDataTable();
            base.Tables.Add(this.tableGenGruKritArtTable);
            // The final false argument means no UniqueConstraint on the root id and no
            // ForeignKeyConstraint on id_ggk. Value rows may carry an id_ggk with no matching root
            // row, and GetChildRows then simply finds nothing for it.
            this.relationFK_Gen_GenGruKrit_GenGruKritVal = new global::System.Data.DataRelation("FK_Gen_GenGruKrit_GenGruKritVal", new global::System.Data.DataColumn[] {
                        this.tableGenGruKritTable.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGenGruKritValTable.id_ggkColumn}, false);
            this.Relations.Add(this.relationFK_Gen_GenGruKrit_GenGruKritVal);
            // The middle table acts as parent here: art rows link to a value row through
            // id_krit_ggkv, completing the chain root to value to art. As with the first relation,
            // no constraints are created.
            this.relationFK_GenGruKrit_GenGruKritArt = new global::System.Data.DataRelation("FK_GenGruKrit_GenGruKritArt", new global::System.Data.DataColumn[] {
                        this.tableGenGruKritValTable.id_kritColumn}, new global::System.Data.DataColumn[] {
                        this.tableGenGruKritArtTable.id_krit_ggkvColumn}, false);
            this.Relations.Add(this.relationFK_GenGruKrit_GenGruKritArt);
        }

        /// <summary>
        /// These three methods each return a constant false and read no state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTables2() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRelations2() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSchema() {
            return false;
        }

        /// <summary>
        /// Only a Remove action re-runs InitVars. Add and Refresh notifications pass through
        /// without any effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void OnTablesChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Builds a throwaway instance just to read its schema. The schema is added to the caller's
        /// set, and the returned complex type holds a single xs:any wildcard limited to this
        /// DataSet's namespace, so the content is validated against the added schema and not
        /// inline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GenGruKrit ds = new GenGruKrit();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The schema must already be in xs when the wildcard is used, because the wildcard
            // only points into the namespace and holds no element definitions of its own.
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// BeginInit and the matching EndInit below bracket a batch of setup. Calls between them
        /// should not be treated as finished until EndInit runs.
        /// </summary>
        internal static void BeginDataSetInit(object dataSet) {
            ((global::System.Data.DataSet)(dataSet)).BeginInit();
        }
        
        /// <summary>
        /// Returns the same collection as GetTableCollection, typed as object.
        /// </summary>
        internal static object GetTables(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Tables;
        }
        
        /// <summary>
        /// Subscribes the handler to table add and remove events. Combined with OnTablesChanged,
        /// this lets a removal trigger InitVars.
        /// </summary>
        internal static void AddTablesChangedHandler(object tables, object handler) {
            ((global::System.Data.DataTableCollection)(tables)).CollectionChanged += ((global::System.ComponentModel.CollectionChangeEventHandler)(handler));
        }
        
        internal static object GetRelations(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Relations;
        }
        
        internal static void AddRelationsChangedHandler(object relations, object handler) {
            ((global::System.Data.DataRelationCollection)(relations)).CollectionChanged += ((global::System.ComponentModel.CollectionChangeEventHandler)(handler));
        }
        
        internal static void EndDataSetInit(object dataSet) {
            ((global::System.Data.DataSet)(dataSet)).EndInit();
        }
        
        /// <summary>
        /// IsBinarySerialized is protected on DataSet. This same-assembly wrapper exposes it and
        /// reports whether the serialization info holds binary-format data.
        /// </summary>
        internal static bool CheckBinarySerialized(object dataSet, object info, global::System.Runtime.Serialization.StreamingContext context) {
            return ((GenGruKrit)(dataSet)).IsBinarySerialized(((global::System.Runtime.Serialization.SerializationInfo)(info)), context);
        }
        
        internal static global::System.Type TypeFromHandle(global::System.RuntimeTypeHandle handle) {
            return global::System.Type.GetTypeFromHandle(handle);
        }
        
        /// <summary>
        /// SerializationInfo.GetValue throws if no entry has that name, and it converts the stored
        /// value to the requested type.
        /// </summary>
        internal static object GetSerializedValue(object info, object name, global::System.Type type) {
            return ((global::System.Runtime.Serialization.SerializationInfo)(info)).GetValue(((string)(name)), type);
        }
        
        /// <summary>
        /// Wraps the protected DetermineSchemaSerializationMode overload that reads from
        /// SerializationInfo. The result tells a deserializing constructor whether the stored
        /// schema must be read.
        /// </summary>
        internal static global::System.Data.SchemaSerializationMode DetermineSerializationMode(object dataSet, object info, global::System.Runtime.Serialization.StreamingContext context) {
            return ((GenGruKrit)(dataSet)).DetermineSchemaSerializationMode(((global::System.Runtime.Serialization.SerializationInfo)(info)), context);
        }
        
        /// <summary>
        /// Makes the same ReadXmlSchema call as ReadSchemaFromReader further down.
        /// </summary>
        internal static void ReadDataSetSchema(object dataSet, object reader) {
            ((global::System.Data.DataSet)(dataSet)).ReadXmlSchema(((global::System.Xml.XmlReader)(reader)));
        }
        
        internal static object GetTableCollection(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Tables;
        }
        
        /// <summary>
        /// The DataTableCollection string indexer returns null when no table has that name, so
        /// callers must check the result.
        /// </summary>
        internal static object GetTableByName(object tables, object name) {
            return ((global::System.Data.DataTableCollection)(tables))[((string)(name))];
        }
        
        internal static void AddTable(object tables, object table) {
            ((global::System.Data.DataTableCollection)(tables)).Add(((global::System.Data.DataTable)(table)));
        }
        
        internal static object GetDataSetName(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).DataSetName;
        }
        
        /// <summary>
        /// The name is cast to string, so a null passed in arrives as null.
        /// </summary>
        internal static void SetDataSetName(object dataSet, object name) {
            ((global::System.Data.DataSet)(dataSet)).DataSetName = ((string)(name));
        }
        
        internal static object GetPrefix(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Prefix;
        }
        
        internal static void SetPrefix(object dataSet, object prefix) {
            ((global::System.Data.DataSet)(dataSet)).Prefix = ((string)(prefix));
        }
        
        internal static object GetNamespaceName(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Namespace;
        }
        
        internal static void SetNamespaceName(object dataSet, object namespaceName) {
            ((global::System.Data.DataSet)(dataSet)).Namespace = ((string)(namespaceName));
        }
        
        internal static object GetLocale(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Locale;
        }
        
        /// <summary>
        /// The locale drives culture-sensitive comparison and sorting in the tables. A
        /// non-CultureInfo argument throws InvalidCastException.
        /// </summary>
        internal static void SetLocale(object dataSet, object locale) {
            ((global::System.Data.DataSet)(dataSet)).Locale = ((global::System.Globalization.CultureInfo)(locale));
        }
        
        internal static bool GetCaseSensitive(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).CaseSensitive;
        }
        
        /// <summary>
        /// With caseSensitive false, string comparisons in Select, sorting and filtering ignore
        /// case.
        /// </summary>
        internal static void SetCaseSensitive(object dataSet, bool caseSensitive) {
            ((global::System.Data.DataSet)(dataSet)).CaseSensitive = caseSensitive;
        }
        
        internal static bool GetEnforceConstraints(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).EnforceConstraints;
        }
        
        /// <summary>
        /// Turning constraints off allows bulk loads that pass through invalid states. Switching
        /// them back on throws ConstraintException if any row then breaks a constraint.
        /// </summary>
        internal static void SetEnforceConstraints(object dataSet, bool enforceConstraints) {
            ((global::System.Data.DataSet)(dataSet)).EnforceConstraints = enforceConstraints;
        }
        
        /// <summary>
        /// With preserveChanges true, the current values of matching rows in the target are kept.
        /// missingSchemaAction decides whether tables and columns present only in the other DataSet
        /// are added, ignored or cause an error.
        /// </summary>
        internal static void MergeDataSet(object dataSet, object other, bool preserveChanges, global::System.Data.MissingSchemaAction missingSchemaAction) {
            ((global::System.Data.DataSet)(dataSet)).Merge(((global::System.Data.DataSet)(other)), preserveChanges, missingSchemaAction);
        }
        
        internal static void ReadSchemaFromReader(object dataSet, object reader) {
            ((global::System.Data.DataSet)(dataSet)).ReadXmlSchema(((global::System.Xml.XmlReader)(reader)));
        }
        
        /// <summary>
        /// Wraps the protected GetSerializationData, which fills this DataSet's data from the
        /// serialization info.
        /// </summary>
        internal static void InvokeGetSerializationData(object dataSet, object info, global::System.Runtime.Serialization.StreamingContext context) {
            ((GenGruKrit)(dataSet)).GetSerializationData(((global::System.Runtime.Serialization.SerializationInfo)(info)), context);
        }
        
        /// <summary>
        /// DataSet.Clone copies structure only: tables, columns, relations and constraints come
        /// across without any rows.
        /// </summary>
        internal static object CloneDataSet(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).Clone();
        }
        
        internal static void InvokeInitVars(object dataSet) {
            ((GenGruKrit)(dataSet)).InitVars();
        }
        
        /// <summary>
        /// These get and set the mode that decides whether the schema is written during
        /// serialization.
        /// </summary>
        internal static global::System.Data.SchemaSerializationMode GetSchemaSerializationMode(object dataSet) {
            return ((global::System.Data.DataSet)(dataSet)).SchemaSerializationMode;
        }
        
        internal static void SetSchemaSerializationMode(object dataSet, global::System.Data.SchemaSerializationMode mode) {
            ((global::System.Data.DataSet)(dataSet)).SchemaSerializationMode = mode;
        }
        
        /// <summary>
        /// Uses the XmlReader overload of the protected DetermineSchemaSerializationMode, not the
        /// SerializationInfo overload wrapped above.
        /// </summary>
        internal static global::System.Data.SchemaSerializationMode DetermineSchemaSerializationModeFromReader(object dataSet, object reader) {
            return ((GenGruKrit)(dataSet)).DetermineSchemaSerializationMode(((global::System.Xml.XmlReader)(reader)));
        }
        
        /// <summary>
        /// Reset returns the DataSet to its initial state, which removes tables and relations. Any
        /// cached table references then no longer point at live tables.
        /// </summary>
        internal static void ResetDataSet(object dataSet) {
            ((global::System.Data.DataSet)(dataSet)).Reset();
        }
        
        /// <summary>
        /// This and ReadXmlDataAlt make the identical ReadXml call. The returned XmlReadMode
        /// reports how the content was read.
        /// </summary>
        internal static global::System.Data.XmlReadMode ReadXmlData(object dataSet, object reader) {
            return ((global::System.Data.DataSet)(dataSet)).ReadXml(((global::System.Xml.XmlReader)(reader)));
        }
        
        internal static global::System.Data.XmlReadMode ReadXmlDataAlt(object dataSet, object reader) {
            return ((global::System.Data.DataSet)(dataSet)).ReadXml(((global::System.Xml.XmlReader)(reader)));
        }
        
        internal static void WriteSchemaToWriter(object dataSet, object writer) {
            ((global::System.Data.DataSet)(dataSet)).WriteXmlSchema(((global::System.Xml.XmlWriter)(writer)));
        }
        
        /// <summary>
        /// Setting Position throws NotSupportedException on a stream that cannot seek.
        /// </summary>
        internal static void SetStreamPosition(object stream, long position) {
            ((global::System.IO.Stream)(stream)).Position = position;
        }
        
        /// <summary>
        /// XmlSchema.Read reports schema errors through the handler. With a null handler, errors
        /// throw instead.
        /// </summary>
        internal static object ReadSchemaFile(object reader, object handler) {
            return global::System.Xml.Schema.XmlSchema.Read(((global::System.Xml.XmlReader)(reader)), ((global::System.Xml.Schema.ValidationEventHandler)(handler)));
        }
        
        /// <summary>
        /// These three cast to the root, middle or leaf table type respectively and run that
        /// table's setup method. Passing the wrong table type throws InvalidCastException.
        /// </summary>
        internal static void InitRootTableVars(object table) {
            ((GenGruKritTableDataTable)(table)).InitColumns();
        }
        
        internal static void InitMiddleTableVars(object table) {
            ((GenGruKritValTableDataTable)(table)).InitVars();
        }
        
        internal static void InitLeafTableVars(object table) {
            ((GenGruKritArtTableDataTable)(table)).InitColumns();
        }
        
        /// <summary>
        /// The DataRelationCollection string indexer returns null when no relation has that name.
        /// </summary>
        internal static object GetRelationByName(object relations, object name) {
            return ((global::System.Data.DataRelationCollection)(relations))[((string)(name))];
        }
        
        /// <summary>
        /// These four return the columns that the two relations join on: root id and value id_ggk
        /// for the first, value id_krit and art id_krit_ggkv for the second.
        /// </summary>
        internal static object GetRootIdColumn(object table) {
            return ((GenGruKritTableDataTable)(table)).idColumn;
        }
        
        internal static object GetMiddleIdGgkColumn(object table) {
            return ((GenGruKritValTableDataTable)(table)).id_ggkColumn;
        }
        
        internal static void AddRelation(object relations, object relation) {
            ((global::System.Data.DataRelationCollection)(relations)).Add(((global::System.Data.DataRelation)(relation)));
        }
        
        internal static object GetMiddleIdKritColumn(object table) {
            return ((GenGruKritValTableDataTable)(table)).id_kritColumn;
        }
        
        internal static object GetLeafIdKritGgkvColumn(object table) {
            return ((GenGruKritArtTableDataTable)(table)).id_krit_ggkvColumn;
        }
        
        internal static global::System.ComponentModel.CollectionChangeAction GetCollectionChangeAction(object args) {
            return ((global::System.ComponentModel.CollectionChangeEventArgs)(args)).Action;
        }
        
        internal static object InvokeGetSchemaSerializable(object dataSet) {
            return ((GenGruKrit)(dataSet)).GetSchemaSerializable();
        }
        
        /// <summary>
        /// XmlSchemaSet.Add returns the schema as held in the set, which can differ from the one
        /// passed in when an equivalent schema is already present.
        /// </summary>
        internal static object AddSchema(object schemaSet, object schema) {
            return ((global::System.Xml.Schema.XmlSchemaSet)(schemaSet)).Add(((global::System.Xml.Schema.XmlSchema)(schema)));
        }
        
        internal static void SetAnyNamespace(object any, object namespaceName) {
            ((global::System.Xml.Schema.XmlSchemaAny)(any)).Namespace = ((string)(namespaceName));
        }
        
        internal static object GetGroupItems(object group) {
            return ((global::System.Xml.Schema.XmlSchemaGroupBase)(group)).Items;
        }
        
        /// <summary>
        /// Returns the index where the item was placed in the collection.
        /// </summary>
        internal static int AddSchemaObject(object items, object item) {
            return ((global::System.Xml.Schema.XmlSchemaObjectCollection)(items)).Add(((global::System.Xml.Schema.XmlSchemaObject)(item)));
        }
        
        internal static void SetParticle(object type, object particle) {
            ((global::System.Xml.Schema.XmlSchemaComplexType)(type)).Particle = ((global::System.Xml.Schema.XmlSchemaParticle)(particle));
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GenGruKritTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Columns of the root table. idColumnField and idDataColumn are separate fields, so
            /// code that reads one never sees what was assigned to the other.
            /// </summary>
            private global::System.Data.DataColumn idColumnField;

            private global::System.Data.DataColumn idDataColumn;
            
            private global::System.Data.DataColumn nazwaColumnField;
            
            /// <summary>
            /// These four fields hold subscribers of the table's typed change and delete events.
            /// Each stays null until a handler is attached.
            /// </summary>
            private GenGruKritTableRowChangeEventHandler rowChangedHandler;
            
            private GenGruKritTableRowChangeEventHandler rowChangingHandler;
            
            private GenGruKritTableRowChangeEventHandler rowDeletingHandler;
            
            private GenGruKritTableRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// TableName is set before BeginInit so that InitClass builds its columns under the
            /// final name. EndInit then completes any setup that BeginInit held back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenGruKritTableDataTable() {
                this.TableName = "GenGruKritTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
