#pragma warning disable 1591

namespace FenleTor.dataset {
    
    
    public partial class GenGruKrit {
        
        public partial class GenGruKritValTableDataTable {
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GenGruKrit ds = new GenGruKrit();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::Resources.StringTable.GetString(1942);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::Resources.StringTable.GetString(2010);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::Resources.StringTable.GetString(2096);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::Resources.StringTable.GetString(2118);
                attribute2.FixedValue = global::Resources.StringTable.GetString(2200);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }

            internal static void SetTableName(object table, object name) {
                ((global::System.Data.DataTable)(table)).TableName = ((string)(name));
            }

            internal static void BeginTableInit(object table) {
                ((global::System.Data.DataTable)(table)).BeginInit();
            }

            internal static void EndTableInit(object table) {
                ((global::System.Data.DataTable)(table)).EndInit();
            }

            internal static object GetTableName(object table) {
                return ((global::System.Data.DataTable)(table)).TableName;
            }

            internal static bool GetCaseSensitive(object table) {
                return ((global::System.Data.DataTable)(table)).CaseSensitive;
            }

            internal static object GetDataSet(object table) {
                return ((global::System.Data.DataTable)(table)).DataSet;
            }

            internal static bool GetDataSetCaseSensitive(object dataSet) {
                return ((global::System.Data.DataSet)(dataSet)).CaseSensitive;
            }

            internal static void SetCaseSensitive(object table, bool caseSensitive) {
                ((global::System.Data.DataTable)(table)).CaseSensitive = caseSensitive;
            }

            internal static object GetLocale(object table) {
                return ((global::System.Data.DataTable)(table)).Locale;
            }

            internal static object GetDataSetLocale(object dataSet) {
                return ((global::System.Data.DataSet)(dataSet)).Locale;
            }

            internal static bool NotEqualStrings(object a, object b) {
                return ((string)(a)) != ((string)(b));
            }

            internal static void SetLocale(object table, object locale) {
                ((global::System.Data.DataTable)(table)).Locale = ((global::System.Globalization.CultureInfo)(locale));
            }

            internal static object GetNamespace(object table) {
                return ((global::System.Data.DataTable)(table)).Namespace;
            }

            internal static object GetDataSetNamespace(object dataSet) {
                return ((global::System.Data.DataSet)(dataSet)).Namespace;
            }

            internal static void SetNamespace(object table, object namespaceName) {
                ((global::System.Data.DataTable)(table)).Namespace = ((string)(namespaceName));
            }

            internal static object GetPrefix(object table) {
                return ((global::System.Data.DataTable)(table)).Prefix;
            }

            internal static void SetPrefix(object table, object prefix) {
                ((global::System.Data.DataTable)(table)).Prefix = ((string)(prefix));
            }

            internal static int GetMinimumCapacity(object table) {
                return ((global::System.Data.DataTable)(table)).MinimumCapacity;
            }

            internal static void SetMinimumCapacity(object table, int capacity) {
                ((global::System.Data.DataTable)(table)).MinimumCapacity = capacity;
            }

            internal static object GetRows(object table) {
                return ((global::System.Data.DataTable)(table)).Rows;
            }

            internal static int GetRowCount(object collection) {
                return ((global::System.Data.InternalDataCollectionBase)(collection)).Count;
            }

            internal static object GetRowAt(object rows, int index) {
                return ((global::System.Data.DataRowCollection)(rows))[index];
            }

            internal static object CombineDelegates(object a, object b) {
                return global::System.Delegate.Combine(((global::System.Delegate)(a)), ((global::System.Delegate)(b)));
            }

            internal static object RemoveDelegate(object source, object value) {
                return global::System.Delegate.Remove(((global::System.Delegate)(source)), ((global::System.Delegate)(value)));
            }

            internal static void AddRow(object rows, object row) {
                ((global::System.Data.DataRowCollection)(rows)).Add(((global::System.Data.DataRow)(row)));
            }

            internal static object NewTableRow(object table) {
                return ((global::System.Data.DataTable)(table)).NewRow();
            }

            internal static object GetRowItem(object row, int index) {
                return ((global::System.Data.DataRow)(row))[index];
            }

            internal static void SetItemArray(object row, object values) {
                ((global::System.Data.DataRow)(row)).ItemArray = ((object[])(values));
            }

            internal static object FindRow(object rows, object keys) {
                return ((global::System.Data.DataRowCollection)(rows)).Find(((object[])(keys)));
            }

            internal static object GetCollectionEnumerator(object collection) {
                return ((global::System.Data.InternalDataCollectionBase)(collection)).GetEnumerator();
            }

            internal static object CloneTable(object table) {
                return ((global::System.Data.DataTable)(table)).Clone();
            }

            internal static void InvokeInitVars(object table) {
                ((GenGruKrit.GenGruKritValTableDataTable)(table)).InitVars();
            }

            internal static object GetColumns(object table) {
                return ((global::System.Data.DataTable)(table)).Columns;
            }

            internal static object GetColumnByName(object columns, object name) {
                return ((global::System.Data.DataColumnCollection)(columns))[((string)(name))];
            }

            internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle handle) {
                return global::System.Type.GetTypeFromHandle(handle);
            }

            internal static void AddColumn(object columns, object column) {
                ((global::System.Data.DataColumnCollection)(columns)).Add(((global::System.Data.DataColumn)(column)));
            }

            internal static object GetConstraints(object table) {
                return ((global::System.Data.DataTable)(table)).Constraints;
            }

            internal static void AddConstraint(object constraints, object constraint) {
                ((global::System.Data.ConstraintCollection)(constraints)).Add(((global::System.Data.Constraint)(constraint)));
            }

            internal static void SetAllowDBNull(object column, bool allowDBNull) {
                ((global::System.Data.DataColumn)(column)).AllowDBNull = allowDBNull;
            }

            internal static void SetUnique(object column, bool unique) {
                ((global::System.Data.DataColumn)(column)).Unique = unique;
            }

            internal static void OnRowChangedInvoke(object table, object args) {
                ((GenGruKrit.GenGruKritValTableDataTable)(table)).OnRowChanged(((global::System.Data.DataRowChangeEventArgs)(args)));
            }

            internal static object GetRow(object args) {
                return ((global::System.Data.DataRowChangeEventArgs)(args)).Row;
            }

            internal static global::System.Data.DataRowAction GetAction(object args) {
                return ((global::System.Data.DataRowChangeEventArgs)(args)).Action;
            }

            internal static void InvokeRowChangeHandler(object handler, object sender, object args) {
                ((GenGruKrit.GenGruKritValTableRowChangeEventHandler)(handler)).Invoke(sender, ((GenGruKrit.GenGruKritValTableRowChangeEvent)(args)));
            }

            internal static void OnRowChangingInvoke(object table, object args) {
                ((GenGruKrit.GenGruKritValTableDataTable)(table)).OnRowChanging(((global::System.Data.DataRowChangeEventArgs)(args)));
            }

            internal static void OnRowDeletedInvoke(object table, object args) {
                ((GenGruKrit.GenGruKritValTableDataTable)(table)).OnRowDeleted(((global::System.Data.DataRowChangeEventArgs)(args)));
            }

            internal static void OnRowDeletingInvoke(object table, object args) {
                ((GenGruKrit.GenGruKritValTableDataTable)(table)).OnRowDeleting(((global::System.Data.DataRowChangeEventArgs)(args)));
            }

            internal static void RemoveRow(object rows, object row) {
                ((global::System.Data.DataRowCollection)(rows)).Remove(((global::System.Data.DataRow)(row)));
            }

            internal static object GetDataSetSchema(object dataSet) {
                return ((GenGruKrit)(dataSet)).GetSchemaSerializable();
            }

            internal static object AddSchema(object schemaSet, object schema) {
                return ((global::System.Xml.Schema.XmlSchemaSet)(schemaSet)).Add(((global::System.Xml.Schema.XmlSchema)(schema)));
            }

            internal static void SetAnyNamespace(object any, object namespaceName) {
                ((global::System.Xml.Schema.XmlSchemaAny)(any)).Namespace = ((string)(namespaceName));
            }

            internal static void SetMinOccurs(object particle, decimal value) {
                ((global::System.Xml.Schema.XmlSchemaParticle)(particle)).MinOccurs = value;
            }

            internal static void SetMaxOccurs(object particle, decimal value) {
                ((global::System.Xml.Schema.XmlSchemaParticle)(particle)).MaxOccurs = value;
            }

            internal static void SetProcessContents(object any, global::System.Xml.Schema.XmlSchemaContentProcessing value) {
                ((global::System.Xml.Schema.XmlSchemaAny)(any)).ProcessContents = value;
            }

            internal static object GetGroupItems(object group) {
                return ((global::System.Xml.Schema.XmlSchemaGroupBase)(group)).Items;
            }

            internal static int AddSchemaObject(object items, object item) {
                return ((global::System.Xml.Schema.XmlSchemaObjectCollection)(items)).Add(((global::System.Xml.Schema.XmlSchemaObject)(item)));
            }

            internal static void SetAttributeName(object attribute, object name) {
                ((global::System.Xml.Schema.XmlSchemaAttribute)(attribute)).Name = ((string)(name));
            }

            internal static void SetFixedValue(object attribute, object value) {
                ((global::System.Xml.Schema.XmlSchemaAttribute)(attribute)).FixedValue = ((string)(value));
            }

            internal static object GetAttributes(object type) {
                return ((global::System.Xml.Schema.XmlSchemaComplexType)(type)).Attributes;
            }

            internal static void SetParticle(object type, object particle) {
                ((global::System.Xml.Schema.XmlSchemaComplexType)(type)).Particle = ((global::System.Xml.Schema.XmlSchemaParticle)(particle));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GenGruKritArtTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn arttypidColumnField;

            private global::System.Data.DataColumn kritidColumnField;

            private global::System.Data.DataColumn artidColumnField;

            private global::System.Data.DataColumn idKritGgkvColumnField;

            private GenGruKritArtTableRowChangeEventHandler rowChangingHandler;

            private GenGruKritArtTableRowChangeEventHandler rowChangedHandler;

            private GenGruKritArtTableRowChangeEventHandler rowDeletingHandler;

            private GenGruKritArtTableRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GenGruKritArtTableDataTable() {
                this.TableName = global::Resources.StringTable.GetString(1616);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GenGruKritArtTableDataTable(global::System.Data.DataTable table) {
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
        }
    }
}

#pragma warning restore 1591
