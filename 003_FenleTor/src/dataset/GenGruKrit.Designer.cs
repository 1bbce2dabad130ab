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
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetTableName(object e, object g) {
                ((global::System.Data.DataTable)(e)).TableName = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void BeginTableInit(object e) {
                ((global::System.Data.DataTable)(e)).BeginInit();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void EndTableInit(object e) {
                ((global::System.Data.DataTable)(e)).EndInit();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetTableName(object e) {
                return ((global::System.Data.DataTable)(e)).TableName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool GetCaseSensitive(object e) {
                return ((global::System.Data.DataTable)(e)).CaseSensitive;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetDataSet(object e) {
                return ((global::System.Data.DataTable)(e)).DataSet;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool GetDataSetCaseSensitive(object e) {
                return ((global::System.Data.DataSet)(e)).CaseSensitive;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetCaseSensitive(object e, bool g) {
                ((global::System.Data.DataTable)(e)).CaseSensitive = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetLocale(object e) {
                return ((global::System.Data.DataTable)(e)).Locale;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetDataSetLocale(object e) {
                return ((global::System.Data.DataSet)(e)).Locale;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool NotEqualStrings(object e, object g) {
                return ((string)(e)) != ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetLocale(object e, object g) {
                ((global::System.Data.DataTable)(e)).Locale = ((global::System.Globalization.CultureInfo)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetNamespace(object e) {
                return ((global::System.Data.DataTable)(e)).Namespace;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetDataSetNamespace(object e) {
                return ((global::System.Data.DataSet)(e)).Namespace;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetNamespace(object e, object g) {
                ((global::System.Data.DataTable)(e)).Namespace = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetPrefix(object e) {
                return ((global::System.Data.DataTable)(e)).Prefix;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetPrefix(object e, object g) {
                ((global::System.Data.DataTable)(e)).Prefix = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int GetMinimumCapacity(object e) {
                return ((global::System.Data.DataTable)(e)).MinimumCapacity;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetMinimumCapacity(object e, int g) {
                ((global::System.Data.DataTable)(e)).MinimumCapacity = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRows(object e) {
                return ((global::System.Data.DataTable)(e)).Rows;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int GetRowCount(object e) {
                return ((global::System.Data.InternalDataCollectionBase)(e)).Count;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRowAt(object e, int g) {
                return ((global::System.Data.DataRowCollection)(e))[g];
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object CombineDelegates(object e, object g) {
                return global::System.Delegate.Combine(((global::System.Delegate)(e)), ((global::System.Delegate)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object RemoveDelegate(object e, object g) {
                return global::System.Delegate.Remove(((global::System.Delegate)(e)), ((global::System.Delegate)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddRow(object e, object g) {
                ((global::System.Data.DataRowCollection)(e)).Add(((global::System.Data.DataRow)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object NewTableRow(object e) {
                return ((global::System.Data.DataTable)(e)).NewRow();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRowItem(object e, int g) {
                return ((global::System.Data.DataRow)(e))[g];
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetItemArray(object e, object g) {
                ((global::System.Data.DataRow)(e)).ItemArray = ((object[])(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object FindRow(object e, object g) {
                return ((global::System.Data.DataRowCollection)(e)).Find(((object[])(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetEnumerator2(object e) {
                return ((global::System.Data.InternalDataCollectionBase)(e)).GetEnumerator();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object CloneTable(object e) {
                return ((global::System.Data.DataTable)(e)).Clone();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitVars(object e) {
                ((GenGruKrit.GenGruKritValTableDataTable)(e)).InitVars();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetColumns(object e) {
                return ((global::System.Data.DataTable)(e)).Columns;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetColumnByName(object e, object g) {
                return ((global::System.Data.DataColumnCollection)(e))[((string)(g))];
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle e) {
                return global::System.Type.GetTypeFromHandle(e);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddColumn(object e, object g) {
                ((global::System.Data.DataColumnCollection)(e)).Add(((global::System.Data.DataColumn)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetConstraints(object e) {
                return ((global::System.Data.DataTable)(e)).Constraints;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddConstraint(object e, object g) {
                ((global::System.Data.ConstraintCollection)(e)).Add(((global::System.Data.Constraint)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAllowDBNull(object e, bool g) {
                ((global::System.Data.DataColumn)(e)).AllowDBNull = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetUnique(object e, bool g) {
                ((global::System.Data.DataColumn)(e)).Unique = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void OnRowChangedInvoke(object e, object g) {
                ((GenGruKrit.GenGruKritValTableDataTable)(e)).OnRowChanged(((global::System.Data.DataRowChangeEventArgs)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRow(object e) {
                return ((global::System.Data.DataRowChangeEventArgs)(e)).Row;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static global::System.Data.DataRowAction GetAction(object e) {
                return ((global::System.Data.DataRowChangeEventArgs)(e)).Action;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InvokeRowChangeHandler(object e, object g, object o) {
                ((GenGruKrit.GenGruKritValTableRowChangeEventHandler)(e)).Invoke(g, ((GenGruKrit.GenGruKritValTableRowChangeEvent)(o)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void OnRowChangingInvoke(object e, object g) {
                ((GenGruKrit.GenGruKritValTableDataTable)(e)).OnRowChanging(((global::System.Data.DataRowChangeEventArgs)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void OnRowDeletedInvoke(object e, object g) {
                ((GenGruKrit.GenGruKritValTableDataTable)(e)).OnRowDeleted(((global::System.Data.DataRowChangeEventArgs)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void OnRowDeletingInvoke(object e, object g) {
                ((GenGruKrit.GenGruKritValTableDataTable)(e)).OnRowDeleting(((global::System.Data.DataRowChangeEventArgs)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RemoveRow(object e, object g) {
                ((global::System.Data.DataRowCollection)(e)).Remove(((global::System.Data.DataRow)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetDataSetSchema(object e) {
                return ((GenGruKrit)(e)).GetSchemaSerializable();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object AddSchema(object e, object g) {
                return ((global::System.Xml.Schema.XmlSchemaSet)(e)).Add(((global::System.Xml.Schema.XmlSchema)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAnyNamespace(object e, object g) {
                ((global::System.Xml.Schema.XmlSchemaAny)(e)).Namespace = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetMinOccurs(object e, decimal g) {
                ((global::System.Xml.Schema.XmlSchemaParticle)(e)).MinOccurs = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetMaxOccurs(object e, decimal g) {
                ((global::System.Xml.Schema.XmlSchemaParticle)(e)).MaxOccurs = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetProcessContents(object e, global::System.Xml.Schema.XmlSchemaContentProcessing g) {
                ((global::System.Xml.Schema.XmlSchemaAny)(e)).ProcessContents = g;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetGroupItems(object e) {
                return ((global::System.Xml.Schema.XmlSchemaGroupBase)(e)).Items;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int AddSchemaObject(object e, object g) {
                return ((global::System.Xml.Schema.XmlSchemaObjectCollection)(e)).Add(((global::System.Xml.Schema.XmlSchemaObject)(g)));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetAttributeName(object e, object g) {
                ((global::System.Xml.Schema.XmlSchemaAttribute)(e)).Name = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetFixedValue(object e, object g) {
                ((global::System.Xml.Schema.XmlSchemaAttribute)(e)).FixedValue = ((string)(g));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetAttributes(object e) {
                return ((global::System.Xml.Schema.XmlSchemaComplexType)(e)).Attributes;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetParticle(object e, object g) {
                ((global::System.Xml.Schema.XmlSchemaComplexType)(e)).Particle = ((global::System.Xml.Schema.XmlSchemaParticle)(g));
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
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public GenGruKritArtTableDataTable() {
                this.TableName = global::Resources.StringTable.GetString(1616);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
