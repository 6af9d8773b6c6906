// Typed DataSet dsEntregaRepuestos (designer class missing from src): the lines of the document being delivered with their readings, barcode look-ups and requisitions waiting for the document (ctlDetalleDocumentos, ctlRequisicionesEnEspera).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaRepuestos : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the dtEntregas table, so the typed property needs no name lookup;
        /// InitClass sets it on construction and InitVars re-points it after a clone, and it must
        /// stay the same object as base.Tables["dtEntregas"].
        /// </summary>
        private dtEntregasDataTable tabledtEntregas;
        
        /// <summary>
        /// Cached dtDetalleLecturas table, the child side of the set's only relation; InitClass
        /// creates it and InitVars rebinds it by name.
        /// </summary>
        private dtDetalleLecturasDataTable tabledtDetalleLecturas;
        
        /// <summary>
        /// Cached dtLecturasCodigoBarra table; it takes part in no relation, so its rows stand
        /// apart from every other table.
        /// </summary>
        private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
        
        /// <summary>
        /// Cached dtRequisicionesEnEspera table, also outside any relation; it is null only when
        /// InitVars finds no table under that name.
        /// </summary>
        private dtRequisicionesEnEsperaDataTable tabledtRequisicionesEnEspera;
        
        /// <summary>
        /// Builds the schema inside a BeginInit/EndInit bracket; once construction ends, all four
        /// tables exist, are empty, and can be reached both through the typed properties and
        /// through Tables by name.
        /// </summary>
        public dsEntregaRepuestos() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking in Tables each time; if code removes or
        /// replaces the table in Tables, this property keeps returning the old object until
        /// InitVars runs again.
        /// </summary>
        public dtEntregasDataTable dtEntregas {
            get {
                return this.tabledtEntregas;
            }
        }
        
        /// <summary>
        /// Child table of the relation: a reading belongs to the dtEntregas row whose detalle_id
        /// equals the reading's id_detalle.
        /// </summary>
        public dtDetalleLecturasDataTable dtDetalleLecturas {
            get {
                return this.tabledtDetalleLecturas;
            }
        }
        
        /// <summary>
        /// Barcode look-up table; returns the cached field set by InitClass or InitVars.
        /// </summary>
        public dtLecturasCodigoBarraDataTable dtLecturasCodigoBarra {
            get {
                return this.tabledtLecturasCodigoBarra;
            }
        }
        
        /// <summary>
        /// Waiting-requisition table; like the others, this is null only if InitVars found no table
        /// named dtRequisicionesEnEspera.
        /// </summary>
        public dtRequisicionesEnEsperaDataTable dtRequisicionesEnEspera {
            get {
                return this.tabledtRequisicionesEnEspera;
            }
        }
        
        /// <summary>
        /// Produces a set with the same tables, columns and relation but no rows, then repairs the
        /// typed references and copies the schema serialization mode so the clone serializes the
        /// same way as the source.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast relies on base.Clone creating an instance of this same type; if it did not,
            // the cast would throw InvalidCastException.
            dsEntregaRepuestos cln = ((dsEntregaRepuestos)(base.Clone()));
            // Rebinds the clone's cached table fields to the tables now in its Tables collection,
            // so the clone's dtEntregas and the other properties read the clone's tables, not
            // stale objects.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks up each table by its exact name and casts it to the typed class. A name that is
        /// absent yields null, leaves the field null and skips that table. A table present under
        /// the name but of another class makes the cast throw InvalidCastException. Each table
        /// found then rebinds its own column handles.
        /// </summary>
        internal void InitVars() {
            this.tabledtEntregas = ((dtEntregasDataTable)(base.Tables["dtEntregas"]));
            // The null check lets the set accept a schema that lacks this table; the field stays
            // null and the dtEntregas property then returns null.
            if ((this.tabledtEntregas != null)) {
                // Column handles must be refreshed too, because a rebuilt table's columns are
                // different objects that can only be found again by name.
                this.tabledtEntregas.InitVars();
            }
            this.tabledtDetalleLecturas = ((dtDetalleLecturasDataTable)(base.Tables["dtDetalleLecturas"]));
            if ((this.tabledtDetalleLecturas != null)) {
                this.tabledtDetalleLecturas.InitVars();
            }
            this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(base.Tables["dtLecturasCodigoBarra"]));
            if ((this.tabledtLecturasCodigoBarra != null)) {
                this.tabledtLecturasCodigoBarra.InitVars();
            }
            this.tabledtRequisicionesEnEspera = ((dtRequisicionesEnEsperaDataTable)(base.Tables["dtRequisicionesEnEspera"]));
            if ((this.tabledtRequisicionesEnEspera != null)) {
                this.tabledtRequisicionesEnEspera.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the set-level options, creates and adds the four tables, and builds the relation
        /// last, because the relation takes its columns from two tables that must already belong to
        /// this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEntregaRepuestos";
            this.Prefix = "";
            // With true, any constraint on these tables is checked on every change; the relation
            // added below creates none, so it adds nothing to check.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the table and column definitions with the
            // data, so the receiving side can rebuild the same tables from the stream.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtEntregas = new dtEntregasDataTable();
            // Adding the table to Tables is what makes it findable as "dtEntregas", the name
            // InitVars depends on.
            base.Tables.Add(this.tabledtEntregas);
            this.tabledtDetalleLecturas = new dtDetalleLecturasDataTable();
            // Registered under "dtDetalleLecturas"; it must be in the set before the relation
            // below can use its id_detalle column.
            base.Tables.Add(this.tabledtDetalleLecturas);
            this.tabledtLecturasCodigoBarra = new dtLecturasCodigoBarraDataTable();
            // Registered under "dtLecturasCodigoBarra", with no link to the other tables.
            base.Tables.Add(this.tabledtLecturasCodigoBarra);
            this.tabledtRequisicionesEnEspera = new dtRequisicionesEnEsperaDataTable();
            // Registered under "dtRequisicionesEnEspera", with no link to the other tables.
            base.Tables.Add(this.tabledtRequisicionesEnEspera);
            // Links a document line to its readings by integer value: a dtEntregas row with
            // detalle_id 7 has as children every dtDetalleLecturas row whose id_detalle is 7. The
            // final false means no unique or foreign-key constraint is created, so a reading with
            // id_detalle 9 and no matching line is accepted and simply has no parent, and deleting
            // a line does not cascade to its readings. Both columns are int; DataRelation needs
            // matching column types, so changing either type breaks this call.
            this.Relations.Add(new global::System.Data.DataRelation("dtEntregas_dtDetalleLecturas", new global::System.Data.DataColumn[] {
                        this.tabledtEntregas.detalle_idColumn}, new global::System.Data.DataColumn[] {
                        this.tabledtDetalleLecturas.id_detalleColumn}, false));
        }
        
        public partial class dtEntregasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtEntregasRow> {
            
            /// <summary>
            /// Typed table for the document lines. The name is set first so the table is registered
            /// under "dtEntregas" when it is added to the set; InitClass then creates its columns
            /// inside the initialization bracket.
            /// </summary>
            public dtEntregasDataTable() {
                this.TableName = "dtEntregas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column handle used by the row accessors and AdddtEntregasRow; only InitClass or
            /// InitVars assign it, and it must be the same object that sits in Columns.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            /// <summary>
            /// Handle for the product description, a string column that can hold DBNull.
            /// </summary>
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Handle for an int quantity column; like every column here it has no default, so new
            /// rows start with DBNull in it.
            /// </summary>
            public global::System.Data.DataColumn cantidad_facturadaColumn { get; private set; }
            
            /// <summary>
            /// This cantidad_leida is a separate column from the one in dtDetalleLecturas; no
            /// expression or relation in the set sums readings into it, so code has to keep the two
            /// in step.
            /// </summary>
            public global::System.Data.DataColumn cantidad_leidaColumn { get; private set; }
            
            /// <summary>
            /// Holds Bitmap objects rather than a status code; the row getter returns the stored
            /// image itself.
            /// </summary>
            public global::System.Data.DataColumn estado_lecturaColumn { get; private set; }
            
            /// <summary>
            /// Parent key of dtEntregas_dtDetalleLecturas; its values are what readings' id_detalle
            /// must equal to count as children. No uniqueness is enforced on it.
            /// </summary>
            public global::System.Data.DataColumn detalle_idColumn { get; private set; }
            
            /// <summary>
            /// Handle for the delivered quantity, an int column.
            /// </summary>
            public global::System.Data.DataColumn cantidad_entregadaColumn { get; private set; }
            
            /// <summary>
            /// Handle for a bool column named fotos.
            /// </summary>
            public global::System.Data.DataColumn fotosColumn { get; private set; }
            
            /// <summary>
            /// Handle for the int column cantidad_inventario.
            /// </summary>
            public global::System.Data.DataColumn cantidad_inventarioColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_canjeColumn { get; private set; }
            
            /// <summary>
            /// Handle for the int column cantidad_recibida.
            /// </summary>
            public global::System.Data.DataColumn cantidad_recibidaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_transferidaColumn { get; private set; }
            
            /// <summary>
            /// Handle for one of three bool flag columns on the line, alongside es_servicio and
            /// esta_en_factura.
            /// </summary>
            public global::System.Data.DataColumn es_especialColumn { get; private set; }
            
            public global::System.Data.DataColumn es_servicioColumn { get; private set; }
            
            public global::System.Data.DataColumn esta_en_facturaColumn { get; private set; }
            
            /// <summary>
            /// Handle for the caja string column.
            /// </summary>
            public global::System.Data.DataColumn cajaColumn { get; private set; }
            
            /// <summary>
            /// String column also present in dtDetalleLecturas under the same name; the two are not
            /// linked.
            /// </summary>
            public global::System.Data.DataColumn sucursal_requisicion_origenColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcion_disponibilidadColumn { get; private set; }
            
            /// <summary>
            /// Handle for the int column cantidad_solicitada_grupo.
            /// </summary>
            public global::System.Data.DataColumn cantidad_solicitada_grupoColumn { get; private set; }
            
            /// <summary>
            /// Last column in the table; its position matches the last parameter of
            /// AdddtEntregasRow and the last entry of ItemArray.
            /// </summary>
            public global::System.Data.DataColumn cantidad_empacadaColumn { get; private set; }
            
            /// <summary>
            /// Counts everything in Rows, including rows marked Deleted whose deletion has not yet
            /// been accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast always succeeds for rows made by this table, because NewRowFromBuilder
            /// builds every row as a dtEntregasRow; an index outside 0..Count-1 makes Rows throw.
            /// </summary>
            public dtEntregasRow this[int index] {
                get {
                    return ((dtEntregasRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewdtEntregasRow on this same table and must not already be
            /// in a table; Rows.Add rejects a row that belongs to another table or is added twice.
            /// </summary>
            public void AdddtEntregasRow(dtEntregasRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Takes one argument for each of the 20 columns, in the order InitClass creates them,
            /// so moving a column means updating both places. Because the int and bool parameters
            /// are value types, this overload can never leave those columns as DBNull; the string
            /// and Bitmap parameters carry whatever the caller passes.
            /// </summary>
            public dtEntregasRow AdddtEntregasRow(string codigoproducto, string descripcion, int cantidad_facturada, int cantidad_leida, global::System.Drawing.Bitmap estado_lectura, int detalle_id, int cantidad_entregada, bool fotos, int cantidad_inventario, int cantidad_canje, int cantidad_recibida, int cantidad_transferida, bool es_especial, bool es_servicio, bool esta_en_factura, string caja, string sucursal_requisicion_origen, string descripcion_disponibilidad, int cantidad_solicitada_grupo, int cantidad_empacada) {
                // NewRow goes through NewRowFromBuilder, so the row is already a typed
                // dtEntregasRow bound to this table but still detached.
                dtEntregasRow rowdtEntregas = ((dtEntregasRow)(this.NewRow()));
                rowdtEntregas[this.codigoproductoColumn] = codigoproducto;
                rowdtEntregas[this.descripcionColumn] = descripcion;
                rowdtEntregas[this.cantidad_facturadaColumn] = cantidad_facturada;
                rowdtEntregas[this.cantidad_leidaColumn] = cantidad_leida;
                rowdtEntregas[this.estado_lecturaColumn] = estado_lectura;
                rowdtEntregas[this.detalle_idColumn] = detalle_id;
                rowdtEntregas[this.cantidad_entregadaColumn] = cantidad_entregada;
                rowdtEntregas[this.fotosColumn] = fotos;
                rowdtEntregas[this.cantidad_inventarioColumn] = cantidad_inventario;
                rowdtEntregas[this.cantidad_canjeColumn] = cantidad_canje;
                rowdtEntregas[this.cantidad_recibidaColumn] = cantidad_recibida;
                rowdtEntregas[this.cantidad_transferidaColumn] = cantidad_transferida;
                rowdtEntregas[this.es_especialColumn] = es_especial;
                rowdtEntregas[this.es_servicioColumn] = es_servicio;
                rowdtEntregas[this.esta_en_facturaColumn] = esta_en_factura;
                rowdtEntregas[this.cajaColumn] = caja;
                rowdtEntregas[this.sucursal_requisicion_origenColumn] = sucursal_requisicion_origen;
                rowdtEntregas[this.descripcion_disponibilidadColumn] = descripcion_disponibilidad;
                rowdtEntregas[this.cantidad_solicitada_grupoColumn] = cantidad_solicitada_grupo;
                rowdtEntregas[this.cantidad_empacadaColumn] = cantidad_empacada;
                // The row joins the table only after every column has been set, so it never
                // appears half-filled in the table.
                this.Rows.Add(rowdtEntregas);
                return rowdtEntregas;
            }
            
            /// <summary>
            /// Lazy typed enumeration that lets foreach and LINQ use dtEntregasRow directly. It
            /// also yields rows marked Deleted; reading a field of such a row throws
            /// DeletedRowInaccessibleException, so callers that may hold deletions should check
            /// RowState.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtEntregasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtEntregasRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic interface forwards to the typed enumerator, so both walk the same
            /// rows in the same order.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// DataTable.Clone copies the columns but not the rows; InitVars then points the column
            /// handles at the clone's own columns instead of leaving them unset.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtEntregasDataTable cln = ((dtEntregasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning the typed class makes base.Clone produce a dtEntregasDataTable; with a
            /// plain DataTable, the cast in Clone would throw.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtEntregasDataTable();
            }
            
            /// <summary>
            /// Rebinds each handle by exact column name; a name missing from Columns leaves that
            /// handle null, and any accessor using it then fails.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidad_facturadaColumn = base.Columns["cantidad_facturada"];
                this.cantidad_leidaColumn = base.Columns["cantidad_leida"];
                this.estado_lecturaColumn = base.Columns["estado_lectura"];
                this.detalle_idColumn = base.Columns["detalle_id"];
                this.cantidad_entregadaColumn = base.Columns["cantidad_entregada"];
                this.fotosColumn = base.Columns["fotos"];
                this.cantidad_inventarioColumn = base.Columns["cantidad_inventario"];
                this.cantidad_canjeColumn = base.Columns["cantidad_canje"];
                this.cantidad_recibidaColumn = base.Columns["cantidad_recibida"];
                this.cantidad_transferidaColumn = base.Columns["cantidad_transferida"];
                this.es_especialColumn = base.Columns["es_especial"];
                this.es_servicioColumn = base.Columns["es_servicio"];
                this.esta_en_facturaColumn = base.Columns["esta_en_factura"];
                this.cajaColumn = base.Columns["caja"];
                this.sucursal_requisicion_origenColumn = base.Columns["sucursal_requisicion_origen"];
                this.descripcion_disponibilidadColumn = base.Columns["descripcion_disponibilidad"];
                this.cantidad_solicitada_grupoColumn = base.Columns["cantidad_solicitada_grupo"];
                this.cantidad_empacadaColumn = base.Columns["cantidad_empacada"];
            }
            
            /// <summary>
            /// Creates the 20 columns in a fixed order, each mapped as an XML element. No keys,
            /// defaults, AllowDBNull changes or constraints are set, so every column accepts DBNull
            /// and a fresh row holds DBNull everywhere until it is filled.
            /// </summary>
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidad_facturadaColumn = new global::System.Data.DataColumn("cantidad_facturada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_facturadaColumn);
                this.cantidad_leidaColumn = new global::System.Data.DataColumn("cantidad_leida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_leidaColumn);
                // The column type is Bitmap, matching the getter's cast; stored values are Bitmap
                // instances or DBNull.
                this.estado_lecturaColumn = new global::System.Data.DataColumn("estado_lectura", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estado_lecturaColumn);
                // Must stay typed int to match id_detalle in dtDetalleLecturas, or the relation in
                // the set's InitClass cannot be built.
                this.detalle_idColumn = new global::System.Data.DataColumn("detalle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detalle_idColumn);
                this.cantidad_entregadaColumn = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_entregadaColumn);
                this.fotosColumn = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fotosColumn);
                this.cantidad_inventarioColumn = new global::System.Data.DataColumn("cantidad_inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_inventarioColumn);
                this.cantidad_canjeColumn = new global::System.Data.DataColumn("cantidad_canje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_canjeColumn);
                this.cantidad_recibidaColumn = new global::System.Data.DataColumn("cantidad_recibida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_recibidaColumn);
                this.cantidad_transferidaColumn = new global::System.Data.DataColumn("cantidad_transferida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_transferidaColumn);
                this.es_especialColumn = new global::System.Data.DataColumn("es_especial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_especialColumn);
                this.es_servicioColumn = new global::System.Data.DataColumn("es_servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_servicioColumn);
                this.esta_en_facturaColumn = new global::System.Data.DataColumn("esta_en_factura", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.esta_en_facturaColumn);
                this.cajaColumn = new global::System.Data.DataColumn("caja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cajaColumn);
                this.sucursal_requisicion_origenColumn = new global::System.Data.DataColumn("sucursal_requisicion_origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursal_requisicion_origenColumn);
                this.descripcion_disponibilidadColumn = new global::System.Data.DataColumn("descripcion_disponibilidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_disponibilidadColumn);
                this.cantidad_solicitada_grupoColumn = new global::System.Data.DataColumn("cantidad_solicitada_grupo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_solicitada_grupoColumn);
                this.cantidad_empacadaColumn = new global::System.Data.DataColumn("cantidad_empacada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_empacadaColumn);
            }
            
            /// <summary>
            /// Returns a detached, typed row with DBNull in every column; it joins the table only
            /// through AdddtEntregasRow(row). For example, reading cantidad_leida before setting it
            /// throws StrongTypingException.
            /// </summary>
            public dtEntregasRow NewdtEntregasRow() {
                return ((dtEntregasRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates comes from here, which is what makes the casts in the
            /// indexer and enumerator safe.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtEntregasRow(builder);
            }
            
            /// <summary>
            /// Lets DataTable build arrays of the typed row type, so row arrays it returns, such as
            /// the results of Select, can be cast to dtEntregasRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtEntregasRow);
            }
        }
        
        public partial class dtDetalleLecturasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtDetalleLecturasRow> {
            
            /// <summary>
            /// Typed table for individual readings; each row records one read against a document
            /// line, linked to it through id_detalle, and the constructor registers it as
            /// "dtDetalleLecturas" before building its columns.
            /// </summary>
            public dtDetalleLecturasDataTable() {
                this.TableName = "dtDetalleLecturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Int column for the reading's id; no key or unique constraint is set, so duplicate
            /// values are accepted.
            /// </summary>
            public global::System.Data.DataColumn id_lecturaColumn { get; private set; }
            
            /// <summary>
            /// Child key of the relation; a row whose value is DBNull or matches no detalle_id has
            /// no parent row.
            /// </summary>
            public global::System.Data.DataColumn id_detalleColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            /// <summary>
            /// Handle for the nombre_empleado_entregas string column.
            /// </summary>
            public global::System.Data.DataColumn nombre_empleado_entregasColumn { get; private set; }
            
            /// <summary>
            /// Stored as DateTime; like the other columns it can be DBNull.
            /// </summary>
            public global::System.Data.DataColumn fecha_lecturaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_leidaColumn { get; private set; }
            
            /// <summary>
            /// String column for the kind of reading, read by dtDetalleLecturasRow.tipo_lectura.
            /// </summary>
            public global::System.Data.DataColumn tipo_lecturaColumn { get; private set; }
            
            /// <summary>
            /// Handle for the sucursal_lectura string column.
            /// </summary>
            public global::System.Data.DataColumn sucursal_lecturaColumn { get; private set; }
            
            /// <summary>
            /// Handle for the descripcion_disponibilidad string column, which also exists,
            /// unlinked, in dtEntregas.
            /// </summary>
            public global::System.Data.DataColumn descripcion_disponibilidadColumn { get; private set; }
            
            /// <summary>
            /// Int column, read through dtDetalleLecturasRow.id_disponibilidad_estado_factura.
            /// </summary>
            public global::System.Data.DataColumn id_disponibilidad_estado_facturaColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursal_requisicion_origenColumn { get; private set; }
            
            /// <summary>
            /// Includes rows marked Deleted that have not yet been accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed access by position; the cast holds because NewRowFromBuilder creates only
            /// dtDetalleLecturasRow.
            /// </summary>
            public dtDetalleLecturasRow this[int index] {
                get {
                    return ((dtDetalleLecturasRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Accepts a row made by NewdtDetalleLecturasRow on this table; a row already in any
            /// table is rejected by Rows.Add.
            /// </summary>
            public void AdddtDetalleLecturasRow(dtDetalleLecturasRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Typed, lazy walk over Rows, deleted rows included.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtDetalleLecturasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtDetalleLecturasRow)(row));
                }
            }
            
            /// <summary>
            /// Forwards to the typed enumerator.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the columns without the rows, then rebinds the handles to the clone's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtDetalleLecturasDataTable cln = ((dtDetalleLecturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones and copies typed so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtDetalleLecturasDataTable();
            }
            
            /// <summary>
            /// Re-finds all eleven handles by exact name; a missing name leaves that handle null.
            /// </summary>
            internal void InitVars() {
                this.id_lecturaColumn = base.Columns["id_lectura"];
                this.id_detalleColumn = base.Columns["id_detalle"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.nombre_empleado_entregasColumn = base.Columns["nombre_empleado_entregas"];
                this.fecha_lecturaColumn = base.Columns["fecha_lectura"];
                this.cantidad_leidaColumn = base.Columns["cantidad_leida"];
                this.tipo_lecturaColumn = base.Columns["tipo_lectura"];
                this.sucursal_lecturaColumn = base.Columns["sucursal_lectura"];
                this.descripcion_disponibilidadColumn = base.Columns["descripcion_disponibilidad"];
                this.id_disponibilidad_estado_facturaColumn = base.Columns["id_disponibilidad_estado_factura"];
                this.sucursal_requisicion_origenColumn = base.Columns["sucursal_requisicion_origen"];
            }
            
            /// <summary>
            /// Creates eleven columns, none with a default or constraint, so a new reading starts
            /// with DBNull in every field, id_detalle included.
            /// </summary>
            private void InitClass() {
                this.id_lecturaColumn = new global::System.Data.DataColumn("id_lectura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_lecturaColumn);
                // Int to match dtEntregas.detalle_id; the relation needs both sides to have the
                // same type.
                this.id_detalleColumn = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_detalleColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.nombre_empleado_entregasColumn = new global::System.Data.DataColumn("nombre_empleado_entregas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_empleado_entregasColumn);
                this.fecha_lecturaColumn = new global::System.Data.DataColumn("fecha_lectura", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_lecturaColumn);
                this.cantidad_leidaColumn = new global::System.Data.DataColumn("cantidad_leida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_leidaColumn);
                this.tipo_lecturaColumn = new global::System.Data.DataColumn("tipo_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_lecturaColumn);
                this.sucursal_lecturaColumn = new global::System.Data.DataColumn("sucursal_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursal_lecturaColumn);
                this.descripcion_disponibilidadColumn = new global::System.Data.DataColumn("descripcion_disponibilidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_disponibilidadColumn);
                this.id_disponibilidad_estado_facturaColumn = new global::System.Data.DataColumn("id_disponibilidad_estado_factura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_disponibilidad_estado_facturaColumn);
                this.sucursal_requisicion_origenColumn = new global::System.Data.DataColumn("sucursal_requisicion_origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursal_requisicion_origenColumn);
            }
            
            /// <summary>
            /// Returns a detached typed reading; set id_detalle to a line's detalle_id before
            /// adding it, or the reading has no parent.
            /// </summary>
            public dtDetalleLecturasRow NewdtDetalleLecturasRow() {
                return ((dtDetalleLecturasRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The only place rows of this table are built, making every row a
            /// dtDetalleLecturasRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDetalleLecturasRow(builder);
            }
            
            /// <summary>
            /// Gives DataTable the typed row type for the arrays it creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtDetalleLecturasRow);
            }
        }
        
        public partial class dtLecturasCodigoBarraDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtLecturasCodigoBarraRow> {
            
            /// <summary>
            /// Typed table of barcode look-ups with three columns: product code, description and an
            /// int quantity. The constructor registers it as "dtLecturasCodigoBarra" before
            /// InitClass.
            /// </summary>
            public dtLecturasCodigoBarraDataTable() {
                this.TableName = "dtLecturasCodigoBarra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// String column; no uniqueness is enforced, so the same code can appear in several
            /// rows.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Int quantity column; it starts as DBNull in a new row.
            /// </summary>
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in Rows, including Deleted ones not yet accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Cast is safe because NewRowFromBuilder builds only dtLecturasCodigoBarraRow.
            /// </summary>
            public dtLecturasCodigoBarraRow this[int index] {
                get {
                    return ((dtLecturasCodigoBarraRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewdtLecturasCodigoBarraRow on this table and not already
            /// belong to a table.
            /// </summary>
            public void AdddtLecturasCodigoBarraRow(dtLecturasCodigoBarraRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lazy typed enumeration over Rows.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtLecturasCodigoBarraRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtLecturasCodigoBarraRow)(row));
                }
            }
            
            /// <summary>
            /// Forwards to the typed enumerator.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Schema-only copy whose column handles are then rebound to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtLecturasCodigoBarraDataTable cln = ((dtLecturasCodigoBarraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base.Clone return this typed class so the cast in Clone holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtLecturasCodigoBarraDataTable();
            }
            
            /// <summary>
            /// Rebinds the three handles by name; an absent name leaves that handle null.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            /// <summary>
            /// Three columns with no defaults or constraints; each accepts DBNull.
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
            /// Detached typed row with DBNull in all three columns until set.
            /// </summary>
            public dtLecturasCodigoBarraRow NewdtLecturasCodigoBarraRow() {
                return ((dtLecturasCodigoBarraRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Source of every row of this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtLecturasCodigoBarraRow(builder);
            }
            
            /// <summary>
            /// Row type used for arrays of this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtLecturasCodigoBarraRow);
            }
        }
        
        public partial class dtRequisicionesEnEsperaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtRequisicionesEnEsperaRow> {
            
            /// <summary>
            /// Typed table of requisitions waiting for the document, with eleven columns that
            /// include two Bitmap image columns. The constructor registers it as
            /// "dtRequisicionesEnEspera" before building them.
            /// </summary>
            public dtRequisicionesEnEsperaDataTable() {
                this.TableName = "dtRequisicionesEnEspera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Int column for the requisition number; nothing keeps it unique.
            /// </summary>
            public global::System.Data.DataColumn numero_requisicionColumn { get; private set; }
            
            /// <summary>
            /// String column for the supplying branch.
            /// </summary>
            public global::System.Data.DataColumn sucursal_proveeColumn { get; private set; }
            
            /// <summary>
            /// Stored as int; this table does not define what its values mean.
            /// </summary>
            public global::System.Data.DataColumn estadoColumn { get; private set; }
            
            public global::System.Data.DataColumn observacionesColumn { get; private set; }
            
            /// <summary>
            /// Handle for the tracking string column.
            /// </summary>
            public global::System.Data.DataColumn trackingColumn { get; private set; }
            
            /// <summary>
            /// String column, not a link or command object.
            /// </summary>
            public global::System.Data.DataColumn ver_requisicionColumn { get; private set; }
            
            /// <summary>
            /// Image column typed Bitmap, like img_rutero_pasara; the row getters cast straight to
            /// Bitmap.
            /// </summary>
            public global::System.Data.DataColumn img_cliente_pasaraColumn { get; private set; }
            
            public global::System.Data.DataColumn img_rutero_pasaraColumn { get; private set; }
            
            /// <summary>
            /// Int column, read through dtRequisicionesEnEsperaRow.id_tipo_entrega.
            /// </summary>
            public global::System.Data.DataColumn id_tipo_entregaColumn { get; private set; }
            
            /// <summary>
            /// Handle for the descripcion_transporte string column.
            /// </summary>
            public global::System.Data.DataColumn descripcion_transporteColumn { get; private set; }
            
            /// <summary>
            /// Handle for the descripcion_entrega string column.
            /// </summary>
            public global::System.Data.DataColumn descripcion_entregaColumn { get; private set; }
            
            /// <summary>
            /// Counts all rows in Rows, Deleted ones not yet accepted included.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access; the cast holds for rows made by this table.
            /// </summary>
            public dtRequisicionesEnEsperaRow this[int index] {
                get {
                    return ((dtRequisicionesEnEsperaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds a row made by NewdtRequisicionesEnEsperaRow; Rows.Add rejects a row already in
            /// a table.
            /// </summary>
            public void AdddtRequisicionesEnEsperaRow(dtRequisicionesEnEsperaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lazy typed walk over Rows, deleted rows included.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtRequisicionesEnEsperaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtRequisicionesEnEsperaRow)(row));
                }
            }
            
            /// <summary>
            /// Forwards to the typed enumerator.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the columns only, then rebinds the handles to the clone's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtRequisicionesEnEsperaDataTable cln = ((dtRequisicionesEnEsperaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps Clone typed so its cast holds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRequisicionesEnEsperaDataTable();
            }
            
            /// <summary>
            /// Re-finds all eleven handles by exact name; a name that is absent leaves its handle
            /// null.
            /// </summary>
            internal void InitVars() {
                this.numero_requisicionColumn = base.Columns["numero_requisicion"];
                this.sucursal_proveeColumn = base.Columns["sucursal_provee"];
                this.estadoColumn = base.Columns["estado"];
                this.observacionesColumn = base.Columns["observaciones"];
                this.trackingColumn = base.Columns["tracking"];
                this.ver_requisicionColumn = base.Columns["ver_requisicion"];
                this.img_cliente_pasaraColumn = base.Columns["img_cliente_pasara"];
                this.img_rutero_pasaraColumn = base.Columns["img_rutero_pasara"];
                this.id_tipo_entregaColumn = base.Columns["id_tipo_entrega"];
                this.descripcion_transporteColumn = base.Columns["descripcion_transporte"];
                this.descripcion_entregaColumn = base.Columns["descripcion_entrega"];
            }
            
            /// <summary>
            /// Creates eleven columns in a fixed order, all accepting DBNull and without defaults,
            /// so a new requisition row starts empty.
            /// </summary>
            private void InitClass() {
                this.numero_requisicionColumn = new global::System.Data.DataColumn("numero_requisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numero_requisicionColumn);
                this.sucursal_proveeColumn = new global::System.Data.DataColumn("sucursal_provee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursal_proveeColumn);
                this.estadoColumn = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoColumn);
                this.observacionesColumn = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.observacionesColumn);
                this.trackingColumn = new global::System.Data.DataColumn("tracking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trackingColumn);
                this.ver_requisicionColumn = new global::System.Data.DataColumn("ver_requisicion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ver_requisicionColumn);
                this.img_cliente_pasaraColumn = new global::System.Data.DataColumn("img_cliente_pasara", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.img_cliente_pasaraColumn);
                this.img_rutero_pasaraColumn = new global::System.Data.DataColumn("img_rutero_pasara", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.img_rutero_pasaraColumn);
                this.id_tipo_entregaColumn = new global::System.Data.DataColumn("id_tipo_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_tipo_entregaColumn);
                this.descripcion_transporteColumn = new global::System.Data.DataColumn("descripcion_transporte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_transporteColumn);
                this.descripcion_entregaColumn = new global::System.Data.DataColumn("descripcion_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcion_entregaColumn);
            }
            
            /// <summary>
            /// Detached typed row, all DBNull until it is filled and added.
            /// </summary>
            public dtRequisicionesEnEsperaRow NewdtRequisicionesEnEsperaRow() {
                return ((dtRequisicionesEnEsperaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Builds every row of this table as a dtRequisicionesEnEsperaRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtRequisicionesEnEsperaRow(builder);
            }
            
            /// <summary>
            /// Row type used when DataTable builds arrays of these rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtRequisicionesEnEsperaRow);
            }
        }
        
        /// <summary>
        /// Typed line row: each getter reads through the column handle cached on the owning table
        /// and turns a DBNull value into a StrongTypingException, and each setter writes through
        /// the same handle.
        /// </summary>
        public class dtEntregasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached at construction so every accessor can reach the column
            /// handles without casting Table again.
            /// </summary>
            private dtEntregasDataTable tabledtEntregas;
            
            internal dtEntregasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the builder, and only dtEntregasDataTable creates these
                // rows, so this cast holds.
                this.tabledtEntregas = ((dtEntregasDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException, which is rethrown as
            /// StrongTypingException with the original as inner exception. Since the column only
            /// stores int or DBNull, the message's DBNull cause is the only way the cast can fail.
            /// </summary>
            public int cantidad_canje {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_canjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is in Spanish and names the column and table, which helps
                        // locate which field was left empty.
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_canje\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer; it throws if the row is deleted, and when
                // the row is not yet in the table it only fills the detached row.
                set {
                    this[this.tabledtEntregas.cantidad_canjeColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull-to-StrongTypingException pattern; a line added through the 20-argument
            /// AdddtEntregasRow always has a value here.
            /// </summary>
            public int cantidad_entregada {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_entregadaColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the invoiced quantity; a row made by NewdtEntregasRow and never set throws
            /// here.
            /// </summary>
            public int cantidad_facturada {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_facturadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_facturada\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_facturadaColumn] = value;
                }
            }
            
            /// <summary>
            /// The line's own read count, held separately from the cantidad_leida values in its
            /// child readings; setting it does not touch those readings.
            /// </summary>
            public int cantidad_leida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_leidaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same cast-and-rethrow pattern for cantidad_recibida.
            /// </summary>
            public int cantidad_recibida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_recibidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_recibida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_recibidaColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for cantidad_solicitada_grupo.
            /// </summary>
            public int cantidad_solicitada_grupo {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_solicitada_grupoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitada_grupo\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_solicitada_grupoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for cantidad_transferida.
            /// </summary>
            public int cantidad_transferida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_transferidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_transferida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_transferidaColumn] = value;
                }
            }
            
            /// <summary>
            /// A null string is not the failure case; only DBNull makes the cast throw.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledtEntregas.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern for descripcion.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabledtEntregas.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent key value for the relation. Changing it moves the row's children: set from 7
            /// to 8, readings with id_detalle 7 lose their parent and those with 8 gain it, and
            /// with no constraints nothing is cascaded or refused.
            /// </summary>
            public int detalle_id {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.detalle_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'detalle_id\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.detalle_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to bool throws, so an unset flag reads as an exception, not as
            /// false.
            /// </summary>
            public bool es_especial {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.es_especialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_especial\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.es_especialColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern; callers that need a default have to set the flag when they create
            /// the line.
            /// </summary>
            public bool es_servicio {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.es_servicioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_servicio\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.es_servicioColumn] = value;
                }
            }
            
            /// <summary>
            /// Same bool pattern for esta_en_factura.
            /// </summary>
            public bool esta_en_factura {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.esta_en_facturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'esta_en_factura\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.esta_en_facturaColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored Bitmap object itself; DBNull throws StrongTypingException, not a
            /// null return.
            /// </summary>
            public global::System.Drawing.Bitmap estado_lectura {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtEntregas.estado_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado_lectura\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.estado_lecturaColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed reading row; besides the getters and setters it offers a null test and a null
        /// setter for id_detalle, the column that ties the reading to its line.
        /// </summary>
        public class dtDetalleLecturasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached so the accessors can reach its column handles.
            /// </summary>
            private dtDetalleLecturasDataTable tabledtDetalleLecturas;
            
            internal dtDetalleLecturasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Safe cast, because only dtDetalleLecturasDataTable builds these rows.
                this.tabledtDetalleLecturas = ((dtDetalleLecturasDataTable)(this.Table));
            }
            
            /// <summary>
            /// The quantity recorded by this single reading; DBNull throws StrongTypingException.
            /// </summary>
            public int cantidad_leida {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.cantidad_leidaColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws when id_detalle is DBNull; call Isid_detalleNull first when a reading may not
            /// belong to a line yet.
            /// </summary>
            public int id_detalle {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.id_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_detalle\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.id_detalleColumn] = value;
                }
            }
            
            /// <summary>
            /// Same int pattern for id_disponibilidad_estado_factura.
            /// </summary>
            public int id_disponibilidad_estado_factura {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.id_disponibilidad_estado_facturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_disponibilidad_estado_factura\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.id_disponibilidad_estado_facturaColumn] = value;
                }
            }
            
            /// <summary>
            /// String getter; only DBNull, not an empty string, causes the exception.
            /// </summary>
            public string sucursal_requisicion_origen {
                get {
                    try {
                        return ((string)(this[this.tabledtDetalleLecturas.sucursal_requisicion_origenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal_requisicion_origen\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.sucursal_requisicion_origenColumn] = value;
                }
            }
            
            /// <summary>
            /// Same string pattern for tipo_lectura.
            /// </summary>
            public string tipo_lectura {
                get {
                    try {
                        return ((string)(this[this.tabledtDetalleLecturas.tipo_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_lectura\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.tipo_lecturaColumn] = value;
                }
            }
            
            /// <summary>
            /// Lets callers test for DBNull without triggering the exception that id_detalle would
            /// throw.
            /// </summary>
            public bool Isid_detalleNull() {
                return this.IsNull(this.tabledtDetalleLecturas.id_detalleColumn);
            }
            
            /// <summary>
            /// After this the reading matches no detalle_id, so it has no parent line through the
            /// relation, and the id_detalle getter throws until a value is set again.
            /// </summary>
            public void Setid_detalleNull() {
                this[this.tabledtDetalleLecturas.id_detalleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Typed barcode row with accessors for product code and description; both throw
        /// StrongTypingException on DBNull.
        /// </summary>
        public class dtLecturasCodigoBarraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached for column-handle access.
            /// </summary>
            private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
            
            internal dtLecturasCodigoBarraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Holds because only dtLecturasCodigoBarraDataTable creates these rows.
                this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(this.Table));
            }
            
            /// <summary>
            /// DBNull throws; an empty code string is returned as is.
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
                set {
                    this[this.tabledtLecturasCodigoBarra.codigoproductoColumn] = value;
                }
            }
            
            /// <summary>
            /// Same string pattern for the description.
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
        /// Typed requisition row with accessors for the delivery type, the two images and the
        /// requisition number.
        /// </summary>
        public class dtRequisicionesEnEsperaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached for column-handle access.
            /// </summary>
            private dtRequisicionesEnEsperaDataTable tabledtRequisicionesEnEspera;
            
            internal dtRequisicionesEnEsperaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Safe cast, because only dtRequisicionesEnEsperaDataTable builds these rows.
                this.tabledtRequisicionesEnEspera = ((dtRequisicionesEnEsperaDataTable)(this.Table));
            }
            
            /// <summary>
            /// DBNull throws StrongTypingException; any stored int is returned unchanged.
            /// </summary>
            public int id_tipo_entrega {
                get {
                    try {
                        return ((int)(this[this.tabledtRequisicionesEnEspera.id_tipo_entregaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_tipo_entrega\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.id_tipo_entregaColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored Bitmap object; an empty image cell throws rather than returning
            /// null.
            /// </summary>
            public global::System.Drawing.Bitmap img_cliente_pasara {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtRequisicionesEnEspera.img_cliente_pasaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'img_cliente_pasara\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.img_cliente_pasaraColumn] = value;
                }
            }
            
            /// <summary>
            /// Same Bitmap pattern as img_cliente_pasara.
            /// </summary>
            public global::System.Drawing.Bitmap img_rutero_pasara {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtRequisicionesEnEspera.img_rutero_pasaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'img_rutero_pasara\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.img_rutero_pasaraColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws on DBNull; nothing keeps requisition numbers unique across rows.
            /// </summary>
            public int numero_requisicion {
                get {
                    try {
                        return ((int)(this[this.tabledtRequisicionesEnEspera.numero_requisicionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numero_requisicion\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.numero_requisicionColumn] = value;
                }
            }
        }
    }
}
