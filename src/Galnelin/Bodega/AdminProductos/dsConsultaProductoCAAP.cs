// Typed DataSet dsConsultaProductoCAAP (designer class missing from src): products of the advanced product query, pending requisitions of a product, and the origin/destination/product tree of requested transfers (cListadoProductosSolicitados). Also stands for Galnelin.Bodega.AdminProductos.Componentes.dsConsultaProductoCAAP.
namespace Galnelin.Bodega.AdminProductos {
    
    
    public partial class dsConsultaProductoCAAP : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle on the "productos" table; InitClass creates and registers it, and InitVars
        /// re-reads it by name, so it stays null if a schema without that table is loaded.
        /// </summary>
        private productosDataTable tableproductos;
        
        /// <summary>
        /// Typed handle on "tablaRequisiciones", bound by InitClass and re-bound by name in
        /// InitVars in the same way as the other table fields.
        /// </summary>
        private tablaRequisicionesDataTable tabletablaRequisiciones;
        
        /// <summary>
        /// Typed handle on "dtRequisicionTemporal"; this table has no primary key, so repeated rows
        /// are accepted.
        /// </summary>
        private dtRequisicionTemporalDataTable tabledtRequisicionTemporal;
        
        /// <summary>
        /// Typed handle on "tablaOrigen", the parent side of the relation FK_tablaPadre_tablaHijo
        /// built in InitClass.
        /// </summary>
        private tablaOrigenDataTable tabletablaOrigen;
        
        /// <summary>
        /// Typed handle on "tablaDestino"; it is the child of tablaOrigen in one relation and the
        /// parent of the detail table in the other.
        /// </summary>
        private tablaDestinoDataTable tabletablaDestino;
        
        /// <summary>
        /// Typed handle on "tablaOrigenDestinoDetalleProductos", the only table here with a primary
        /// key; it is the child side of FK_tablaHijo_tablaProductosPadreHijo.
        /// </summary>
        private tablaOrigenDestinoDetalleProductosDataTable tabletablaOrigenDestinoDetalleProductos;
        
        /// <summary>
        /// Builds the whole schema inside a BeginInit/EndInit pair, so the DataSet treats the table
        /// and relation setup as one initialization. Each new instance starts with six empty tables
        /// and two relations.
        /// </summary>
        public dsConsultaProductoCAAP() {
            // Marks the start of initialization; InitClass must run between this call and EndInit.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field and does no lookup. After Clone or a schema load, it is only
        /// correct once InitVars has re-bound the field.
        /// </summary>
        public productosDataTable productos {
            get {
                return this.tableproductos;
            }
        }
        
        public tablaRequisicionesDataTable tablaRequisiciones {
            get {
                return this.tabletablaRequisiciones;
            }
        }
        
        public dtRequisicionTemporalDataTable dtRequisicionTemporal {
            get {
                return this.tabledtRequisicionTemporal;
            }
        }
        
        public tablaOrigenDataTable tablaOrigen {
            get {
                return this.tabletablaOrigen;
            }
        }
        
        public tablaDestinoDataTable tablaDestino {
            get {
                return this.tabletablaDestino;
            }
        }
        
        public tablaOrigenDestinoDetalleProductosDataTable tablaOrigenDestinoDetalleProductos {
            get {
                return this.tabletablaOrigenDestinoDetalleProductos;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without the rows. The copy's typed fields are then re-bound
        /// by name through InitVars, so its properties return its own tables. The serialization
        /// mode is copied explicitly so the clone writes its schema the same way.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast holds because the base clone produces an instance of this same typed class.
            dsConsultaProductoCAAP cln = ((dsConsultaProductoCAAP)(base.Clone()));
            cln.InitVars();
            // Keeps IncludeSchema, or whatever mode the caller set, on the copy.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Re-binds each typed table field to the table of the same name in Tables and asks that
        /// table to re-bind its column properties. A name that is absent leaves the field null and
        /// is skipped. A table with that name but of another class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tableproductos = ((productosDataTable)(base.Tables["productos"]));
            // The null check lets partial schemas load: a missing table simply has no typed
            // handle.
            if ((this.tableproductos != null)) {
                this.tableproductos.InitVars();
            }
            this.tabletablaRequisiciones = ((tablaRequisicionesDataTable)(base.Tables["tablaRequisiciones"]));
            if ((this.tabletablaRequisiciones != null)) {
                this.tabletablaRequisiciones.InitVars();
            }
            this.tabledtRequisicionTemporal = ((dtRequisicionTemporalDataTable)(base.Tables["dtRequisicionTemporal"]));
            if ((this.tabledtRequisicionTemporal != null)) {
                this.tabledtRequisicionTemporal.InitVars();
            }
            this.tabletablaOrigen = ((tablaOrigenDataTable)(base.Tables["tablaOrigen"]));
            if ((this.tabletablaOrigen != null)) {
                this.tabletablaOrigen.InitVars();
            }
            this.tabletablaDestino = ((tablaDestinoDataTable)(base.Tables["tablaDestino"]));
            if ((this.tabletablaDestino != null)) {
                this.tabletablaDestino.InitVars();
            }
            // The detail table is re-bound last, but the order does not matter because each lookup
            // is independent and by name.
            this.tabletablaOrigenDestinoDetalleProductos = ((tablaOrigenDestinoDetalleProductosDataTable)(base.Tables["tablaOrigenDestinoDetalleProductos"]));
            if ((this.tabletablaOrigenDestinoDetalleProductos != null)) {
                this.tabletablaOrigenDestinoDetalleProductos.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the DataSet properties, creates the six typed tables and adds them to Tables, and
        /// then creates the two relations. The tables must be added before the relations, because a
        /// relation can only be added to this DataSet's Relations if its columns belong to tables
        /// in this same DataSet.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsConsultaProductoCAAP";
            this.Prefix = "";
            // Keeps constraint checking on, so the composite primary key of the detail table is
            // checked while rows are added.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the schema along with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproductos = new productosDataTable();
            base.Tables.Add(this.tableproductos);
            this.tabletablaRequisiciones = new tablaRequisicionesDataTable();
            base.Tables.Add(this.tabletablaRequisiciones);
            this.tabledtRequisicionTemporal = new dtRequisicionTemporalDataTable();
            base.Tables.Add(this.tabledtRequisicionTemporal);
            this.tabletablaOrigen = new tablaOrigenDataTable();
            base.Tables.Add(this.tabletablaOrigen);
            this.tabletablaDestino = new tablaDestinoDataTable();
            base.Tables.Add(this.tabletablaDestino);
            this.tabletablaOrigenDestinoDetalleProductos = new tablaOrigenDestinoDetalleProductosDataTable();
            base.Tables.Add(this.tabletablaOrigenDestinoDetalleProductos);
            // Links each origin row to the destination rows with the same sucursalorigen. The
            // final false means no unique or foreign-key constraint is created, so origin values
            // need not be unique and destination rows may exist without a parent. For example,
            // origin "A" matches destination rows whose sucursalorigen is "A".
            this.Relations.Add(new global::System.Data.DataRelation("FK_tablaPadre_tablaHijo", new global::System.Data.DataColumn[] {
                        this.tabletablaOrigen.sucursalorigenColumn}, new global::System.Data.DataColumn[] {
                        this.tabletablaDestino.sucursalorigenColumn}, false));
            // Composite link on both columns, in order: a destination row with sucursalorigen "A"
            // and sucursaldestino "B" owns every detail row whose pair is also ("A","B"), whatever
            // the product. No constraint is created here either, so detail rows without a matching
            // destination are accepted but belong to no destination.
            this.Relations.Add(new global::System.Data.DataRelation("FK_tablaHijo_tablaProductosPadreHijo", new global::System.Data.DataColumn[] {
                        this.tabletablaDestino.sucursalorigenColumn, this.tabletablaDestino.sucursaldestinoColumn}, new global::System.Data.DataColumn[] {
                        this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn, this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn}, false));
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the table name before InitClass so that the name InitVars in the DataSet looks
            /// up matches. The columns are then created inside a BeginInit/EndInit pair.
            /// </summary>
            public productosDataTable() {
                this.TableName = "productos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties have private setters: InitClass assigns them when the table is
            /// created, and InitVars reassigns them by name after cloning.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn oemColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// The cantidad column holds int values, unlike the other text columns of this table
            /// apart from aportacion_procesada.
            /// </summary>
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn estado_inhabilitacionColumn { get; private set; }
            
            /// <summary>
            /// The aportacion_procesada column is declared as bool.
            /// </summary>
            public global::System.Data.DataColumn aportacion_procesadaColumn { get; private set; }
            
            /// <summary>
            /// The base clone copies the columns; InitVars then points the column properties at the
            /// copy's own DataColumn objects, so code that indexes rows of the copy with these
            /// properties hits the right columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                productosDataTable cln = ((productosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it needs a fresh instance of the same class, for example
            /// while cloning. Returning the typed class keeps the copy castable to
            /// productosDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new productosDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name. A name that is absent yields null for that property
            /// instead of throwing.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.oemColumn = base.Columns["oem"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.estado_inhabilitacionColumn = base.Columns["estado_inhabilitacion"];
                this.aportacion_procesadaColumn = base.Columns["aportacion_procesada"];
            }
            
            /// <summary>
            /// Defines the six columns in order. This table has no typed row class, so NewRow
            /// returns plain DataRow objects, and callers reach the values through the column
            /// properties or by column name.
            /// </summary>
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.oemColumn = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.oemColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.estado_inhabilitacionColumn = new global::System.Data.DataColumn("estado_inhabilitacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estado_inhabilitacionColumn);
                this.aportacion_procesadaColumn = new global::System.Data.DataColumn("aportacion_procesada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aportacion_procesadaColumn);
            }
        }
        
        public partial class tablaRequisicionesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Sets the name and builds the columns inside a BeginInit/EndInit pair, in the same
            /// way as the other tables.
            /// </summary>
            public tablaRequisicionesDataTable() {
                this.TableName = "tablaRequisiciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numpedidoColumn { get; private set; }
            
            public global::System.Data.DataColumn numerorequisicionColumn { get; private set; }
            
            /// <summary>
            /// The pendiente column holds an int; numpedido holds text, while numerorequisicion is
            /// also an int.
            /// </summary>
            public global::System.Data.DataColumn pendienteColumn { get; private set; }
            
            public global::System.Data.DataColumn origenColumn { get; private set; }
            
            public global::System.Data.DataColumn destinoColumn { get; private set; }
            
            /// <summary>
            /// The fechasolicitada column is typed DateTime, so stored values must convert to
            /// DateTime.
            /// </summary>
            public global::System.Data.DataColumn fechasolicitadaColumn { get; private set; }
            
            /// <summary>
            /// As with productos, the cloned table's column properties are re-bound by name after
            /// the base copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tablaRequisicionesDataTable cln = ((tablaRequisicionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaRequisicionesDataTable();
            }
            
            /// <summary>
            /// A column that is absent from the table leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.numpedidoColumn = base.Columns["numpedido"];
                this.numerorequisicionColumn = base.Columns["numerorequisicion"];
                this.pendienteColumn = base.Columns["pendiente"];
                this.origenColumn = base.Columns["origen"];
                this.destinoColumn = base.Columns["destino"];
                this.fechasolicitadaColumn = base.Columns["fechasolicitada"];
            }
            
            /// <summary>
            /// Declares six element-mapped columns with no primary key, so any number of identical
            /// requisition rows may be added.
            /// </summary>
            private void InitClass() {
                this.numpedidoColumn = new global::System.Data.DataColumn("numpedido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numpedidoColumn);
                this.numerorequisicionColumn = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerorequisicionColumn);
                this.pendienteColumn = new global::System.Data.DataColumn("pendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendienteColumn);
                this.origenColumn = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.origenColumn);
                this.destinoColumn = new global::System.Data.DataColumn("destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.destinoColumn);
                this.fechasolicitadaColumn = new global::System.Data.DataColumn("fechasolicitada", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechasolicitadaColumn);
            }
        }
        
        public partial class dtRequisicionTemporalDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Builds a four-column table with no key and no typed row class.
            /// </summary>
            public dtRequisicionTemporalDataTable() {
                this.TableName = "dtRequisicionTemporal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Destination branch for a pending row. Note that this table lists destination before
            /// origin, the reverse of the other two branch tables.
            /// </summary>
            public global::System.Data.DataColumn sucursaldestinoColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalorigenColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            /// <summary>
            /// The piso column holds int values; its null state is not wrapped here as it is in the
            /// detail row class.
            /// </summary>
            public global::System.Data.DataColumn pisoColumn { get; private set; }
            
            /// <summary>
            /// The copy re-binds its four column properties by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtRequisicionTemporalDataTable cln = ((dtRequisicionTemporalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRequisicionTemporalDataTable();
            }
            
            /// <summary>
            /// Re-binds the columns by name after a clone or a schema load.
            /// </summary>
            internal void InitVars() {
                this.sucursaldestinoColumn = base.Columns["sucursaldestino"];
                this.sucursalorigenColumn = base.Columns["sucursalorigen"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.pisoColumn = base.Columns["piso"];
            }
            
            /// <summary>
            /// Uses the same branch and product column names as the detail table but sets no key or
            /// relation. Rows stay independent, and the table itself provides no link between them.
            /// </summary>
            private void InitClass() {
                this.sucursaldestinoColumn = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursaldestinoColumn);
                this.sucursalorigenColumn = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalorigenColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.pisoColumn = new global::System.Data.DataColumn("piso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pisoColumn);
            }
        }
        
        public partial class tablaOrigenDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaOrigenRow> {
            
            /// <summary>
            /// Unlike the previous three, this table has a typed row class, so rows created through
            /// it are tablaOrigenRow instances.
            /// </summary>
            public tablaOrigenDataTable() {
                this.TableName = "tablaOrigen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This is the parent column of FK_tablaPadre_tablaHijo; destination rows with an equal
            /// sucursalorigen are its children.
            /// </summary>
            public global::System.Data.DataColumn sucursalorigenColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Convenience count that reads Rows.Count on each call; it is 0 for an empty table.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the position; an index outside 0..Count-1 throws from Rows.
            /// </summary>
            public tablaOrigenRow this[int index] {
                get {
                    return ((tablaOrigenRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewtablaOrigenRow on this table, since
            /// DataRowCollection.Add rejects a row that already belongs to a table.
            /// </summary>
            public void AddtablaOrigenRow(tablaOrigenRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lazily casts each row while iterating, so LINQ and foreach see typed rows. Changing
            /// Rows during the loop invalidates the underlying enumeration.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<tablaOrigenRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaOrigenRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy's column properties are re-bound by name through InitVars.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tablaOrigenDataTable cln = ((tablaOrigenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaOrigenDataTable();
            }
            
            internal void InitVars() {
                this.sucursalorigenColumn = base.Columns["sucursalorigen"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Two text columns, with no primary key, so repeated sucursalorigen values are
            /// allowed; the relation built without constraints tolerates this.
            /// </summary>
            private void InitClass() {
                this.sucursalorigenColumn = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalorigenColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
            
            /// <summary>
            /// Goes through NewRow, which calls NewRowFromBuilder below, so the cast always
            /// succeeds. The row is detached until it is passed to AddtablaOrigenRow.
            /// </summary>
            public tablaOrigenRow NewtablaOrigenRow() {
                return ((tablaOrigenRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates; returning the typed row is what makes
            /// the indexer, enumerator and NewtablaOrigenRow casts valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaOrigenRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to DataTable, which uses it when it needs typed row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(tablaOrigenRow);
            }
        }
        
        public partial class tablaDestinoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaDestinoRow> {
            
            /// <summary>
            /// Same construction pattern; the table carries both the origin and the destination
            /// branch, so it can sit between the two relations.
            /// </summary>
            public tablaDestinoDataTable() {
                this.TableName = "tablaDestino";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This column is the child side of FK_tablaPadre_tablaHijo and, together with
            /// sucursaldestino, the parent side of FK_tablaHijo_tablaProductosPadreHijo.
            /// </summary>
            public global::System.Data.DataColumn sucursalorigenColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursaldestinoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Reads Rows.Count on each call.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row; the cast holds because NewRowFromBuilder creates
            /// tablaDestinoRow instances.
            /// </summary>
            public tablaDestinoRow this[int index] {
                get {
                    return ((tablaDestinoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds a row from NewtablaDestinoRow; nothing checks that its sucursalorigen exists in
            /// tablaOrigen.
            /// </summary>
            public void AddtablaDestinoRow(tablaDestinoRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields each row cast to tablaDestinoRow as the iteration proceeds.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<tablaDestinoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaDestinoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone copies the columns, and InitVars re-binds the three properties to
            /// them.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tablaDestinoDataTable cln = ((tablaDestinoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaDestinoDataTable();
            }
            
            /// <summary>
            /// Re-binds all three columns by name.
            /// </summary>
            internal void InitVars() {
                this.sucursalorigenColumn = base.Columns["sucursalorigen"];
                this.sucursaldestinoColumn = base.Columns["sucursaldestino"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// No primary key is declared, so the same origin/destination pair may appear more than
            /// once. Each such row would then return the same detail children.
            /// </summary>
            private void InitClass() {
                this.sucursalorigenColumn = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalorigenColumn);
                this.sucursaldestinoColumn = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursaldestinoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
            
            /// <summary>
            /// Creates a detached typed row through NewRow and NewRowFromBuilder.
            /// </summary>
            public tablaDestinoRow NewtablaDestinoRow() {
                return ((tablaDestinoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Supplies the typed row so that the casts elsewhere in this table hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaDestinoRow(builder);
            }
            
            /// <summary>
            /// Lets DataTable build tablaDestinoRow arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(tablaDestinoRow);
            }
        }
        
        public partial class tablaOrigenDestinoDetalleProductosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<tablaOrigenDestinoDetalleProductosRow> {
            
            /// <summary>
            /// Builds the detail table, whose InitClass also sets a composite primary key.
            /// </summary>
            public tablaOrigenDestinoDetalleProductosDataTable() {
                this.TableName = "tablaOrigenDestinoDetalleProductos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// First primary-key column and first column of the relation to tablaDestino.
            /// </summary>
            public global::System.Data.DataColumn sucursalorigenColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursaldestinoColumn { get; private set; }
            
            /// <summary>
            /// Third primary-key column; it separates products within one origin/destination pair.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            /// <summary>
            /// The cantidad column holds int values; the row class has no null check for it, so
            /// reading an empty cell throws.
            /// </summary>
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// The piso column holds int values; it is the only column with Is/Set null helpers on
            /// the row class.
            /// </summary>
            public global::System.Data.DataColumn pisoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Reads Rows.Count on each call.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to the typed detail row.
            /// </summary>
            public tablaOrigenDestinoDetalleProductosRow this[int index] {
                get {
                    return ((tablaOrigenDestinoDetalleProductosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adding a row whose (sucursalorigen, sucursaldestino, codigoproducto) triple already
            /// exists throws ConstraintException, because the primary key is enforced.
            /// </summary>
            public void AddtablaOrigenDestinoDetalleProductosRow(tablaOrigenDestinoDetalleProductosRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks the row up through the primary-key index. The values must be passed in key
            /// order, origin, destination, product; for example ("A","B","P1") finds at most one
            /// row. It returns null when nothing matches, since casting null yields null.
            /// </summary>
            public tablaOrigenDestinoDetalleProductosRow FindBysucursalorigensucursaldestinocodigoproducto(string sucursalorigen, string sucursaldestino, string codigoproducto) {
                return ((tablaOrigenDestinoDetalleProductosRow)(this.Rows.Find(new object[] {
                            sucursalorigen, sucursaldestino, codigoproducto})));
            }
            
            /// <summary>
            /// Yields each row cast to the typed detail row as the iteration proceeds.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<tablaOrigenDestinoDetalleProductosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((tablaOrigenDestinoDetalleProductosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone copies the columns and the primary key; InitVars then re-binds the
            /// six column properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tablaOrigenDestinoDetalleProductosDataTable cln = ((tablaOrigenDestinoDetalleProductosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tablaOrigenDestinoDetalleProductosDataTable();
            }
            
            /// <summary>
            /// Re-binds all six columns by name.
            /// </summary>
            internal void InitVars() {
                this.sucursalorigenColumn = base.Columns["sucursalorigen"];
                this.sucursaldestinoColumn = base.Columns["sucursaldestino"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.pisoColumn = base.Columns["piso"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Creates six columns and then the primary key; the key must come last because it
            /// refers to columns already created.
            /// </summary>
            private void InitClass() {
                this.sucursalorigenColumn = new global::System.Data.DataColumn("sucursalorigen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalorigenColumn);
                this.sucursaldestinoColumn = new global::System.Data.DataColumn("sucursaldestino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursaldestinoColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.pisoColumn = new global::System.Data.DataColumn("piso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pisoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // Setting this key makes the three columns reject DBNull and makes the table
                // reject duplicate triples. Find above depends on this key being set.
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.sucursalorigenColumn, this.sucursaldestinoColumn, this.codigoproductoColumn};
            }
            
            /// <summary>
            /// Creates a detached typed row; its three key columns must be filled before it is
            /// added, or the add fails.
            /// </summary>
            public tablaOrigenDestinoDetalleProductosRow NewtablaOrigenDestinoDetalleProductosRow() {
                return ((tablaOrigenDestinoDetalleProductosRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Produces the typed row class that GetChildRows and Find results are cast to.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tablaOrigenDestinoDetalleProductosRow(builder);
            }
            
            /// <summary>
            /// Reported to DataTable so that the row arrays it builds, such as the one from
            /// GetChildRows, are of this class. This is what makes the array cast in
            /// tablaDestinoRow valid.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(tablaOrigenDestinoDetalleProductosRow);
            }
        }
        
        /// <summary>
        /// Typed row for tablaOrigen; it offers no column properties, so values are read through
        /// the table's column properties or by column name.
        /// </summary>
        public class tablaOrigenRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, cast once in the constructor.
            /// </summary>
            private tablaOrigenDataTable tabletablaOrigen;
            
            /// <summary>
            /// Internal constructor: rows are only created by the table's NewRowFromBuilder.
            /// </summary>
            internal tablaOrigenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaOrigen = ((tablaOrigenDataTable)(this.Table));
            }
        }
        
        /// <summary>
        /// Typed row for tablaDestino, with typed access to both branch columns and a method that
        /// walks to its detail rows.
        /// </summary>
        public class tablaDestinoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, whose column properties are used as indexes in every accessor.
            /// </summary>
            private tablaDestinoDataTable tabletablaDestino;
            
            internal tablaDestinoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaDestino = ((tablaDestinoDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter casts the stored value to string. A DBNull value fails that cast, and the
            /// InvalidCastException is rethrown as StrongTypingException carrying the original as
            /// its inner exception.
            /// </summary>
            public string sucursalorigen {
                get {
                    try {
                        return ((string)(this[this.tabletablaDestino.sucursalorigenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursalorigen\' de la tabla \'tablaDestino\' es DBNull.", e);
                    }
                }
                // Writes through the indexer, so the column's type and constraints apply to the
                // value.
                set {
                    this[this.tabletablaDestino.sucursalorigenColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as sucursalorigen: reading a DBNull cell throws StrongTypingException.
            /// </summary>
            public string sucursaldestino {
                get {
                    try {
                        return ((string)(this[this.tabletablaDestino.sucursaldestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursaldestino\' de la tabla \'tablaDestino\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaDestino.sucursaldestinoColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the detail rows whose origin and destination both equal this row's. For
            /// example, a row ("A","B") returns the detail rows ("A","B","P1") and ("A","B","P2").
            /// It returns an empty array when the relation is not present on the owning table, for
            /// instance if the table is outside the DataSet.
            /// </summary>
            public tablaOrigenDestinoDetalleProductosRow[] GettablaOrigenDestinoDetalleProductosRows() {
                // Looks up the relation by name on each call; renaming it in InitClass would
                // silently turn every result into an empty array.
                if ((this.Table.ChildRelations["FK_tablaHijo_tablaProductosPadreHijo"] == null)) {
                    return new tablaOrigenDestinoDetalleProductosRow[0];
                }
                else {
                    // The base call builds its array with the row type from GetRowType, so the
                    // cast of the whole array to the typed array type succeeds.
                    return ((tablaOrigenDestinoDetalleProductosRow[])(base.GetChildRows(this.Table.ChildRelations["FK_tablaHijo_tablaProductosPadreHijo"])));
                }
            }
        }
        
        /// <summary>
        /// Typed row for the detail table, with one property per column and null helpers for piso.
        /// </summary>
        public class tablaOrigenDestinoDetalleProductosRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, used for column lookups.
            /// </summary>
            private tablaOrigenDestinoDetalleProductosDataTable tabletablaOrigenDestinoDetalleProductos;
            
            /// <summary>
            /// Only the table's NewRowFromBuilder calls this internal constructor.
            /// </summary>
            internal tablaOrigenDestinoDetalleProductosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletablaOrigenDestinoDetalleProductos = ((tablaOrigenDestinoDetalleProductosDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column. Once the row has been added it cannot be DBNull, but on a detached row
            /// the getter still throws StrongTypingException until the column is set.
            /// </summary>
            public string sucursalorigen {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursalorigen\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.sucursalorigenColumn] = value;
                }
            }
            
            /// <summary>
            /// Second key column; it follows the same getter and setter pattern.
            /// </summary>
            public string sucursaldestino {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursaldestino\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.sucursaldestinoColumn] = value;
                }
            }
            
            /// <summary>
            /// Third key column; changing it on an added row to a triple that already exists throws
            /// ConstraintException.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, which is rethrown as
            /// StrongTypingException. No IscantidadNull exists, so callers check with IsNull on
            /// cantidadColumn.
            /// </summary>
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tabletablaOrigenDestinoDetalleProductos.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                // The value is stored as a boxed int in the int column.
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.cantidadColumn] = value;
                }
            }
            
            /// <summary>
            /// Call IspisoNull before reading, because an empty piso makes this getter throw
            /// StrongTypingException.
            /// </summary>
            public int piso {
                get {
                    try {
                        return ((int)(this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'piso\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn] = value;
                }
            }
            
            /// <summary>
            /// Text column outside the key; reading DBNull throws like the other getters.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabletablaOrigenDestinoDetalleProductos.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'tablaOrigenDestinoDetalleProductos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabletablaOrigenDestinoDetalleProductos.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Checks piso through DataRow.IsNull with the cached column, which avoids the
            /// exception the getter would raise.
            /// </summary>
            public bool IspisoNull() {
                return this.IsNull(this.tabletablaOrigenDestinoDetalleProductos.pisoColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, so afterwards IspisoNull returns true
            /// and the piso getter throws.
            /// </summary>
            public void SetpisoNull() {
                this[this.tabletablaOrigenDestinoDetalleProductos.pisoColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

namespace Galnelin.Bodega.AdminProductos.dsConsultaProductoCAAPTableAdapters {
}
