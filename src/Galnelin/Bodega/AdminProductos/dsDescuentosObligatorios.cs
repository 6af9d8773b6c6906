// Typed DataSet dsDescuentosObligatorios (designer class missing from src): mandatory-discount expressions and the family/category/class/subclass tree they apply to (frmMantenimientoProductosDescuentosObligatorios).
namespace Galnelin.Bodega.AdminProductos {
    
    
    public partial class dsDescuentosObligatorios : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the expresiones table, set in InitClass and set again in InitVars,
        /// so the expresiones property can return it without a lookup by name in Tables.
        /// </summary>
        private expresionesDataTable tableexpresiones;
        
        /// <summary>
        /// Cached familia table, the top level of the code tree; its codigofamilia column is the
        /// parent side of FK_familia_categoria.
        /// </summary>
        private familiaDataTable tablefamilia;
        
        /// <summary>
        /// Cached categoria table; it is a child of familia through codigofamilia and the parent of
        /// clase through the pair codigofamilia plus codigocategoria.
        /// </summary>
        private categoriaDataTable tablecategoria;
        
        /// <summary>
        /// Cached clase table; it is a child of categoria through two columns and the parent of
        /// subclase through three.
        /// </summary>
        private claseDataTable tableclase;
        
        /// <summary>
        /// Cached subclase table, the deepest level of the tree; it is linked to clase by
        /// codigofamilia, codigocategoria and codigoclase together.
        /// </summary>
        private subclaseDataTable tablesubclase;
        
        /// <summary>
        /// Builds the five tables and the three relations between the BeginInit and EndInit calls,
        /// so the whole schema is in place before the data set is handed to any caller.
        /// </summary>
        public dsDescuentosObligatorios() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field as it stands, so on a copy made by Clone it refers to the
        /// copy's own table only after InitVars has run, which Clone does before returning.
        /// </summary>
        public expresionesDataTable expresiones {
            get {
                return this.tableexpresiones;
            }
        }
        
        public familiaDataTable familia {
            get {
                return this.tablefamilia;
            }
        }
        
        public categoriaDataTable categoria {
            get {
                return this.tablecategoria;
            }
        }
        
        public claseDataTable clase {
            get {
                return this.tableclase;
            }
        }
        
        public subclaseDataTable subclase {
            get {
                return this.tablesubclase;
            }
        }
        
        /// <summary>
        /// The base clone gives a new data set of this type with the same schema; InitVars then
        /// points the five cached fields at the copy's own tables, and the serialization mode is
        /// copied so the clone writes its schema the same way as the source.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsDescuentosObligatorios cln = ((dsDescuentosObligatorios)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Finds each table again by its fixed name and sets the cached field; a table that is not
        /// present leaves its field null instead of failing, and each table found also binds its
        /// column properties again.
        /// </summary>
        internal void InitVars() {
            this.tableexpresiones = ((expresionesDataTable)(base.Tables["expresiones"]));
            // Guards the call to the table's own InitVars, because a data set that lacks the
            // expresiones table would otherwise throw a null reference here.
            if ((this.tableexpresiones != null)) {
                this.tableexpresiones.InitVars();
            }
            this.tablefamilia = ((familiaDataTable)(base.Tables["familia"]));
            if ((this.tablefamilia != null)) {
                this.tablefamilia.InitVars();
            }
            this.tablecategoria = ((categoriaDataTable)(base.Tables["categoria"]));
            if ((this.tablecategoria != null)) {
                this.tablecategoria.InitVars();
            }
            this.tableclase = ((claseDataTable)(base.Tables["clase"]));
            if ((this.tableclase != null)) {
                this.tableclase.InitVars();
            }
            this.tablesubclase = ((subclaseDataTable)(base.Tables["subclase"]));
            if ((this.tablesubclase != null)) {
                this.tablesubclase.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema in a fixed order: first the data set properties, then the five tables,
        /// then the relations, which need the column objects of both tables they link to already
        /// exist.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsDescuentosObligatorios";
            // An empty prefix means the data set is written to XML without a namespace prefix.
            this.Prefix = "";
            // Constraint checking is turned on, but the three relations below are built without
            // constraints, so turning it on does not stop a child row from carrying codes that no
            // parent row has.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the full schema with the data, so a reader
            // can rebuild the tables and relations from the stream alone.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableexpresiones = new expresionesDataTable();
            base.Tables.Add(this.tableexpresiones);
            this.tablefamilia = new familiaDataTable();
            base.Tables.Add(this.tablefamilia);
            this.tablecategoria = new categoriaDataTable();
            base.Tables.Add(this.tablecategoria);
            this.tableclase = new claseDataTable();
            base.Tables.Add(this.tableclase);
            this.tablesubclase = new subclaseDataTable();
            base.Tables.Add(this.tablesubclase);
            // The final false means no unique or foreign key constraint is created; the relation
            // only lets code walk from a familia row to its categoria rows and back, for example
            // with GetChildRows.
            this.Relations.Add(new global::System.Data.DataRelation("FK_familia_categoria", new global::System.Data.DataColumn[] {
                        this.tablefamilia.codigofamiliaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn}, false));
            // Two-column key: a clase row with codigofamilia "01" and codigocategoria "05" is a
            // child only of the categoria row that has both "01" and "05", not of every categoria
            // row in familia "01".
            this.Relations.Add(new global::System.Data.DataRelation("FK_categoria_clase", new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn, this.tablecategoria.codigocategoriaColumn}, new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn}, false));
            // Three-column key on the same pattern, extended with codigoclase, so a subclase
            // belongs to exactly one path of familia, categoria and clase codes.
            this.Relations.Add(new global::System.Data.DataRelation("FK_clase_subclase", new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn, this.tableclase.codigoclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn}, false));
        }
        
        public partial class expresionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<expresionesRow> {
            
            /// <summary>
            /// Sets the table name before InitClass runs, because the data set's InitVars finds
            /// this table by that same name.
            /// </summary>
            public expresionesDataTable() {
                this.TableName = "expresiones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties have private setters; they are set only by InitClass when the
            /// table is built and by InitVars after a clone, and outside code only reads them.
            /// </summary>
            public global::System.Data.DataColumn expresionColumn { get; private set; }
            
            public global::System.Data.DataColumn tabindexColumn { get; private set; }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn codigosubclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentocontadoColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentocreditoColumn { get; private set; }
            
            public global::System.Data.DataColumn operadorlogicoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechadesdeColumn { get; private set; }
            
            public global::System.Data.DataColumn fechahastaColumn { get; private set; }
            
            public global::System.Data.DataColumn obligatoriocontadoColumn { get; private set; }
            
            public global::System.Data.DataColumn obligatoriocreditoColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in the Rows collection, including rows marked deleted but not yet
            /// accepted, since it just passes on Rows.Count.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to the typed row; this works because every row this table
            /// creates comes from NewRowFromBuilder.
            /// </summary>
            public expresionesRow this[int index] {
                get {
                    return ((expresionesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds a row made by NewexpresionesRow to the table; until this call that row is
            /// detached and not part of Rows.
            /// </summary>
            public void AddexpresionesRow(expresionesRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields each row as an expresionesRow, so foreach and LINQ over the table give typed
            /// rows; the rows are read lazily and in Rows order, so changing Rows during the loop
            /// makes the underlying enumerator throw.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<expresionesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((expresionesRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic form just hands back the typed enumerator, so both forms visit the
            /// same rows.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone copies the schema into a new table made by CreateInstance; InitVars
            /// then binds the column properties to the copy's columns, since the references set in
            /// the copy's constructor would not match them.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                expresionesDataTable cln = ((expresionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by the base DataTable when it needs a new table of this type, so Clone and
            /// similar copies come back as expresionesDataTable and the cast in Clone works.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new expresionesDataTable();
            }
            
            /// <summary>
            /// Looks up each column by its exact name; a column that is missing leaves its property
            /// null, so code that uses that property will fail later, not here.
            /// </summary>
            internal void InitVars() {
                this.expresionColumn = base.Columns["expresion"];
                this.tabindexColumn = base.Columns["tabindex"];
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.codigosubclaseColumn = base.Columns["codigosubclase"];
                this.descuentocontadoColumn = base.Columns["descuentocontado"];
                this.descuentocreditoColumn = base.Columns["descuentocredito"];
                this.operadorlogicoColumn = base.Columns["operadorlogico"];
                this.fechadesdeColumn = base.Columns["fechadesde"];
                this.fechahastaColumn = base.Columns["fechahasta"];
                this.obligatoriocontadoColumn = base.Columns["obligatoriocontado"];
                this.obligatoriocreditoColumn = base.Columns["obligatoriocredito"];
            }
            
            /// <summary>
            /// Adds the thirteen columns in a fixed order; the names used here must match the
            /// lookups in InitVars, or a clone would lose the column bindings.
            /// </summary>
            private void InitClass() {
                this.expresionColumn = new global::System.Data.DataColumn("expresion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.expresionColumn);
                // tabindex is the only integer column in this table.
                this.tabindexColumn = new global::System.Data.DataColumn("tabindex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tabindexColumn);
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.codigosubclaseColumn = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigosubclaseColumn);
                // Both discount columns are double, and their row getters throw when the value is
                // DBNull, so a row needs a number in them before those properties are read.
                this.descuentocontadoColumn = new global::System.Data.DataColumn("descuentocontado", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentocontadoColumn);
                this.descuentocreditoColumn = new global::System.Data.DataColumn("descuentocredito", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentocreditoColumn);
                this.operadorlogicoColumn = new global::System.Data.DataColumn("operadorlogico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.operadorlogicoColumn);
                // The date range columns are DateTime with no default, so a new row holds DBNull
                // in them until they are set.
                this.fechadesdeColumn = new global::System.Data.DataColumn("fechadesde", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechadesdeColumn);
                this.fechahastaColumn = new global::System.Data.DataColumn("fechahasta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechahastaColumn);
                // The two flag columns are bool and have no default either; reading them on a new
                // row that was never set ends in a StrongTypingException.
                this.obligatoriocontadoColumn = new global::System.Data.DataColumn("obligatoriocontado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.obligatoriocontadoColumn);
                this.obligatoriocreditoColumn = new global::System.Data.DataColumn("obligatoriocredito", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.obligatoriocreditoColumn);
            }
            
            /// <summary>
            /// Goes through NewRow, which calls NewRowFromBuilder, so the result can be cast to
            /// expresionesRow; the row has this table's schema but is detached until it is added.
            /// </summary>
            public expresionesRow NewexpresionesRow() {
                return ((expresionesRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The point where the DataTable makes its rows; returning expresionesRow here is what
            /// makes every cast to that type in this table succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new expresionesRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable the row type, which it uses when it builds arrays of rows
            /// for this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(expresionesRow);
            }
        }
        
        public partial class familiaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the name the data set's InitVars uses to find this table, then builds its two
            /// columns inside BeginInit and EndInit.
            /// </summary>
            public familiaDataTable() {
                this.TableName = "familia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Same clone pattern as expresiones: the base copy comes from CreateInstance, and
            /// InitVars binds the two column properties to the copy's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                familiaDataTable cln = ((familiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base clone produce a familiaDataTable, so the cast in Clone holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new familiaDataTable();
            }
            
            /// <summary>
            /// A missing codigofamilia column would leave the property null, and
            /// FK_familia_categoria is built from that property when a data set is constructed.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// codigofamilia is a plain string column with no unique constraint, so two familia
            /// rows with the same code are allowed, and a child row then has more than one parent.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class categoriaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the table name used by the data set's lookup, then adds the three columns.
            /// </summary>
            public categoriaDataTable() {
                this.TableName = "categoria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Clones the schema through CreateInstance and binds the column properties to the
            /// copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                categoriaDataTable cln = ((categoriaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new categoriaDataTable();
            }
            
            /// <summary>
            /// Binds both key columns again by name; they take part in two relations, as the child
            /// of familia and as the parent of clase.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// The key columns come first and the description last; the order of Columns affects
            /// only positional access and XML output, since the relations refer to column objects.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class claseDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the table name used by the data set's lookup, then adds the four columns.
            /// </summary>
            public claseDataTable() {
                this.TableName = "clase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Same pattern as the other tables: base copy through CreateInstance, then InitVars on
            /// the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                claseDataTable cln = ((claseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new claseDataTable();
            }
            
            /// <summary>
            /// Binds three key columns and the description; the key columns are used as the child
            /// side of FK_categoria_clase and the parent side of FK_clase_subclase.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Repeats the familia and categoria codes alongside codigoclase, so a clase row
            /// carries its full path and not just its own code.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class subclaseDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the table name used by the data set's lookup, then adds the five columns.
            /// </summary>
            public subclaseDataTable() {
                this.TableName = "subclase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocategoriaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn codigosubclaseColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Base copy through CreateInstance, then InitVars to bind the five column properties
            /// to the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                subclaseDataTable cln = ((subclaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new subclaseDataTable();
            }
            
            /// <summary>
            /// Binds four key columns and the description; the first three are the child side of
            /// FK_clase_subclase.
            /// </summary>
            internal void InitVars() {
                this.codigofamiliaColumn = base.Columns["codigofamilia"];
                this.codigocategoriaColumn = base.Columns["codigocategoria"];
                this.codigoclaseColumn = base.Columns["codigoclase"];
                this.codigosubclaseColumn = base.Columns["codigosubclase"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Carries the whole path of four codes, so a subclase row can be matched to a clase
            /// row by the three leading codes alone.
            /// </summary>
            private void InitClass() {
                this.codigofamiliaColumn = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigofamiliaColumn);
                this.codigocategoriaColumn = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocategoriaColumn);
                this.codigoclaseColumn = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclaseColumn);
                this.codigosubclaseColumn = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigosubclaseColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        /// <summary>
        /// Typed row for expresiones; the code properties turn DBNull into an empty string, while
        /// the discount, date and flag properties throw on DBNull.
        /// </summary>
        public class expresionesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, used to reach its column objects without looking columns up by
            /// name on each property access.
            /// </summary>
            private expresionesDataTable tableexpresiones;
            
            /// <summary>
            /// The cast holds because this constructor is only reached through
            /// expresionesDataTable.NewRowFromBuilder, whose rows belong to that table.
            /// </summary>
            internal expresionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableexpresiones = ((expresionesDataTable)(this.Table));
            }
            
            /// <summary>
            /// The four code properties share one rule: a DBNull value reads as string.Empty, so
            /// callers cannot tell an unset code from an empty one.
            /// </summary>
            public string codigofamilia {
                get {
                    // Checked before the cast, because casting DBNull to string would throw; with
                    // this check a null family code returns an empty string.
                    if (this.IsNull(this.tableexpresiones.codigofamiliaColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigofamiliaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigofamilia\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                // Writes through the row indexer, so the value goes through the DataRow's normal
                // change tracking and column events.
                set {
                    this[this.tableexpresiones.codigofamiliaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule as codigofamilia: a DBNull category code reads as an empty string.
            /// </summary>
            public string codigocategoria {
                get {
                    if (this.IsNull(this.tableexpresiones.codigocategoriaColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigocategoriaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigocategoria\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigocategoriaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule: a DBNull class code reads as an empty string.
            /// </summary>
            public string codigoclase {
                get {
                    if (this.IsNull(this.tableexpresiones.codigoclaseColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigoclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoclase\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigoclaseColumn] = value;
                }
            }
            
            /// <summary>
            /// Same rule: a DBNull subclass code reads as an empty string.
            /// </summary>
            public string codigosubclase {
                get {
                    if (this.IsNull(this.tableexpresiones.codigosubclaseColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigosubclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigosubclase\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigosubclaseColumn] = value;
                }
            }
            
            /// <summary>
            /// No IsNull check here: if the cell holds DBNull, the cast to double throws
            /// InvalidCastException, which is turned into a StrongTypingException that keeps the
            /// cast error as its inner exception.
            /// </summary>
            public double descuentocontado {
                get {
                    try {
                        return ((double)(this[this.tableexpresiones.descuentocontadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuentocontado\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.descuentocontadoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as descuentocontado: a numeric value is returned as is, and DBNull ends in a
            /// StrongTypingException.
            /// </summary>
            public double descuentocredito {
                get {
                    try {
                        return ((double)(this[this.tableexpresiones.descuentocreditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuentocredito\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.descuentocreditoColumn] = value;
                }
            }
            
            /// <summary>
            /// The cast from DBNull throws, so a row whose start date was never set cannot be read
            /// through this property.
            /// </summary>
            public global::System.DateTime fechadesde {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableexpresiones.fechadesdeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechadesde\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.fechadesdeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as fechadesde for the end date; the row does not check that fechahasta comes
            /// after fechadesde.
            /// </summary>
            public global::System.DateTime fechahasta {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableexpresiones.fechahastaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechahasta\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.fechahastaColumn] = value;
                }
            }
            
            /// <summary>
            /// The flag cannot be read as false when unset: DBNull leads to a
            /// StrongTypingException, not a default value.
            /// </summary>
            public bool obligatoriocontado {
                get {
                    try {
                        return ((bool)(this[this.tableexpresiones.obligatoriocontadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'obligatoriocontado\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.obligatoriocontadoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as obligatoriocontado: only a stored bool can be read, and DBNull throws a
            /// StrongTypingException.
            /// </summary>
            public bool obligatoriocredito {
                get {
                    try {
                        return ((bool)(this[this.tableexpresiones.obligatoriocreditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'obligatoriocredito\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.obligatoriocreditoColumn] = value;
                }
            }
        }
    }
}
