// Typed DataSet dsEntregas (designer class missing from src): lines of the document being delivered, the workshop deliveries of a work order, and products read that are not on the document (frmEntregas).
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsEntregas : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the "entregas" table. InitClass sets it when a dsEntregas is built,
        /// and InitVars sets it again by name after Clone, so it must stay the same instance as the
        /// one in base.Tables.
        /// </summary>
        private entregasDataTable tableentregas;
        
        /// <summary>
        /// Cached reference to the "entregatallerdetalle" table. Its class defines no row type, so
        /// the rows it holds are plain DataRow objects.
        /// </summary>
        private entregatallerdetalleDataTable tableentregatallerdetalle;
        
        /// <summary>
        /// Cached reference to "otros_productos_encontrados", the only table in this set with a
        /// primary key.
        /// </summary>
        private otros_productos_encontradosDataTable tableotros_productos_encontrados;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit so it is set up as one initialization. A
        /// new instance holds three empty tables and no relations.
        /// </summary>
        public dsEntregas() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking up Tables, so it is only correct once
        /// InitClass or InitVars has run on this instance.
        /// </summary>
        public entregasDataTable entregas {
            get {
                return this.tableentregas;
            }
        }
        
        /// <summary>
        /// Rows reached through this table are untyped and are read with the column properties, for
        /// example row[entregatallerdetalle.cantidadColumn].
        /// </summary>
        public entregatallerdetalleDataTable entregatallerdetalle {
            get {
                return this.tableentregatallerdetalle;
            }
        }
        
        /// <summary>
        /// May be null on an instance whose Tables collection lacks a table of that name when
        /// InitVars runs.
        /// </summary>
        public otros_productos_encontradosDataTable otros_productos_encontrados {
            get {
                return this.tableotros_productos_encontrados;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new dsEntregas but not the rows. InitVars then
        /// points the three fields at the clone's own tables. SchemaSerializationMode is copied by
        /// hand so a mode changed on this instance carries over to the copy.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEntregas cln = ((dsEntregas)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Finds each table by its exact name. A missing table leaves its field null. A table with
        /// that name but not of the typed class makes the cast throw InvalidCastException. Each
        /// table found also rebinds its own column properties.
        /// </summary>
        internal void InitVars() {
            this.tableentregas = ((entregasDataTable)(base.Tables["entregas"]));
            if ((this.tableentregas != null)) {
                this.tableentregas.InitVars();
            }
            this.tableentregatallerdetalle = ((entregatallerdetalleDataTable)(base.Tables["entregatallerdetalle"]));
            if ((this.tableentregatallerdetalle != null)) {
                this.tableentregatallerdetalle.InitVars();
            }
            this.tableotros_productos_encontrados = ((otros_productos_encontradosDataTable)(base.Tables["otros_productos_encontrados"]));
            if ((this.tableotros_productos_encontrados != null)) {
                this.tableotros_productos_encontrados.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the set-level options and then adds the tables. With EnforceConstraints true, the
        /// primary key on otros_productos_encontrados is checked on every add or change.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEntregas";
            // An empty Prefix writes the set's XML without a namespace prefix.
            this.Prefix = "";
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of this set carry the schema together with the
            // data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableentregas = new entregasDataTable();
            base.Tables.Add(this.tableentregas);
            this.tableentregatallerdetalle = new entregatallerdetalleDataTable();
            base.Tables.Add(this.tableentregatallerdetalle);
            this.tableotros_productos_encontrados = new otros_productos_encontradosDataTable();
            base.Tables.Add(this.tableotros_productos_encontrados);
        }
        
        public partial class entregasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<entregasRow> {
            
            /// <summary>
            /// TableName is set before the columns are built, and dsEntregas.InitVars finds this
            /// table only by that name, so the two strings must match.
            /// </summary>
            public entregasDataTable() {
                this.TableName = "entregas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each column property is written by InitClass on construction and by InitVars after a
            /// clone. The typed row accessors read their column through these properties, so a null
            /// here breaks them.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadfacturadaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadentregadaColumn { get; private set; }
            
            public global::System.Data.DataColumn diferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn entregar_todoColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn tipotransaccionColumn { get; private set; }
            
            public global::System.Data.DataColumn trans_refactura_descripcionColumn { get; private set; }
            
            /// <summary>
            /// Equals Rows.Count, which also counts rows marked deleted until their changes are
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position. The index has to lie between 0 and Count minus one.
            /// </summary>
            public entregasRow this[int index] {
                get {
                    return ((entregasRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewentregasRow on this table and must not already be in Rows,
            /// or Rows.Add throws.
            /// </summary>
            public void AddentregasRow(entregasRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields each row cast to entregasRow, lazily, so foreach and LINQ see typed rows. The
            /// cast holds because NewRowFromBuilder makes every row of this table an entregasRow.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<entregasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((entregasRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic path hands off to the typed enumerator, so both produce the same
            /// sequence.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the columns into it.
            /// InitVars then rebinds the column properties, so they refer to the columns actually
            /// present in the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                entregasDataTable cln = ((entregasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base table create copies of the typed class, which the cast in Clone
            /// depends on.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new entregasDataTable();
            }
            
            /// <summary>
            /// Rebinds by exact column name. Any name not found sets its property to null.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadfacturadaColumn = base.Columns["cantidadfacturada"];
                this.cantidadentregadaColumn = base.Columns["cantidadentregada"];
                this.diferenciaColumn = base.Columns["diferencia"];
                this.entregar_todoColumn = base.Columns["entregar_todo"];
                this.ordentrabajodetalleidColumn = base.Columns["ordentrabajodetalleid"];
                this.tipotransaccionColumn = base.Columns["tipotransaccion"];
                this.trans_refactura_descripcionColumn = base.Columns["trans_refactura_descripcion"];
            }
            
            /// <summary>
            /// Defines nine columns in a fixed order. The null third argument means no column
            /// expression, so diferencia is a stored int and is not computed. For example, with
            /// cantidadfacturada 5 and cantidadentregada 3, diferencia stays DBNull until some code
            /// writes a value such as 2.
            /// </summary>
            private void InitClass() {
                // No primary key is set on this table, so several rows may share a codigoproducto,
                // and rows can only be reached by position or enumeration.
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                // descripcion has no typed accessor in entregasRow and is read through the row
                // indexer with descripcionColumn.
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadfacturadaColumn = new global::System.Data.DataColumn("cantidadfacturada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadfacturadaColumn);
                this.cantidadentregadaColumn = new global::System.Data.DataColumn("cantidadentregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadentregadaColumn);
                this.diferenciaColumn = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diferenciaColumn);
                // entregar_todo is a bool column. Like descripcion, it is read and written only
                // through the indexer with its column.
                this.entregar_todoColumn = new global::System.Data.DataColumn("entregar_todo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.entregar_todoColumn);
                this.ordentrabajodetalleidColumn = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajodetalleidColumn);
                // The column type is char, and entregasRow.tipotransaccion unboxes to char, so
                // each value held is a single character or DBNull.
                this.tipotransaccionColumn = new global::System.Data.DataColumn("tipotransaccion", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipotransaccionColumn);
                this.trans_refactura_descripcionColumn = new global::System.Data.DataColumn("trans_refactura_descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trans_refactura_descripcionColumn);
            }
            
            /// <summary>
            /// Returns a detached entregasRow with this table's columns. It does not appear in Rows
            /// until it is passed to AddentregasRow.
            /// </summary>
            public entregasRow NewentregasRow() {
                return ((entregasRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called when the table creates a row, so every row becomes an entregasRow. The casts
            /// in the indexer, the enumerator and NewentregasRow rely on this.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new entregasRow(builder);
            }
            
            /// <summary>
            /// Tells the base table which row class it holds, for use when it builds typed row
            /// arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(entregasRow);
            }
        }
        
        public partial class entregatallerdetalleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Uses the same construction bracket as entregasDataTable. It does not override
            /// NewRowFromBuilder, so NewRow yields plain DataRow instances.
            /// </summary>
            public entregatallerdetalleDataTable() {
                this.TableName = "entregatallerdetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn entregaidColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripciontipoColumn { get; private set; }
            
            public global::System.Data.DataColumn mecanicoidColumn { get; private set; }
            
            public global::System.Data.DataColumn nombremecanicoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn codigo_empleado_entregoColumn { get; private set; }
            
            /// <summary>
            /// As with the other tables, the copy's column properties are rebound by InitVars after
            /// base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                entregatallerdetalleDataTable cln = ((entregatallerdetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base clone produce this typed class, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new entregatallerdetalleDataTable();
            }
            
            /// <summary>
            /// Name lookups must match the names in InitClass exactly, or the property ends up null
            /// in a clone.
            /// </summary>
            internal void InitVars() {
                this.entregaidColumn = base.Columns["entregaid"];
                this.ordentrabajodetalleidColumn = base.Columns["ordentrabajodetalleid"];
                this.fechaColumn = base.Columns["fecha"];
                this.tipoColumn = base.Columns["tipo"];
                this.descripciontipoColumn = base.Columns["descripciontipo"];
                this.mecanicoidColumn = base.Columns["mecanicoid"];
                this.nombremecanicoColumn = base.Columns["nombremecanico"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.codigo_empleado_entregoColumn = base.Columns["codigo_empleado_entrego"];
            }
            
            /// <summary>
            /// Defines nine columns with no primary key, so repeated entregaid or
            /// ordentrabajodetalleid values are accepted. fecha is a DateTime, tipo is an int held
            /// next to its descripciontipo text, and codigo_empleado_entrego is a string rather
            /// than an int id.
            /// </summary>
            private void InitClass() {
                this.entregaidColumn = new global::System.Data.DataColumn("entregaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.entregaidColumn);
                this.ordentrabajodetalleidColumn = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajodetalleidColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.descripciontipoColumn = new global::System.Data.DataColumn("descripciontipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripciontipoColumn);
                this.mecanicoidColumn = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mecanicoidColumn);
                this.nombremecanicoColumn = new global::System.Data.DataColumn("nombremecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombremecanicoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.codigo_empleado_entregoColumn = new global::System.Data.DataColumn("codigo_empleado_entrego", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigo_empleado_entregoColumn);
            }
        }
        
        public partial class otros_productos_encontradosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<otros_productos_encontradosRow> {
            
            /// <summary>
            /// The table name must stay "otros_productos_encontrados" for dsEntregas.InitVars to
            /// find this table.
            /// </summary>
            public otros_productos_encontradosDataTable() {
                this.TableName = "otros_productos_encontrados";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This column is also the primary key, set at the end of InitClass.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The index runs from 0 to Count minus one.
            /// </summary>
            public otros_productos_encontradosRow this[int index] {
                get {
                    return ((otros_productos_encontradosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adding a row whose codigoproducto is already in the table throws
            /// ConstraintException, because the key is unique.
            /// </summary>
            public void Addotros_productos_encontradosRow(otros_productos_encontradosRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call. Because of the key, a repeated code
            /// throws. For example, Add("P1", 2) followed by Add("P1", 1) fails on the second call,
            /// so recording 3 units means finding the existing row and setting its cantidad to 2 +
            /// 1.
            /// </summary>
            public otros_productos_encontradosRow Addotros_productos_encontradosRow(string codigoproducto, int cantidad) {
                otros_productos_encontradosRow rowotros_productos_encontrados = ((otros_productos_encontradosRow)(this.NewRow()));
                rowotros_productos_encontrados[this.codigoproductoColumn] = codigoproducto;
                rowotros_productos_encontrados[this.cantidadColumn] = cantidad;
                this.Rows.Add(rowotros_productos_encontrados);
                return rowotros_productos_encontrados;
            }
            
            /// <summary>
            /// Uses the primary-key index through Rows.Find and returns null when no row has that
            /// code.
            /// </summary>
            public otros_productos_encontradosRow FindBycodigoproducto(string codigoproducto) {
                return ((otros_productos_encontradosRow)(this.Rows.Find(new object[] {
                            codigoproducto})));
            }
            
            /// <summary>
            /// Yields each row cast to otros_productos_encontradosRow. The cast holds because of
            /// NewRowFromBuilder.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<otros_productos_encontradosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((otros_productos_encontradosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the two column properties on the copy after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                otros_productos_encontradosDataTable cln = ((otros_productos_encontradosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base.Clone create an instance of this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new otros_productos_encontradosDataTable();
            }
            
            /// <summary>
            /// Only the two column properties are rebound here. The key itself is not set again.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            /// <summary>
            /// PrimaryKey is assigned after both columns exist. The key makes codigoproducto unique
            /// and non-null and gives FindBycodigoproducto its index.
            /// </summary>
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.codigoproductoColumn};
            }
            
            /// <summary>
            /// The new row is detached, and its codigoproducto must be set before it is added,
            /// because the key column does not allow DBNull.
            /// </summary>
            public otros_productos_encontradosRow Newotros_productos_encontradosRow() {
                return ((otros_productos_encontradosRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each row created by this table an otros_productos_encontradosRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new otros_productos_encontradosRow(builder);
            }
            
            /// <summary>
            /// Tells the base table the row class, used when it builds typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(otros_productos_encontradosRow);
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once, leaving no deleted row that
            /// could be tracked as a pending change.
            /// </summary>
            public void Removeotros_productos_encontradosRow(otros_productos_encontradosRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed view over one row of entregasDataTable. It exposes seven of the nine columns as
        /// properties.
        /// </summary>
        public class entregasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached so each accessor reaches its column property without
            /// casting Table again.
            /// </summary>
            private entregasDataTable tableentregas;
            
            /// <summary>
            /// Internal, so instances come only from entregasDataTable.NewRowFromBuilder. That is
            /// why the cast of Table to entregasDataTable holds.
            /// </summary>
            internal entregasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableentregas = ((entregasDataTable)(this.Table));
            }
            
            /// <summary>
            /// The column holds an int or DBNull. Unboxing DBNull throws InvalidCastException,
            /// which is rethrown as StrongTypingException with the Spanish message and the original
            /// as inner exception. Code that may meet an empty value tests IsNull on the column
            /// first.
            /// </summary>
            public int cantidadentregada {
                get {
                    try {
                        return ((int)(this[this.tableentregas.cantidadentregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadentregada\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                // Stores the value as given. Neither cantidadfacturada nor diferencia is checked
                // or updated here.
                set {
                    this[this.tableentregas.cantidadentregadaColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same pattern: a DBNull value raises StrongTypingException instead of
            /// returning a default such as 0.
            /// </summary>
            public int cantidadfacturada {
                get {
                    try {
                        return ((int)(this[this.tableentregas.cantidadfacturadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadfacturada\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentregas.cantidadfacturadaColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string also throws InvalidCastException, so an empty code raises
            /// StrongTypingException rather than returning null.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableentregas.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentregas.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the stored diferencia. Changing the two quantity properties does not change
            /// this value.
            /// </summary>
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableentregas.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                // Writes diferencia directly. Keeping it consistent with the quantities is up to
                // the code that sets them.
                set {
                    this[this.tableentregas.diferenciaColumn] = value;
                }
            }
            
            /// <summary>
            /// Links the line to its work-order detail row. It raises StrongTypingException when
            /// the id is DBNull.
            /// </summary>
            public int ordentrabajodetalleid {
                get {
                    try {
                        return ((int)(this[this.tableentregas.ordentrabajodetalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ordentrabajodetalleid\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentregas.ordentrabajodetalleidColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to char, which matches the column type. DBNull is the only value that fails
            /// here.
            /// </summary>
            public char tipotransaccion {
                get {
                    try {
                        return ((char)(this[this.tableentregas.tipotransaccionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipotransaccion\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentregas.tipotransaccionColumn] = value;
                }
            }
            
            /// <summary>
            /// A string column, so an empty value raises StrongTypingException instead of returning
            /// null.
            /// </summary>
            public string trans_refactura_descripcion {
                get {
                    try {
                        return ((string)(this[this.tableentregas.trans_refactura_descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'trans_refactura_descripcion\' de la tabla \'entregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentregas.trans_refactura_descripcionColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed view over one row of otros_productos_encontradosDataTable, with one property for
        /// each of its two columns.
        /// </summary>
        public class otros_productos_encontradosRow : global::System.Data.DataRow {
            
            private otros_productos_encontradosDataTable tableotros_productos_encontrados;
            
            internal otros_productos_encontradosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Safe to cast because only the table's NewRowFromBuilder creates these rows.
                this.tableotros_productos_encontrados = ((otros_productos_encontradosDataTable)(this.Table));
            }
            
            /// <summary>
            /// The key column does not allow DBNull once a row is in the table, so this getter can
            /// only throw on a detached row whose code was never set.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableotros_productos_encontrados.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'otros_productos_encontrados\' es DBNull.", e);
                    }
                }
                // On a row already in the table, the new code must not match another row's code,
                // or a ConstraintException is raised.
                set {
                    this[this.tableotros_productos_encontrados.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// cantidad is not part of the key, so a row added through
            /// Newotros_productos_encontradosRow without a quantity holds DBNull, and this getter
            /// then throws StrongTypingException.
            /// </summary>
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableotros_productos_encontrados.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'otros_productos_encontrados\' es DBNull.", e);
                    }
                }
                // Overwrites the quantity. Nothing here adds to the previous value.
                set {
                    this[this.tableotros_productos_encontrados.cantidadColumn] = value;
                }
            }
        }
    }
}
