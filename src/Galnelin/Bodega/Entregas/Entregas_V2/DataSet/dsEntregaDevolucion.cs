// Typed DataSet dsEntregaDevolucion (designer class missing from src): parts of a re-invoice or return being delivered and received, barcode look-ups and the reading history (ctl_EntregaRefacturaAndDevolucion*).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaDevolucion : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the same table object that InitClass adds to base.Tables under
        /// "dtLecturasCodigoBarra". InitVars finds it again by that name after a clone.
        /// </summary>
        private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
        
        /// <summary>
        /// Backing field for RepuestoHistorialLectura, kept in step with
        /// base.Tables["RepuestoHistorialLectura"] the same way.
        /// </summary>
        private RepuestoHistorialLecturaDataTable tableRepuestoHistorialLectura;
        
        /// <summary>
        /// Backing field for Repuestos, found again through base.Tables["Repuestos"] after a clone.
        /// </summary>
        private RepuestosDataTable tableRepuestos;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the three tables are created and
        /// registered while the DataSet is initializing. After construction, every table property
        /// is non-null.
        /// </summary>
        public dsEntregaDevolucion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field, not a lookup in Tables, so it reflects whatever InitClass or
        /// the last InitVars assigned.
        /// </summary>
        public dtLecturasCodigoBarraDataTable dtLecturasCodigoBarra {
            get {
                return this.tabledtLecturasCodigoBarra;
            }
        }
        
        /// <summary>
        /// Same cached-field pattern as dtLecturasCodigoBarra.
        /// </summary>
        public RepuestoHistorialLecturaDataTable RepuestoHistorialLectura {
            get {
                return this.tableRepuestoHistorialLectura;
            }
        }
        
        /// <summary>
        /// Rows of this table come back as RepuestosRow because RepuestosDataTable builds its rows
        /// through NewRowFromBuilder.
        /// </summary>
        public RepuestosDataTable Repuestos {
            get {
                return this.tableRepuestos;
            }
        }
        
        /// <summary>
        /// base.Clone returns a dsEntregaDevolucion holding copies of the table structures without
        /// rows. InitVars must then run on the copy so its typed fields and column properties point
        /// at those copies and not at tables outside its own Tables collection.
        /// SchemaSerializationMode is copied explicitly so the clone serializes its schema the same
        /// way.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEntregaDevolucion cln = ((dsEntregaDevolucion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is looked up by name. If one is absent, its field becomes null and its column
        /// rebinding is skipped, with no exception.
        /// </summary>
        internal void InitVars() {
            this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(base.Tables["dtLecturasCodigoBarra"]));
            if ((this.tabledtLecturasCodigoBarra != null)) {
                this.tabledtLecturasCodigoBarra.InitVars();
            }
            this.tableRepuestoHistorialLectura = ((RepuestoHistorialLecturaDataTable)(base.Tables["RepuestoHistorialLectura"]));
            if ((this.tableRepuestoHistorialLectura != null)) {
                this.tableRepuestoHistorialLectura.InitVars();
            }
            this.tableRepuestos = ((RepuestosDataTable)(base.Tables["Repuestos"]));
            if ((this.tableRepuestos != null)) {
                this.tableRepuestos.InitVars();
            }
        }
        
        /// <summary>
        /// The table names given here are the keys InitVars uses, so a rename must change both
        /// places. EnforceConstraints is on, but InitClass declares no keys, unique constraints or
        /// relations.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEntregaDevolucion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtLecturasCodigoBarra = new dtLecturasCodigoBarraDataTable();
            base.Tables.Add(this.tabledtLecturasCodigoBarra);
            this.tableRepuestoHistorialLectura = new RepuestoHistorialLecturaDataTable();
            base.Tables.Add(this.tableRepuestoHistorialLectura);
            this.tableRepuestos = new RepuestosDataTable();
            base.Tables.Add(this.tableRepuestos);
        }
        
        public partial class dtLecturasCodigoBarraDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtLecturasCodigoBarraRow> {
            
            /// <summary>
            /// TableName is set before InitClass, so the table already has its name when the
            /// DataSet adds it.
            /// </summary>
            public dtLecturasCodigoBarraDataTable() {
                this.TableName = "dtLecturasCodigoBarra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column properties have private setters. InitClass assigns the new columns, and
            /// InitVars reassigns them by name on a cloned table.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes each row of this table a
            /// dtLecturasCodigoBarraRow. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            public dtLecturasCodigoBarraRow this[int index] {
                get {
                    return ((dtLecturasCodigoBarraRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewdtLecturasCodigoBarraRow on this table. Rows.Add throws
            /// ArgumentException for a row that already belongs to a table.
            /// </summary>
            public void AdddtLecturasCodigoBarraRow(dtLecturasCodigoBarraRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lets callers foreach over typed rows without casting. Each row is cast as it is
            /// reached.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtLecturasCodigoBarraRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtLecturasCodigoBarraRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic enumerator forwards to the typed one.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Same rebinding as the DataSet's Clone: base.Clone copies the columns into a new
            /// instance made by CreateInstance, and InitVars points the column properties at them.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtLecturasCodigoBarraDataTable cln = ((dtLecturasCodigoBarraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone and Copy call this to create the copy, so the copy is this typed
            /// class and not a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtLecturasCodigoBarraDataTable();
            }
            
            /// <summary>
            /// Looks columns up by the names InitClass gave them. A missing column leaves its
            /// property null.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            /// <summary>
            /// Three columns with no expression and no default, so a new row holds DBNull in each
            /// until it is set. cantidad is typed int; the other two are strings.
            /// </summary>
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached
            /// until it is added.
            /// </summary>
            public dtLecturasCodigoBarraRow NewdtLecturasCodigoBarraRow() {
                return ((dtLecturasCodigoBarraRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This hook makes every row of this table a typed row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtLecturasCodigoBarraRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable which class its rows are, for when it creates arrays of them.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtLecturasCodigoBarraRow);
            }
        }
        
        public partial class RepuestoHistorialLecturaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same setup as dtLecturasCodigoBarraDataTable: the name is set first, then the
            /// columns are built inside BeginInit and EndInit.
            /// </summary>
            public RepuestoHistorialLecturaDataTable() {
                this.TableName = "RepuestoHistorialLectura";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Repuestos also has an int id_detalle column. InitClass declares no relation between
            /// the two tables.
            /// </summary>
            public global::System.Data.DataColumn id_detalleColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// Typed DateTime, so values put in must be DateTime or convertible to it.
            /// </summary>
            public global::System.Data.DataColumn fecha_horaColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_empleadoColumn { get; private set; }
            
            /// <summary>
            /// Free text. No list of allowed values is kept here.
            /// </summary>
            public global::System.Data.DataColumn tipo_lecturaColumn { get; private set; }
            
            /// <summary>
            /// Rebinds the column properties on the copy, as in the other tables.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                RepuestoHistorialLecturaDataTable cln = ((RepuestoHistorialLecturaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes Clone and Copy return this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepuestoHistorialLecturaDataTable();
            }
            
            /// <summary>
            /// Rebinds each column property by the name InitClass used.
            /// </summary>
            internal void InitVars() {
                this.id_detalleColumn = base.Columns["id_detalle"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.fecha_horaColumn = base.Columns["fecha_hora"];
                this.nombre_empleadoColumn = base.Columns["nombre_empleado"];
                this.tipo_lecturaColumn = base.Columns["tipo_lectura"];
            }
            
            /// <summary>
            /// Six columns in this order: id_detalle, codigoproducto, cantidad, fecha_hora,
            /// nombre_empleado, tipo_lectura. None has a default, so unset cells read as DBNull.
            /// </summary>
            private void InitClass() {
                this.id_detalleColumn = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_detalleColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.fecha_horaColumn = new global::System.Data.DataColumn("fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_horaColumn);
                this.nombre_empleadoColumn = new global::System.Data.DataColumn("nombre_empleado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_empleadoColumn);
                this.tipo_lecturaColumn = new global::System.Data.DataColumn("tipo_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_lecturaColumn);
            }
        }
        
        public partial class RepuestosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<RepuestosRow> {
            
            /// <summary>
            /// Built the same way as the other tables, with fourteen columns.
            /// </summary>
            public RepuestosDataTable() {
                this.TableName = "Repuestos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// numerodocumento and codigoproducto are plain string columns. Nothing here makes
            /// either a key, so the same product can appear on more than one row.
            /// </summary>
            public global::System.Data.DataColumn numerodocumentoColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn id_detalleColumn { get; private set; }
            
            /// <summary>
            /// Holds a Bitmap object in the row itself, not a path or bytes.
            /// </summary>
            public global::System.Data.DataColumn imagen_estadoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_solicitadaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_lecturaColumn { get; private set; }
            
            /// <summary>
            /// An ordinary column, not an expression column, so it changes only when code sets it.
            /// </summary>
            public global::System.Data.DataColumn diferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_entregadaColumn { get; private set; }
            
            public global::System.Data.DataColumn esta_en_documentoColumn { get; private set; }
            
            public global::System.Data.DataColumn id_estadoColumn { get; private set; }
            
            public global::System.Data.DataColumn es_especialColumn { get; private set; }
            
            public global::System.Data.DataColumn es_servicioColumn { get; private set; }
            
            public global::System.Data.DataColumn fotosColumn { get; private set; }
            
            /// <summary>
            /// The number of rows in Rows.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder builds a RepuestosRow for each row.
            /// </summary>
            public RepuestosRow this[int index] {
                get {
                    return ((RepuestosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Takes a row made by NewRepuestosRow on this table.
            /// </summary>
            public void AddRepuestosRow(RepuestosRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills all fourteen columns, one per parameter, adds the row and returns it. Nothing
            /// here derives diferencia: with cantidad_solicitada 5 and cantidad_lectura 3, the row
            /// stores whatever diferencia the caller passes.
            /// </summary>
            public RepuestosRow AddRepuestosRow(string numerodocumento, string codigoproducto, int id_detalle, global::System.Drawing.Bitmap imagen_estado, string descripcion, int cantidad_solicitada, int cantidad_lectura, int diferencia, int cantidad_entregada, bool esta_en_documento, int id_estado, bool es_especial, bool es_servicio, bool fotos) {
                RepuestosRow rowRepuestos = ((RepuestosRow)(this.NewRow()));
                rowRepuestos[this.numerodocumentoColumn] = numerodocumento;
                rowRepuestos[this.codigoproductoColumn] = codigoproducto;
                rowRepuestos[this.id_detalleColumn] = id_detalle;
                rowRepuestos[this.imagen_estadoColumn] = imagen_estado;
                rowRepuestos[this.descripcionColumn] = descripcion;
                rowRepuestos[this.cantidad_solicitadaColumn] = cantidad_solicitada;
                rowRepuestos[this.cantidad_lecturaColumn] = cantidad_lectura;
                rowRepuestos[this.diferenciaColumn] = diferencia;
                rowRepuestos[this.cantidad_entregadaColumn] = cantidad_entregada;
                rowRepuestos[this.esta_en_documentoColumn] = esta_en_documento;
                rowRepuestos[this.id_estadoColumn] = id_estado;
                rowRepuestos[this.es_especialColumn] = es_especial;
                rowRepuestos[this.es_servicioColumn] = es_servicio;
                rowRepuestos[this.fotosColumn] = fotos;
                // The row joins Rows only after all fourteen values are set.
                this.Rows.Add(rowRepuestos);
                return rowRepuestos;
            }
            
            /// <summary>
            /// Typed enumeration over Rows, casting each row as it is reached.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<RepuestosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((RepuestosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the column properties on the copy after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                RepuestosDataTable cln = ((RepuestosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes Clone and Copy produce a RepuestosDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new RepuestosDataTable();
            }
            
            /// <summary>
            /// Looks up each of the fourteen columns by the name InitClass gave it.
            /// </summary>
            internal void InitVars() {
                this.numerodocumentoColumn = base.Columns["numerodocumento"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.id_detalleColumn = base.Columns["id_detalle"];
                this.imagen_estadoColumn = base.Columns["imagen_estado"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidad_solicitadaColumn = base.Columns["cantidad_solicitada"];
                this.cantidad_lecturaColumn = base.Columns["cantidad_lectura"];
                this.diferenciaColumn = base.Columns["diferencia"];
                this.cantidad_entregadaColumn = base.Columns["cantidad_entregada"];
                this.esta_en_documentoColumn = base.Columns["esta_en_documento"];
                this.id_estadoColumn = base.Columns["id_estado"];
                this.es_especialColumn = base.Columns["es_especial"];
                this.es_servicioColumn = base.Columns["es_servicio"];
                this.fotosColumn = base.Columns["fotos"];
            }
            
            /// <summary>
            /// This order sets the ItemArray order and matches the parameter order of the long
            /// AddRepuestosRow overload, so adding or moving a column means changing both.
            /// </summary>
            private void InitClass() {
                this.numerodocumentoColumn = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerodocumentoColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.id_detalleColumn = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_detalleColumn);
                this.imagen_estadoColumn = new global::System.Data.DataColumn("imagen_estado", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imagen_estadoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidad_solicitadaColumn = new global::System.Data.DataColumn("cantidad_solicitada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_solicitadaColumn);
                this.cantidad_lecturaColumn = new global::System.Data.DataColumn("cantidad_lectura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_lecturaColumn);
                this.diferenciaColumn = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diferenciaColumn);
                this.cantidad_entregadaColumn = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_entregadaColumn);
                // esta_en_documento, es_especial, es_servicio and fotos are bool columns without
                // defaults. They hold DBNull, not false, until set.
                this.esta_en_documentoColumn = new global::System.Data.DataColumn("esta_en_documento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.esta_en_documentoColumn);
                this.id_estadoColumn = new global::System.Data.DataColumn("id_estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_estadoColumn);
                this.es_especialColumn = new global::System.Data.DataColumn("es_especial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_especialColumn);
                this.es_servicioColumn = new global::System.Data.DataColumn("es_servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_servicioColumn);
                this.fotosColumn = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fotosColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The row is detached until
            /// it is added.
            /// </summary>
            public RepuestosRow NewRepuestosRow() {
                return ((RepuestosRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row of this table a RepuestosRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepuestosRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable which class its rows are.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(RepuestosRow);
            }
        }
        
        /// <summary>
        /// Typed row for dtLecturasCodigoBarra, with accessors for codigoproducto and descripcion.
        /// </summary>
        public class dtLecturasCodigoBarraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached so each accessor reaches its column object without a lookup
            /// by name.
            /// </summary>
            private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
            
            /// <summary>
            /// Internal, so rows are made through the table's NewRowFromBuilder. base(rb) has
            /// already set Table, so the cast in the body holds.
            /// </summary>
            internal dtLecturasCodigoBarraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter casts the stored object. A DBNull cell makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as inner exception.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                // Writes through the cached column object.
                set {
                    this[this.tabledtLecturasCodigoBarra.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull handling as codigoproducto.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLecturasCodigoBarra.descripcionColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed row for Repuestos. Each accessor below reads or writes one column through the
        /// cached table.
        /// </summary>
        public class RepuestosRow : global::System.Data.DataRow {
            
            private RepuestosDataTable tableRepuestos;
            
            internal RepuestosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // As in dtLecturasCodigoBarraRow, base(rb) has already set Table, so the cast
                // holds.
                this.tableRepuestos = ((RepuestosDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws, so reading this on a fresh row from NewRepuestosRow
            /// throws StrongTypingException until a value is set, because the column has no
            /// default.
            /// </summary>
            public int cantidad_lectura {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.cantidad_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_lectura\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.cantidad_lecturaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern: DBNull gives a StrongTypingException, not zero.
            /// </summary>
            public int cantidad_solicitada {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.cantidad_solicitadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitada\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.cantidad_solicitadaColumn] = value;
                }
            }
            
            /// <summary>
            /// A string cast, so DBNull is the only failing case.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableRepuestos.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull handling as codigoproducto.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableRepuestos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored number as set. A row added with 5 requested, 3 read and
            /// diferencia 2 keeps returning 2 even if cantidad_lectura is changed later.
            /// </summary>
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.diferenciaColumn] = value;
                }
            }
            
            /// <summary>
            /// A bool getter: DBNull gives a StrongTypingException, not false.
            /// </summary>
            public bool es_especial {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.es_especialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_especial\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.es_especialColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as es_especial.
            /// </summary>
            public bool es_servicio {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.es_servicioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_servicio\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.es_servicioColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as the other bool flags.
            /// </summary>
            public bool esta_en_documento {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.esta_en_documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'esta_en_documento\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.esta_en_documentoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same as the other bool flags.
            /// </summary>
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tableRepuestos.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.fotosColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern as cantidad_lectura.
            /// </summary>
            public int id_detalle {
                get {
                    try {
                        return ((int)(this[this.tableRepuestos.id_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_detalle\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.id_detalleColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts the stored object to Bitmap. A row whose image cell is DBNull cannot be read
            /// through this property without a StrongTypingException.
            /// </summary>
            public global::System.Drawing.Bitmap imagen_estado {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tableRepuestos.imagen_estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'imagen_estado\' de la tabla \'Repuestos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRepuestos.imagen_estadoColumn] = value;
                }
            }
        }
    }
}
