#pragma warning disable 1591

namespace FenleTor.dataset {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GenGruKrit : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeClass() {
            this.DataSetName = "GenGruKrit";
            this.Prefix = "";
            this.Namespace = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.criteriaTable = new GenGruKritTableDataTable();
            base.Tables.Add(this.criteriaTable);
            this.aoCNTautrM = new GenGruKritValTableDataTable();
            base.Tables.Add(this.aoCNTautrM);
            this.h7MNotXT0u = new GenGruKritArtTableDataTable();
            base.Tables.Add(this.h7MNotXT0u);
            this.articleRelation = new global::System.Data.DataRelation("FK_Gen_GenGruKrit_GenGruKritVal", new global::System.Data.DataColumn[] {
                        this.criteriaTable.idColumn}, new global::System.Data.DataColumn[] {
                        this.aoCNTautrM.id_ggkColumn}, false);
            this.Relations.Add(this.articleRelation);
            this.middleToLeafRelation = new global::System.Data.DataRelation("FK_GenGruKrit_GenGruKritArt", new global::System.Data.DataColumn[] {
                        this.aoCNTautrM.id_kritColumn}, new global::System.Data.DataColumn[] {
                        this.h7MNotXT0u.id_krit_ggkvColumn}, false);
            this.Relations.Add(this.middleToLeafRelation);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ShouldSerializeTables2() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ShouldSerializeRelations2() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ShouldSerializeSchema() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnTablesChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GenGruKrit ds = new GenGruKrit();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginDataSetInit(object s) {
            ((global::System.Data.DataSet)(s)).BeginInit();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object s) {
            return ((global::System.Data.DataSet)(s)).Tables;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTablesChangedHandler(object s, object h) {
            ((global::System.Data.DataTableCollection)(s)).CollectionChanged += ((global::System.ComponentModel.CollectionChangeEventHandler)(h));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRelations(object s) {
            return ((global::System.Data.DataSet)(s)).Relations;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRelationsChangedHandler(object s, object h) {
            ((global::System.Data.DataRelationCollection)(s)).CollectionChanged += ((global::System.ComponentModel.CollectionChangeEventHandler)(h));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndDataSetInit(object s) {
            ((global::System.Data.DataSet)(s)).EndInit();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckBinarySerialized(object s, object info, global::System.Runtime.Serialization.StreamingContext context) {
            return ((GenGruKrit)(s)).IsBinarySerialized(((global::System.Runtime.Serialization.SerializationInfo)(info)), context);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Type TypeFromHandle(global::System.RuntimeTypeHandle t) {
            return global::System.Type.GetTypeFromHandle(t);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSerializedValue(object obj, object info, global::System.Type type) {
            return ((global::System.Runtime.Serialization.SerializationInfo)(obj)).GetValue(((string)(info)), type);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Data.SchemaSerializationMode DetermineSerializationMode(object schemaSerializationModeProperty, object info, global::System.Runtime.Serialization.StreamingContext context) {
            return ((GenGruKrit)(schemaSerializationModeProperty)).DetermineSchemaSerializationMode(((global::System.Runtime.Serialization.SerializationInfo)(info)), context);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadDataSetSchema(object schemaSerializationModeProperty, object reader) {
            ((global::System.Data.DataSet)(schemaSerializationModeProperty)).ReadXmlSchema(((global::System.Xml.XmlReader)(reader)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableCollection(object s) {
            return ((global::System.Data.DataSet)(s)).Tables;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableByName(object c, object s) {
            return ((global::System.Data.DataTableCollection)(c))[((string)(s))];
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTable(object c, object t) {
            ((global::System.Data.DataTableCollection)(c)).Add(((global::System.Data.DataTable)(t)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataSetName(object s) {
            return ((global::System.Data.DataSet)(s)).DataSetName;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSetName(object s, object v) {
            ((global::System.Data.DataSet)(s)).DataSetName = ((string)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrefix(object s) {
            return ((global::System.Data.DataSet)(s)).Prefix;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPrefix(object s, object v) {
            ((global::System.Data.DataSet)(s)).Prefix = ((string)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNamespaceName(object s) {
            return ((global::System.Data.DataSet)(s)).Namespace;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNamespaceName(object s, object v) {
            ((global::System.Data.DataSet)(s)).Namespace = ((string)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLocale(object s) {
            return ((global::System.Data.DataSet)(s)).Locale;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocale(object s, object v) {
            ((global::System.Data.DataSet)(s)).Locale = ((global::System.Globalization.CultureInfo)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetCaseSensitive(object s) {
            return ((global::System.Data.DataSet)(s)).CaseSensitive;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCaseSensitive(object s, bool v) {
            ((global::System.Data.DataSet)(s)).CaseSensitive = ((bool)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetEnforceConstraints(object s) {
            return ((global::System.Data.DataSet)(s)).EnforceConstraints;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnforceConstraints(object s, bool v) {
            ((global::System.Data.DataSet)(s)).EnforceConstraints = ((bool)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MergeDataSet(object s, object o, bool b, global::System.Data.MissingSchemaAction ms) {
            ((global::System.Data.DataSet)(s)).Merge(((global::System.Data.DataSet)(o)), b, ms);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReadSchemaFromReader(object s, object r) {
            ((global::System.Data.DataSet)(s)).ReadXmlSchema(((global::System.Xml.XmlReader)(r)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetSerializationData2(object s, object i, global::System.Runtime.Serialization.StreamingContext ctx) {
            ((GenGruKrit)(s)).GetSerializationData(((global::System.Runtime.Serialization.SerializationInfo)(i)), ctx);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloneDataSet(object s) {
            return ((global::System.Data.DataSet)(s)).Clone();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeInitVars(object s) {
            ((GenGruKrit)(s)).InitVars();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Data.SchemaSerializationMode GetSchemaSerializationMode(object s) {
            return ((global::System.Data.DataSet)(s)).SchemaSerializationMode;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSchemaSerializationMode(object s, global::System.Data.SchemaSerializationMode v) {
            ((global::System.Data.DataSet)(s)).SchemaSerializationMode = ((global::System.Data.SchemaSerializationMode)(v));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Data.SchemaSerializationMode DetermineSchemaSerializationModeFromReader(object s, object r) {
            return ((GenGruKrit)(s)).DetermineSchemaSerializationMode(((global::System.Xml.XmlReader)(r)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResetDataSet(object s) {
            ((global::System.Data.DataSet)(s)).Reset();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Data.XmlReadMode ReadXmlData(object s, object r) {
            return ((global::System.Data.DataSet)(s)).ReadXml(((global::System.Xml.XmlReader)(r)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Data.XmlReadMode ReadXmlDataAlt(object s, object r) {
            return ((global::System.Data.DataSet)(s)).ReadXml(((global::System.Xml.XmlReader)(r)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteXmlSchema2(object s, object w) {
            ((global::System.Data.DataSet)(s)).WriteXmlSchema(((global::System.Xml.XmlWriter)(w)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStreamPosition(object s, long p) {
            ((global::System.IO.Stream)(s)).Position = p;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadSchemaFile(object reader, object h) {
            return global::System.Xml.Schema.XmlSchema.Read(((global::System.Xml.XmlReader)(reader)), ((global::System.Xml.Schema.ValidationEventHandler)(h)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitRootTableVars(object s) {
            ((GenGruKritTableDataTable)(s)).InitColumns();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitMiddleTableVars(object s) {
            ((GenGruKritValTableDataTable)(s)).InitVars();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitLeafTableVars(object s) {
            ((GenGruKritArtTableDataTable)(s)).InitColumns();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRelationByName(object c, object s) {
            return ((global::System.Data.DataRelationCollection)(c))[((string)(s))];
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRootIdColumn(object r) {
            return ((GenGruKritTableDataTable)(r)).idColumn;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMiddleIdGgkColumn(object r) {
            return ((GenGruKritValTableDataTable)(r)).id_ggkColumn;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRelation(object r, object relation) {
            ((global::System.Data.DataRelationCollection)(r)).Add(((global::System.Data.DataRelation)(relation)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMiddleIdKritColumn(object r) {
            return ((GenGruKritValTableDataTable)(r)).id_kritColumn;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLeafIdKritGgkvColumn(object r) {
            return ((GenGruKritArtTableDataTable)(r)).id_krit_ggkvColumn;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.ComponentModel.CollectionChangeAction GetCollectionChangeAction(object action) {
            return ((global::System.ComponentModel.CollectionChangeEventArgs)(action)).Action;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSchemaSerializable2(object s) {
            return ((GenGruKrit)(s)).GetSchemaSerializable();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddSchema(object spObj, object schema) {
            return ((global::System.Xml.Schema.XmlSchemaSet)(spObj)).Add(((global::System.Xml.Schema.XmlSchema)(schema)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnyNamespace(object sscObj, object value) {
            ((global::System.Xml.Schema.XmlSchemaAny)(sscObj)).Namespace = ((string)(value));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGroupItems(object sObj) {
            return ((global::System.Xml.Schema.XmlSchemaGroupBase)(sObj)).Items;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddSchemaObject(object sObj, object schemaSymObj) {
            return ((global::System.Xml.Schema.XmlSchemaObjectCollection)(sObj)).Add(((global::System.Xml.Schema.XmlSchemaObject)(schemaSymObj)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParticle(object ctObj, object value) {
            ((global::System.Xml.Schema.XmlSchemaComplexType)(ctObj)).Particle = ((global::System.Xml.Schema.XmlSchemaParticle)(value));
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GenGruKritTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumnBacking;

            private global::System.Data.DataColumn idDataColumn;
            
            private global::System.Data.DataColumn extraColumnBacking;
            
            private GenGruKritTableRowChangeEventHandler rowChangedHandler;
            
            private GenGruKritTableRowChangeEventHandler rowChangedHandler2;
            
            private GenGruKritTableRowChangeEventHandler rowDeletedHandler2;
            
            private GenGruKritTableRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
