// Core of the typed DataSet dsOrdenTrabajo (work orders): the DataSet body, its tables and relations, and the row members that dsOrdenTrabajo.cs and dsOrdenTrabajo.Designer.cs do not hold.
namespace Galnelin.WorkShop.DataSets {
    
    
    public partial class dsOrdenTrabajo : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the work-order table. It is the parent side of six of the eleven relations built
        /// in InitClass, all keyed on ordentrabajoid. The field is written twice in a set's life:
        /// by InitClass when the set is built, and by InitVars after Clone, which finds the table
        /// by the name ordentrabajo.
        /// </summary>
        private ordentrabajoDataTable tableordentrabajo;
        
        /// <summary>
        /// Suggested-work table, whose only relation makes it a child of ordentrabajo through
        /// ordentrabajoid. Its numerocotizacion column takes part in no relation, so a quotation
        /// cannot be reached from a suggestion by navigation.
        /// </summary>
        private trabajosugeridoDataTable tabletrabajosugerido;
        
        /// <summary>
        /// Detail-line table, the one table that is both a child and a parent: a child of
        /// ordentrabajo on ordentrabajoid, and the parent of entregas on ordentrabajodetalleid. A
        /// line's deliveries are therefore two relation hops below its work order.
        /// </summary>
        private ordentrabajodetalleDataTable tableordentrabajodetalle;
        
        /// <summary>
        /// Deliveries table, reached only through ordentrabajodetalleentregas. To get from a
        /// delivery to its order, go first to the detail row and then from it to the order row.
        /// </summary>
        private entregasDataTable tableentregas;
        
        /// <summary>
        /// Inspection-sheet table. It is a child of ordentrabajo, and the parent of the three
        /// t_hojainspeccion_ link tables, all keyed on hojainspeccionid.
        /// </summary>
        private hojainspeccionDataTable tablehojainspeccion;
        
        /// <summary>
        /// First of the three link tables under hojainspeccion. Each pairs a hojainspeccionid with
        /// one other id, and InitClass gives none of them a key.
        /// </summary>
        private t_hojainspeccion_inspeccionDataTable tablet_hojainspeccion_inspeccion;
        
        /// <summary>
        /// Services link table under hojainspeccion, with the same two-int shape as the inspections
        /// link.
        /// </summary>
        private t_hojainspeccion_servicioDataTable tablet_hojainspeccion_servicio;
        
        /// <summary>
        /// Symptoms link table. Unlike its two siblings, it carries a descripcion text beside the
        /// two ids.
        /// </summary>
        private t_hojainspeccion_sintomaDataTable tablet_hojainspeccion_sintoma;
        
        /// <summary>
        /// Status-history table for orders, a child of ordentrabajo. One order can own any number
        /// of rows here, because nothing makes the child column unique.
        /// </summary>
        private t_ordentrabajo_estadoDataTable tablet_ordentrabajo_estado;
        
        /// <summary>
        /// Link table with two parents: ordentrabajo by ordentrabajoid, and cotizaciones by the
        /// pair numerocotizacion and sucursal. One row joins one order to one quotation of one
        /// branch.
        /// </summary>
        private t_ordentrabajo_cotizacionDataTable tablet_ordentrabajo_cotizacion;
        
        /// <summary>
        /// Template link table, a child of ordentrabajo. Each row also stores its own fecha and
        /// kilometraje.
        /// </summary>
        private t_ordentrabajo_plantillaDataTable tablet_ordentrabajo_plantilla;
        
        /// <summary>
        /// Lookup of tipoid and descripcion. InitClass gives this table no relation, so no
        /// navigation in the set reaches it, and the string column entregas.tipo is not tied to the
        /// int tipoid.
        /// </summary>
        private entrega_tipoDataTable tableentrega_tipo;
        
        /// <summary>
        /// Quotations table, the parent side of the only two-column relation in the set.
        /// </summary>
        private cotizacionesDataTable tablecotizaciones;
        
        /// <summary>
        /// Builds an empty set holding all thirteen tables and eleven relations. BeginInit and
        /// EndInit bracket InitClass so the whole schema is assembled as one initialization batch
        /// before the set is handed out.
        /// </summary>
        public dsOrdenTrabajo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the field as last bound, so after Clone it reflects whatever InitVars found. It
        /// is null if the set's schema has no table named ordentrabajo.
        /// </summary>
        public ordentrabajoDataTable ordentrabajo {
            get {
                return this.tableordentrabajo;
            }
        }
        
        public trabajosugeridoDataTable trabajosugerido {
            get {
                return this.tabletrabajosugerido;
            }
        }
        
        public ordentrabajodetalleDataTable ordentrabajodetalle {
            get {
                return this.tableordentrabajodetalle;
            }
        }
        
        /// <summary>
        /// The accessor reads only the field; a lookup by name happens only in InitVars. A table
        /// renamed through base.Tables is still returned here, but the next InitVars, such as the
        /// one inside Clone, would find nothing under the old name and leave the field null.
        /// </summary>
        public entregasDataTable entregas {
            get {
                return this.tableentregas;
            }
        }
        
        public hojainspeccionDataTable hojainspeccion {
            get {
                return this.tablehojainspeccion;
            }
        }
        
        public t_hojainspeccion_inspeccionDataTable t_hojainspeccion_inspeccion {
            get {
                return this.tablet_hojainspeccion_inspeccion;
            }
        }
        
        public t_hojainspeccion_servicioDataTable t_hojainspeccion_servicio {
            get {
                return this.tablet_hojainspeccion_servicio;
            }
        }
        
        public t_hojainspeccion_sintomaDataTable t_hojainspeccion_sintoma {
            get {
                return this.tablet_hojainspeccion_sintoma;
            }
        }
        
        public t_ordentrabajo_estadoDataTable t_ordentrabajo_estado {
            get {
                return this.tablet_ordentrabajo_estado;
            }
        }
        
        public t_ordentrabajo_cotizacionDataTable t_ordentrabajo_cotizacion {
            get {
                return this.tablet_ordentrabajo_cotizacion;
            }
        }
        
        public t_ordentrabajo_plantillaDataTable t_ordentrabajo_plantilla {
            get {
                return this.tablet_ordentrabajo_plantilla;
            }
        }
        
        public entrega_tipoDataTable entrega_tipo {
            get {
                return this.tableentrega_tipo;
            }
        }
        
        /// <summary>
        /// Quotations accessor. Its rows are the parents reached from t_ordentrabajo_cotizacion
        /// rows through the composite relation on numerocotizacion and sucursal.
        /// </summary>
        public cotizacionesDataTable cotizaciones {
            get {
                return this.tablecotizaciones;
            }
        }
        
        /// <summary>
        /// Copies the structure of this set into a new dsOrdenTrabajo, without data. base.Clone
        /// brings over tables, columns and relations, and InitVars then repoints the typed fields
        /// and column properties at the copy's own objects.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast holds because base.Clone creates the copy from the runtime type of this
            // set, so the result is a dsOrdenTrabajo whose constructor ran InitClass.
            dsOrdenTrabajo cln = ((dsOrdenTrabajo)(base.Clone()));
            // Without this call, the clone's typed fields would still name the tables its own
            // constructor made rather than the ones base.Clone placed in its Tables collection.
            // Typed access would then read tables that are not the clone's data.
            cln.InitVars();
            // The mode is copied by hand so that a set switched away from IncludeSchema keeps its
            // mode in the copy, instead of the IncludeSchema the copy's constructor set.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Rebinds every typed table field by name from base.Tables, then lets each table rebind
        /// its column properties. The names must equal the TableName each table constructor sets;
        /// for example, the lookup of t_ordentrabajo_estado finds the table whose constructor
        /// assigned that exact string.
        /// </summary>
        internal void InitVars() {
            // The indexer of base.Tables gives null when no table has the name. The cast throws
            // InvalidCastException if a table of that name is a plain DataTable rather than the
            // typed class.
            this.tableordentrabajo = ((ordentrabajoDataTable)(base.Tables["ordentrabajo"]));
            // The null check lets a set whose schema lacks one table still finish InitVars. That
            // table's accessor then returns null instead of the failure happening here.
            if ((this.tableordentrabajo != null)) {
                this.tableordentrabajo.InitVars();
            }
            this.tabletrabajosugerido = ((trabajosugeridoDataTable)(base.Tables["trabajosugerido"]));
            if ((this.tabletrabajosugerido != null)) {
                this.tabletrabajosugerido.InitVars();
            }
            this.tableordentrabajodetalle = ((ordentrabajodetalleDataTable)(base.Tables["ordentrabajodetalle"]));
            if ((this.tableordentrabajodetalle != null)) {
                this.tableordentrabajodetalle.InitVars();
            }
            this.tableentregas = ((entregasDataTable)(base.Tables["entregas"]));
            if ((this.tableentregas != null)) {
                this.tableentregas.InitVars();
            }
            this.tablehojainspeccion = ((hojainspeccionDataTable)(base.Tables["hojainspeccion"]));
            if ((this.tablehojainspeccion != null)) {
                this.tablehojainspeccion.InitVars();
            }
            this.tablet_hojainspeccion_inspeccion = ((t_hojainspeccion_inspeccionDataTable)(base.Tables["t_hojainspeccion_inspeccion"]));
            if ((this.tablet_hojainspeccion_inspeccion != null)) {
                this.tablet_hojainspeccion_inspeccion.InitVars();
            }
            this.tablet_hojainspeccion_servicio = ((t_hojainspeccion_servicioDataTable)(base.Tables["t_hojainspeccion_servicio"]));
            if ((this.tablet_hojainspeccion_servicio != null)) {
                this.tablet_hojainspeccion_servicio.InitVars();
            }
            this.tablet_hojainspeccion_sintoma = ((t_hojainspeccion_sintomaDataTable)(base.Tables["t_hojainspeccion_sintoma"]));
            if ((this.tablet_hojainspeccion_sintoma != null)) {
                this.tablet_hojainspeccion_sintoma.InitVars();
            }
            this.tablet_ordentrabajo_estado = ((t_ordentrabajo_estadoDataTable)(base.Tables["t_ordentrabajo_estado"]));
            if ((this.tablet_ordentrabajo_estado != null)) {
                this.tablet_ordentrabajo_estado.InitVars();
            }
            this.tablet_ordentrabajo_cotizacion = ((t_ordentrabajo_cotizacionDataTable)(base.Tables["t_ordentrabajo_cotizacion"]));
            if ((this.tablet_ordentrabajo_cotizacion != null)) {
                this.tablet_ordentrabajo_cotizacion.InitVars();
            }
            this.tablet_ordentrabajo_plantilla = ((t_ordentrabajo_plantillaDataTable)(base.Tables["t_ordentrabajo_plantilla"]));
            if ((this.tablet_ordentrabajo_plantilla != null)) {
                this.tablet_ordentrabajo_plantilla.InitVars();
            }
            this.tableentrega_tipo = ((entrega_tipoDataTable)(base.Tables["entrega_tipo"]));
            if ((this.tableentrega_tipo != null)) {
                this.tableentrega_tipo.InitVars();
            }
            this.tablecotizaciones = ((cotizacionesDataTable)(base.Tables["cotizaciones"]));
            if ((this.tablecotizaciones != null)) {
                this.tablecotizaciones.InitVars();
            }
        }
        
        /// <summary>
        /// Creates the schema in a fixed order: set-level options, then the thirteen tables, then
        /// the eleven relations. Relations must come last, because Relations.Add requires every
        /// column it names to belong to a table already in this set; moving a relation above its
        /// tables makes it throw.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsOrdenTrabajo";
            this.Prefix = "";
            // Constraint checking is on, but InitClass creates no primary keys, and every relation
            // passes false for createConstraints. Nothing built here gives it a unique or
            // foreign-key rule to check.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the full schema along with the data. Clone
            // copies whatever value is set at that point.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is created and added at once. Its constructor has already built its
            // columns, which is why the relations below can use properties such as
            // ordentrabajoidColumn.
            this.tableordentrabajo = new ordentrabajoDataTable();
            base.Tables.Add(this.tableordentrabajo);
            this.tabletrabajosugerido = new trabajosugeridoDataTable();
            base.Tables.Add(this.tabletrabajosugerido);
            this.tableordentrabajodetalle = new ordentrabajodetalleDataTable();
            base.Tables.Add(this.tableordentrabajodetalle);
            this.tableentregas = new entregasDataTable();
            base.Tables.Add(this.tableentregas);
            this.tablehojainspeccion = new hojainspeccionDataTable();
            base.Tables.Add(this.tablehojainspeccion);
            this.tablet_hojainspeccion_inspeccion = new t_hojainspeccion_inspeccionDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_inspeccion);
            this.tablet_hojainspeccion_servicio = new t_hojainspeccion_servicioDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_servicio);
            this.tablet_hojainspeccion_sintoma = new t_hojainspeccion_sintomaDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_sintoma);
            this.tablet_ordentrabajo_estado = new t_ordentrabajo_estadoDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_estado);
            this.tablet_ordentrabajo_cotizacion = new t_ordentrabajo_cotizacionDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_cotizacion);
            this.tablet_ordentrabajo_plantilla = new t_ordentrabajo_plantillaDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_plantilla);
            this.tableentrega_tipo = new entrega_tipoDataTable();
            base.Tables.Add(this.tableentrega_tipo);
            this.tablecotizaciones = new cotizacionesDataTable();
            base.Tables.Add(this.tablecotizaciones);
            // Relation from ordentrabajo to its suggested work, matched on ordentrabajoid. Because
            // false is passed, no foreign-key constraint is made: a suggestion whose order id is
            // absent from ordentrabajo is stored anyway and simply has no parent row.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajotrabajosugerido", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tabletrabajosugerido.ordentrabajoidColumn}, false));
            // Same pattern for detail lines. GetChildRows on an order row with this relation
            // returns the lines whose ordentrabajoid equals the order's; order 7, for example,
            // gets every ordentrabajodetalle row holding 7.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajoordentrabajodetalle", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tableordentrabajodetalle.ordentrabajoidColumn}, false));
            // Second-level relation keyed on ordentrabajodetalleid. It puts deliveries under
            // detail lines rather than directly under orders.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajodetalleentregas", new global::System.Data.DataColumn[] {
                        this.tableordentrabajodetalle.ordentrabajodetalleidColumn}, new global::System.Data.DataColumn[] {
                        this.tableentregas.ordentrabajodetalleidColumn}, false));
            // Inspection sheets under orders. With no unique constraint made on the parent column
            // either, two order rows sharing one id would both match the same sheets.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajohojainspeccion", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.ordentrabajoidColumn}, false));
            // Links each inspection sheet to its inspection ids. The next two relations use the
            // same parent column for services and symptoms.
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_inspeccion", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_inspeccion.hojainspeccionidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_servicio", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_servicio.hojainspeccionidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_sintoma", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_sintoma.hojainspeccionidColumn}, false));
            // Status rows under an order, matched on ordentrabajoid like the other order
            // relations.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_estado", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_estado.ordentrabajoidColumn}, false));
            // First parent of the order-quotation link, keyed on ordentrabajoid alone. The
            // relation at the end of InitClass gives the same child table its second parent.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_cotizacion", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_cotizacion.ordentrabajoidColumn}, false));
            // Template rows under an order, also with no constraint, so a template row for an
            // unknown order is accepted.
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_plantilla", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_plantilla.ordentrabajoidColumn}, false));
            // Two-column relation. The parent and child arrays pair up by position,
            // numerocotizacion with numerocotizacion and sucursal with sucursal, and a link row
            // matches only when both agree. Quotation C-10 of branch 01 matches link C-10/01 but
            // not C-10/02; reordering one array without the other would pair numbers with
            // branches.
            this.Relations.Add(new global::System.Data.DataRelation("cotizacionest_ordentrabajo_cotizacion", new global::System.Data.DataColumn[] {
                        this.tablecotizaciones.numerocotizacionColumn, this.tablecotizaciones.sucursalColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_cotizacion.numerocotizacionColumn, this.tablet_ordentrabajo_cotizacion.sucursalColumn}, false));
        }
        
        public partial class ordentrabajoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<ordentrabajoRow> {
            
            /// <summary>
            /// TableName is set before InitClass, so the table already carries the name the set's
            /// InitVars looks it up by. BeginInit and EndInit bracket the column setup.
            /// </summary>
            public ordentrabajoDataTable() {
                this.TableName = "ordentrabajo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Integer key column shared by six relations. The private setter means only this class
            /// writes it, in InitClass on construction and in InitVars after a clone.
            /// </summary>
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            public global::System.Data.DataColumn vehiculoidColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn contactoidColumn { get; private set; }
            
            public global::System.Data.DataColumn notasColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn mecanicoidColumn { get; private set; }
            
            public global::System.Data.DataColumn conitoColumn { get; private set; }
            
            public global::System.Data.DataColumn estadoColumn { get; private set; }
            
            public global::System.Data.DataColumn kilometrajeColumn { get; private set; }
            
            public global::System.Data.DataColumn tipofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn tipopagoColumn { get; private set; }
            
            public global::System.Data.DataColumn cuentacreditoColumn { get; private set; }
            
            public global::System.Data.DataColumn carnetexoneracionColumn { get; private set; }
            
            public global::System.Data.DataColumn ordencompraColumn { get; private set; }
            
            public global::System.Data.DataColumn diascreditoColumn { get; private set; }
            
            public global::System.Data.DataColumn es_exoneradaColumn { get; private set; }
            
            public global::System.Data.DataColumn es_vipColumn { get; private set; }
            
            public global::System.Data.DataColumn monto_entregadoColumn { get; private set; }
            
            public global::System.Data.DataColumn montoColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoordenColumn { get; private set; }
            
            public global::System.Data.DataColumn reclamo_ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn codigolistaprecioColumn { get; private set; }
            
            public global::System.Data.DataColumn vinColumn { get; private set; }
            
            public global::System.Data.DataColumn vendedoridColumn { get; private set; }
            
            public global::System.Data.DataColumn nombremecanicoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombrevendedorColumn { get; private set; }
            
            /// <summary>
            /// Counts every entry in Rows, and Rows still holds rows marked Deleted until their
            /// changes are accepted. Count can therefore exceed the number of live orders.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a position in Rows. An out-of-range index fails inside the Rows
            /// indexer; a row marked Deleted is returned, but its current column values can no
            /// longer be read.
            /// </summary>
            public ordentrabajoRow this[int index] {
                get {
                    return ((ordentrabajoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row should come from NewordentrabajoRow on this same table. Rows.Add rejects a
            /// row that already sits in a table or that was created by another table.
            /// </summary>
            public void AddordentrabajoRow(ordentrabajoRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lazily yields each row in Rows order, cast to the typed row, so foreach over the
            /// table gives typed rows without a cast at the call site. Deleted rows are yielded
            /// too.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<ordentrabajoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((ordentrabajoRow)(row));
                }
            }
            
            /// <summary>
            /// Non-generic entry point, forwarding to the typed iterator so both walk the same rows
            /// in the same order.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast succeeds. InitVars
            /// then points the column properties at the copy's own columns instead of the ones its
            /// constructor made. The copy has the columns but no rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ordentrabajoDataTable cln = ((ordentrabajoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning the typed class here is what makes Clone and Copy produce an
            /// ordentrabajoDataTable. With the base behaviour, the cast in Clone would throw
            /// InvalidCastException.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ordentrabajoDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name. A name missing from Columns leaves that property null,
            /// and any later typed access through it fails. The names must match InitClass exactly,
            /// such as monto_entregado and reclamo_ordentrabajoid with their underscores.
            /// </summary>
            internal void InitVars() {
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.clienteidColumn = base.Columns["clienteid"];
                this.vehiculoidColumn = base.Columns["vehiculoid"];
                this.fechaColumn = base.Columns["fecha"];
                this.contactoidColumn = base.Columns["contactoid"];
                this.notasColumn = base.Columns["notas"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.mecanicoidColumn = base.Columns["mecanicoid"];
                this.conitoColumn = base.Columns["conito"];
                this.estadoColumn = base.Columns["estado"];
                this.kilometrajeColumn = base.Columns["kilometraje"];
                this.tipofacturaColumn = base.Columns["tipofactura"];
                this.tipoclienteColumn = base.Columns["tipocliente"];
                this.tipopagoColumn = base.Columns["tipopago"];
                this.cuentacreditoColumn = base.Columns["cuentacredito"];
                this.carnetexoneracionColumn = base.Columns["carnetexoneracion"];
                this.ordencompraColumn = base.Columns["ordencompra"];
                this.diascreditoColumn = base.Columns["diascredito"];
                this.es_exoneradaColumn = base.Columns["es_exonerada"];
                this.es_vipColumn = base.Columns["es_vip"];
                this.monto_entregadoColumn = base.Columns["monto_entregado"];
                this.montoColumn = base.Columns["monto"];
                this.tipoordenColumn = base.Columns["tipoorden"];
                this.reclamo_ordentrabajoidColumn = base.Columns["reclamo_ordentrabajoid"];
                this.codigolistaprecioColumn = base.Columns["codigolistaprecio"];
                this.vinColumn = base.Columns["vin"];
                this.vendedoridColumn = base.Columns["vendedorid"];
                this.nombremecanicoColumn = base.Columns["nombremecanico"];
                this.nombrevendedorColumn = base.Columns["nombrevendedor"];
            }
            
            /// <summary>
            /// Adds 29 columns, and this order fixes their ordinal positions: ordentrabajoid is 0,
            /// clienteid 1, vehiculoid 2 and fecha 3. ItemArray and LoadDataRow values must follow
            /// the same order. No default values are set, so every column of a new row starts as
            /// DBNull.
            /// </summary>
            private void InitClass() {
                // With a null expression, each column stores its data rather than computing it.
                // MappingType.Element writes the column as an XML element when the set is
                // serialized.
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                // clienteid is a string, while vehiculoid, contactoid and mecanicoid are int. Code
                // that fills a row must hand text to this column and whole numbers to those.
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.vehiculoidColumn = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vehiculoidColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.contactoidColumn = new global::System.Data.DataColumn("contactoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactoidColumn);
                this.notasColumn = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notasColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.mecanicoidColumn = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mecanicoidColumn);
                this.conitoColumn = new global::System.Data.DataColumn("conito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.conitoColumn);
                this.estadoColumn = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoColumn);
                this.kilometrajeColumn = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kilometrajeColumn);
                this.tipofacturaColumn = new global::System.Data.DataColumn("tipofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipofacturaColumn);
                this.tipoclienteColumn = new global::System.Data.DataColumn("tipocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoclienteColumn);
                this.tipopagoColumn = new global::System.Data.DataColumn("tipopago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipopagoColumn);
                this.cuentacreditoColumn = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cuentacreditoColumn);
                this.carnetexoneracionColumn = new global::System.Data.DataColumn("carnetexoneracion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.carnetexoneracionColumn);
                this.ordencompraColumn = new global::System.Data.DataColumn("ordencompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordencompraColumn);
                this.diascreditoColumn = new global::System.Data.DataColumn("diascredito", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diascreditoColumn);
                // The two flags are bool columns that start as DBNull, not false, on a new row.
                // They have to be assigned before a typed read of them can succeed.
                this.es_exoneradaColumn = new global::System.Data.DataColumn("es_exonerada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_exoneradaColumn);
                this.es_vipColumn = new global::System.Data.DataColumn("es_vip", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_vipColumn);
                // Money amounts such as monto_entregado and monto use decimal, so stored values
                // come back as boxed decimals.
                this.monto_entregadoColumn = new global::System.Data.DataColumn("monto_entregado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.monto_entregadoColumn);
                this.montoColumn = new global::System.Data.DataColumn("monto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.montoColumn);
                this.tipoordenColumn = new global::System.Data.DataColumn("tipoorden", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoordenColumn);
                // reclamo_ordentrabajoid holds an int like ordentrabajoid, but no relation links
                // it back to ordentrabajo, so it is only a plain value in the row.
                this.reclamo_ordentrabajoidColumn = new global::System.Data.DataColumn("reclamo_ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.reclamo_ordentrabajoidColumn);
                this.codigolistaprecioColumn = new global::System.Data.DataColumn("codigolistaprecio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigolistaprecioColumn);
                this.vinColumn = new global::System.Data.DataColumn("vin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vinColumn);
                this.vendedoridColumn = new global::System.Data.DataColumn("vendedorid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vendedoridColumn);
                this.nombremecanicoColumn = new global::System.Data.DataColumn("nombremecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombremecanicoColumn);
                this.nombrevendedorColumn = new global::System.Data.DataColumn("nombrevendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombrevendedorColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast holds. The row stays
            /// detached and all DBNull until AddordentrabajoRow puts it into Rows.
            /// </summary>
            public ordentrabajoRow NewordentrabajoRow() {
                return ((ordentrabajoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this hook whenever it creates a row, whether from NewRow or while
            /// loading or merging data. Every row in this table is therefore an ordentrabajoRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ordentrabajoRow(builder);
            }
            
            /// <summary>
            /// Reports the row class, so arrays the table builds, such as those returned by Select,
            /// have ordentrabajoRow as their element type.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ordentrabajoRow);
            }
        }
        
        public partial class trabajosugeridoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<trabajosugeridoRow> {
            
            /// <summary>
            /// Same construction pattern as the work-order table, for the 18 columns of suggested
            /// work.
            /// </summary>
            public trabajosugeridoDataTable() {
                this.TableName = "trabajosugerido";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn trabajosugeridoidColumn { get; private set; }
            
            /// <summary>
            /// Child column of ordentrabajotrabajosugerido. Its value picks the parent order row
            /// when navigating up.
            /// </summary>
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn numerocotizacionColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadsugeridaColumn { get; private set; }
            
            public global::System.Data.DataColumn precioColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn autorizadoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadautorizadaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn servicioColumn { get; private set; }
            
            public global::System.Data.DataColumn canceladoColumn { get; private set; }
            
            public global::System.Data.DataColumn notasColumn { get; private set; }
            
            public global::System.Data.DataColumn requeridoColumn { get; private set; }
            
            public global::System.Data.DataColumn sugeridoColumn { get; private set; }
            
            public global::System.Data.DataColumn en_ordentrabajoColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotalColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotal_autorizadoColumn { get; private set; }
            
            /// <summary>
            /// Includes rows marked Deleted, as with every typed Count in this set.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public trabajosugeridoRow this[int index] {
                get {
                    return ((trabajosugeridoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Expects a row made by NewtrabajosugeridoRow on this table. Adding it makes the row
            /// visible to the relation navigation of its order.
            /// </summary>
            public void AddtrabajosugeridoRow(trabajosugeridoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<trabajosugeridoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((trabajosugeridoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Gives an empty copy of this table's columns, with no rows. InitVars repoints all 18
            /// column properties at that copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                trabajosugeridoDataTable cln = ((trabajosugeridoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new trabajosugeridoDataTable();
            }
            
            /// <summary>
            /// Rebinds by name. subtotal and subtotal_autorizado are separate columns, and each
            /// needs its own exact name.
            /// </summary>
            internal void InitVars() {
                this.trabajosugeridoidColumn = base.Columns["trabajosugeridoid"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.numerocotizacionColumn = base.Columns["numerocotizacion"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadsugeridaColumn = base.Columns["cantidadsugerida"];
                this.precioColumn = base.Columns["precio"];
                this.descuentoColumn = base.Columns["descuento"];
                this.autorizadoColumn = base.Columns["autorizado"];
                this.cantidadautorizadaColumn = base.Columns["cantidadautorizada"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.servicioColumn = base.Columns["servicio"];
                this.canceladoColumn = base.Columns["cancelado"];
                this.notasColumn = base.Columns["notas"];
                this.requeridoColumn = base.Columns["requerido"];
                this.sugeridoColumn = base.Columns["sugerido"];
                this.en_ordentrabajoColumn = base.Columns["en_ordentrabajo"];
                this.subtotalColumn = base.Columns["subtotal"];
                this.subtotal_autorizadoColumn = base.Columns["subtotal_autorizado"];
            }
            
            /// <summary>
            /// Ordinals run from trabajosugeridoid at 0 through subtotal_autorizado at 17.
            /// cantidadsugerida and cantidadautorizada are separate int columns, so a row keeps
            /// both the suggested and the authorized quantity.
            /// </summary>
            private void InitClass() {
                this.trabajosugeridoidColumn = new global::System.Data.DataColumn("trabajosugeridoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trabajosugeridoidColumn);
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.numerocotizacionColumn = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerocotizacionColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.cantidadsugeridaColumn = new global::System.Data.DataColumn("cantidadsugerida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadsugeridaColumn);
                this.precioColumn = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.precioColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                // Six bool columns are defined here: autorizado, servicio, cancelado, requerido,
                // sugerido and en_ordentrabajo. Each starts as DBNull on a new row.
                this.autorizadoColumn = new global::System.Data.DataColumn("autorizado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.autorizadoColumn);
                this.cantidadautorizadaColumn = new global::System.Data.DataColumn("cantidadautorizada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadautorizadaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.servicioColumn = new global::System.Data.DataColumn("servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.servicioColumn);
                this.canceladoColumn = new global::System.Data.DataColumn("cancelado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.canceladoColumn);
                this.notasColumn = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notasColumn);
                this.requeridoColumn = new global::System.Data.DataColumn("requerido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.requeridoColumn);
                this.sugeridoColumn = new global::System.Data.DataColumn("sugerido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sugeridoColumn);
                this.en_ordentrabajoColumn = new global::System.Data.DataColumn("en_ordentrabajo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.en_ordentrabajoColumn);
                // The two subtotals are decimal, like precio and descuento. No expression is set
                // on them, so they hold whatever value is written.
                this.subtotalColumn = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.subtotal_autorizadoColumn = new global::System.Data.DataColumn("subtotal_autorizado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotal_autorizadoColumn);
            }
            
            /// <summary>
            /// Returns a detached typed row, all DBNull, ready to be filled and then passed to
            /// AddtrabajosugeridoRow.
            /// </summary>
            public trabajosugeridoRow NewtrabajosugeridoRow() {
                return ((trabajosugeridoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new trabajosugeridoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(trabajosugeridoRow);
            }
        }
        
        public partial class ordentrabajodetalleDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<ordentrabajodetalleRow> {
            
            /// <summary>
            /// Constructor for the 24-column detail-line table. It follows the same BeginInit,
            /// InitClass, EndInit sequence as the others.
            /// </summary>
            public ordentrabajodetalleDataTable() {
                this.TableName = "ordentrabajodetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent key column of ordentrabajodetalleentregas. Deliveries find their line by
            /// matching this value.
            /// </summary>
            public global::System.Data.DataColumn ordentrabajodetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn precioColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn estadoColumn { get; private set; }
            
            public global::System.Data.DataColumn servicioColumn { get; private set; }
            
            /// <summary>
            /// trabajosugeridoid holds a suggested-work id, but no relation uses it. Reaching the
            /// suggestion means looking it up by value in trabajosugerido.
            /// </summary>
            public global::System.Data.DataColumn trabajosugeridoidColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotalColumn { get; private set; }
            
            public global::System.Data.DataColumn es_facturadoColumn { get; private set; }
            
            public global::System.Data.DataColumn facturarColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadentregadaColumn { get; private set; }
            
            public global::System.Data.DataColumn es_agregadoColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn numerofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn mecanicoidColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoprecioacordadoColumn { get; private set; }
            
            public global::System.Data.DataColumn permitir_cambio_precioColumn { get; private set; }
            
            public global::System.Data.DataColumn permitir_cambio_descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn unidadventaColumn { get; private set; }
            
            public global::System.Data.DataColumn porcentaje_descuento_obligatorioColumn { get; private set; }
            
            public global::System.Data.DataColumn pre_autorizadoColumn { get; private set; }
            
            /// <summary>
            /// Counts Rows, deleted rows included, like the other typed Count properties.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ordentrabajodetalleRow this[int index] {
                get {
                    return ((ordentrabajodetalleRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Rows.Add is the only step; the row must come from this table's
            /// NewordentrabajodetalleRow.
            /// </summary>
            public void AddordentrabajodetalleRow(ordentrabajodetalleRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<ordentrabajodetalleRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((ordentrabajodetalleRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ordentrabajodetalleDataTable cln = ((ordentrabajodetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ordentrabajodetalleDataTable();
            }
            
            /// <summary>
            /// Must name all 24 columns exactly as InitClass does. One misspelt name would leave
            /// that property null after any Clone, and the typed row accessors reading through it
            /// would fail.
            /// </summary>
            internal void InitVars() {
                this.ordentrabajodetalleidColumn = base.Columns["ordentrabajodetalleid"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.precioColumn = base.Columns["precio"];
                this.descuentoColumn = base.Columns["descuento"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.estadoColumn = base.Columns["estado"];
                this.servicioColumn = base.Columns["servicio"];
                this.trabajosugeridoidColumn = base.Columns["trabajosugeridoid"];
                this.subtotalColumn = base.Columns["subtotal"];
                this.es_facturadoColumn = base.Columns["es_facturado"];
                this.facturarColumn = base.Columns["facturar"];
                this.cantidadentregadaColumn = base.Columns["cantidadentregada"];
                this.es_agregadoColumn = base.Columns["es_agregado"];
                this.tipoColumn = base.Columns["tipo"];
                this.numerofacturaColumn = base.Columns["numerofactura"];
                this.mecanicoidColumn = base.Columns["mecanicoid"];
                this.tipoprecioacordadoColumn = base.Columns["tipoprecioacordado"];
                this.permitir_cambio_precioColumn = base.Columns["permitir_cambio_precio"];
                this.permitir_cambio_descuentoColumn = base.Columns["permitir_cambio_descuento"];
                this.unidadventaColumn = base.Columns["unidadventa"];
                this.porcentaje_descuento_obligatorioColumn = base.Columns["porcentaje_descuento_obligatorio"];
                this.pre_autorizadoColumn = base.Columns["pre_autorizado"];
            }
            
            /// <summary>
            /// Fixes ordinals for 24 columns: cantidad is 3, precio 4, descuento 5, subtotal 10 and
            /// cantidadentregada 13. ItemArray values for this table must follow this order.
            /// </summary>
            private void InitClass() {
                this.ordentrabajodetalleidColumn = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajodetalleidColumn);
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                // cantidad is an int column, and the typed cantidad accessor on the row reads it
                // back with a direct int cast.
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.precioColumn = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.precioColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.estadoColumn = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoColumn);
                this.servicioColumn = new global::System.Data.DataColumn("servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.servicioColumn);
                this.trabajosugeridoidColumn = new global::System.Data.DataColumn("trabajosugeridoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trabajosugeridoidColumn);
                this.subtotalColumn = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.es_facturadoColumn = new global::System.Data.DataColumn("es_facturado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_facturadoColumn);
                this.facturarColumn = new global::System.Data.DataColumn("facturar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.facturarColumn);
                this.cantidadentregadaColumn = new global::System.Data.DataColumn("cantidadentregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadentregadaColumn);
                this.es_agregadoColumn = new global::System.Data.DataColumn("es_agregado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_agregadoColumn);
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.numerofacturaColumn = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerofacturaColumn);
                this.mecanicoidColumn = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mecanicoidColumn);
                this.tipoprecioacordadoColumn = new global::System.Data.DataColumn("tipoprecioacordado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoprecioacordadoColumn);
                this.permitir_cambio_precioColumn = new global::System.Data.DataColumn("permitir_cambio_precio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.permitir_cambio_precioColumn);
                this.permitir_cambio_descuentoColumn = new global::System.Data.DataColumn("permitir_cambio_descuento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.permitir_cambio_descuentoColumn);
                // unidadventa is int, while porcentaje_descuento_obligatorio, defined next, is
                // decimal like precio and descuento.
                this.unidadventaColumn = new global::System.Data.DataColumn("unidadventa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unidadventaColumn);
                this.porcentaje_descuento_obligatorioColumn = new global::System.Data.DataColumn("porcentaje_descuento_obligatorio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.porcentaje_descuento_obligatorioColumn);
                this.pre_autorizadoColumn = new global::System.Data.DataColumn("pre_autorizado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pre_autorizadoColumn);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to the typed detail row holds.
            /// The row is detached until it is added.
            /// </summary>
            public ordentrabajodetalleRow NewordentrabajodetalleRow() {
                return ((ordentrabajodetalleRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ordentrabajodetalleRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ordentrabajodetalleRow);
            }
        }
        
        public partial class entregasDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Delivery table with six columns, built the same way as the others.
            /// </summary>
            public entregasDataTable() {
                this.TableName = "entregas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn entregaidColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn mecanicoidColumn { get; private set; }
            
            /// <summary>
            /// Structure-only copy. InitVars then rebinds the six column properties to the copy's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                entregasDataTable cln = ((entregasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps Clone and Copy producing entregasDataTable, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new entregasDataTable();
            }
            
            /// <summary>
            /// Name lookup for the six columns. A missing name leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.entregaidColumn = base.Columns["entregaid"];
                this.ordentrabajodetalleidColumn = base.Columns["ordentrabajodetalleid"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.fechaColumn = base.Columns["fecha"];
                this.tipoColumn = base.Columns["tipo"];
                this.mecanicoidColumn = base.Columns["mecanicoid"];
            }
            
            /// <summary>
            /// Ordinals are entregaid 0, ordentrabajodetalleid 1, cantidad 2, fecha 3, tipo 4 and
            /// mecanicoid 5.
            /// </summary>
            private void InitClass() {
                this.entregaidColumn = new global::System.Data.DataColumn("entregaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.entregaidColumn);
                this.ordentrabajodetalleidColumn = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajodetalleidColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                // tipo is text here, whereas entrega_tipo keys its rows by an int tipoid.
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.mecanicoidColumn = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mecanicoidColumn);
            }
        }
        
        public partial class hojainspeccionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<hojainspeccionRow> {
            
            /// <summary>
            /// Inspection-sheet table constructor, following the shared pattern.
            /// </summary>
            public hojainspeccionDataTable() {
                this.TableName = "hojainspeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent column for all three link tables under inspection sheets.
            /// </summary>
            public global::System.Data.DataColumn hojainspeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn mecanicoidColumn { get; private set; }
            
            public global::System.Data.DataColumn numerodocumentoColumn { get; private set; }
            
            public global::System.Data.DataColumn notasColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Cast of Rows by position; deleted rows come back too.
            /// </summary>
            public hojainspeccionRow this[int index] {
                get {
                    return ((hojainspeccionRow)(this.Rows[index]));
                }
            }
            
            public void AddhojainspeccionRow(hojainspeccionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<hojainspeccionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((hojainspeccionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                hojainspeccionDataTable cln = ((hojainspeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new hojainspeccionDataTable();
            }
            
            /// <summary>
            /// Rebinds the six columns by name after a clone.
            /// </summary>
            internal void InitVars() {
                this.hojainspeccionidColumn = base.Columns["hojainspeccionid"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.fechaColumn = base.Columns["fecha"];
                this.mecanicoidColumn = base.Columns["mecanicoid"];
                this.numerodocumentoColumn = base.Columns["numerodocumento"];
                this.notasColumn = base.Columns["notas"];
            }
            
            /// <summary>
            /// Ordinals run from hojainspeccionid at 0 to notas at 5. numerodocumento is text, and
            /// mecanicoid is int.
            /// </summary>
            private void InitClass() {
                this.hojainspeccionidColumn = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.hojainspeccionidColumn);
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.mecanicoidColumn = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.mecanicoidColumn);
                this.numerodocumentoColumn = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerodocumentoColumn);
                this.notasColumn = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notasColumn);
            }
            
            /// <summary>
            /// Typed factory; the new row is detached and all DBNull.
            /// </summary>
            public hojainspeccionRow NewhojainspeccionRow() {
                return ((hojainspeccionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new hojainspeccionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(hojainspeccionRow);
            }
        }
        
        public partial class t_hojainspeccion_inspeccionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_inspeccionRow> {
            
            /// <summary>
            /// Constructor for the two-int link table of inspections.
            /// </summary>
            public t_hojainspeccion_inspeccionDataTable() {
                this.TableName = "t_hojainspeccion_inspeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn inspeccionidColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_inspeccionRow this[int index] {
                get {
                    return ((t_hojainspeccion_inspeccionRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Adds a link row. InitClass sets no key on this table, so the same pair of ids can be
            /// added twice.
            /// </summary>
            public void Addt_hojainspeccion_inspeccionRow(t_hojainspeccion_inspeccionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_inspeccionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_inspeccionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_inspeccionDataTable cln = ((t_hojainspeccion_inspeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_inspeccionDataTable();
            }
            
            /// <summary>
            /// Rebinds both columns by name after a clone.
            /// </summary>
            internal void InitVars() {
                this.hojainspeccionidColumn = base.Columns["hojainspeccionid"];
                this.inspeccionidColumn = base.Columns["inspeccionid"];
            }
            
            /// <summary>
            /// Only two int columns, hojainspeccionid at 0 and inspeccionid at 1, with no key.
            /// </summary>
            private void InitClass() {
                this.hojainspeccionidColumn = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.hojainspeccionidColumn);
                this.inspeccionidColumn = new global::System.Data.DataColumn("inspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inspeccionidColumn);
            }
            
            public t_hojainspeccion_inspeccionRow Newt_hojainspeccion_inspeccionRow() {
                return ((t_hojainspeccion_inspeccionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_inspeccionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_inspeccionRow);
            }
        }
        
        public partial class t_hojainspeccion_servicioDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_servicioRow> {
            
            /// <summary>
            /// Constructor for the services link table, which has the same shape as the inspections
            /// link.
            /// </summary>
            public t_hojainspeccion_servicioDataTable() {
                this.TableName = "t_hojainspeccion_servicio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn servicioidColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_servicioRow this[int index] {
                get {
                    return ((t_hojainspeccion_servicioRow)(this.Rows[index]));
                }
            }
            
            public void Addt_hojainspeccion_servicioRow(t_hojainspeccion_servicioRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_servicioRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_servicioRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_servicioDataTable cln = ((t_hojainspeccion_servicioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_servicioDataTable();
            }
            
            /// <summary>
            /// Rebinds hojainspeccionid and servicioid by name.
            /// </summary>
            internal void InitVars() {
                this.hojainspeccionidColumn = base.Columns["hojainspeccionid"];
                this.servicioidColumn = base.Columns["servicioid"];
            }
            
            /// <summary>
            /// Two int columns, with no key and no defaults.
            /// </summary>
            private void InitClass() {
                this.hojainspeccionidColumn = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.hojainspeccionidColumn);
                this.servicioidColumn = new global::System.Data.DataColumn("servicioid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.servicioidColumn);
            }
            
            public t_hojainspeccion_servicioRow Newt_hojainspeccion_servicioRow() {
                return ((t_hojainspeccion_servicioRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_servicioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_servicioRow);
            }
        }
        
        public partial class t_hojainspeccion_sintomaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_sintomaRow> {
            
            /// <summary>
            /// Constructor for the symptoms link table.
            /// </summary>
            public t_hojainspeccion_sintomaDataTable() {
                this.TableName = "t_hojainspeccion_sintoma";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn sintomaidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_sintomaRow this[int index] {
                get {
                    return ((t_hojainspeccion_sintomaRow)(this.Rows[index]));
                }
            }
            
            public void Addt_hojainspeccion_sintomaRow(t_hojainspeccion_sintomaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_sintomaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_sintomaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_sintomaDataTable cln = ((t_hojainspeccion_sintomaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_sintomaDataTable();
            }
            
            /// <summary>
            /// Rebinds three columns, one more than the sibling link tables.
            /// </summary>
            internal void InitVars() {
                this.hojainspeccionidColumn = base.Columns["hojainspeccionid"];
                this.sintomaidColumn = base.Columns["sintomaid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Ordinals are hojainspeccionid 0, sintomaid 1 and descripcion 2. The text column sits
            /// beside the two ids.
            /// </summary>
            private void InitClass() {
                this.hojainspeccionidColumn = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.hojainspeccionidColumn);
                this.sintomaidColumn = new global::System.Data.DataColumn("sintomaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sintomaidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
            
            public t_hojainspeccion_sintomaRow Newt_hojainspeccion_sintomaRow() {
                return ((t_hojainspeccion_sintomaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_sintomaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_sintomaRow);
            }
        }
        
        public partial class t_ordentrabajo_estadoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_estadoRow> {
            
            /// <summary>
            /// Constructor for the order status-history table.
            /// </summary>
            public t_ordentrabajo_estadoDataTable() {
                this.TableName = "t_ordentrabajo_estado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn estadoidColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn horaColumn { get; private set; }
            
            public global::System.Data.DataColumn redColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_estadoRow this[int index] {
                get {
                    return ((t_ordentrabajo_estadoRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_estadoRow(t_ordentrabajo_estadoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_estadoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_estadoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_estadoDataTable cln = ((t_ordentrabajo_estadoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_estadoDataTable();
            }
            
            /// <summary>
            /// Rebinds five columns by name.
            /// </summary>
            internal void InitVars() {
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.estadoidColumn = base.Columns["estadoid"];
                this.fechaColumn = base.Columns["fecha"];
                this.horaColumn = base.Columns["hora"];
                this.redColumn = base.Columns["red"];
            }
            
            /// <summary>
            /// Ordinals are ordentrabajoid 0, estadoid 1, fecha 2, hora 3 and red 4.
            /// </summary>
            private void InitClass() {
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.estadoidColumn = new global::System.Data.DataColumn("estadoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoidColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                // hora is stored as text, separately from the DateTime column fecha. red is a bool
                // that starts as DBNull.
                this.horaColumn = new global::System.Data.DataColumn("hora", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.horaColumn);
                this.redColumn = new global::System.Data.DataColumn("red", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.redColumn);
            }
            
            public t_ordentrabajo_estadoRow Newt_ordentrabajo_estadoRow() {
                return ((t_ordentrabajo_estadoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_estadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_estadoRow);
            }
        }
        
        public partial class t_ordentrabajo_cotizacionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_cotizacionRow> {
            
            /// <summary>
            /// Constructor for the link table between orders and quotations.
            /// </summary>
            public t_ordentrabajo_cotizacionDataTable() {
                this.TableName = "t_ordentrabajo_cotizacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn numerocotizacionColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_cotizacionRow this[int index] {
                get {
                    return ((t_ordentrabajo_cotizacionRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_cotizacionRow(t_ordentrabajo_cotizacionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_cotizacionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_cotizacionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_cotizacionDataTable cln = ((t_ordentrabajo_cotizacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_cotizacionDataTable();
            }
            
            /// <summary>
            /// All three columns must be rebound, because two of them feed the composite relation
            /// with cotizaciones.
            /// </summary>
            internal void InitVars() {
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.numerocotizacionColumn = base.Columns["numerocotizacion"];
                this.sucursalColumn = base.Columns["sucursal"];
            }
            
            /// <summary>
            /// Ordinals are ordentrabajoid 0, numerocotizacion 1 and sucursal 2.
            /// </summary>
            private void InitClass() {
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                // numerocotizacion and sucursal are both string, matching the types of the same
                // pair in cotizaciones. DataRelation requires that match and throws on mismatched
                // column types.
                this.numerocotizacionColumn = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerocotizacionColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
            }
            
            public t_ordentrabajo_cotizacionRow Newt_ordentrabajo_cotizacionRow() {
                return ((t_ordentrabajo_cotizacionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_cotizacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_cotizacionRow);
            }
        }
        
        public partial class t_ordentrabajo_plantillaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_plantillaRow> {
            
            /// <summary>
            /// Constructor for the order template table.
            /// </summary>
            public t_ordentrabajo_plantillaDataTable() {
                this.TableName = "t_ordentrabajo_plantilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn plantillaidColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            public global::System.Data.DataColumn kilometrajeColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_plantillaRow this[int index] {
                get {
                    return ((t_ordentrabajo_plantillaRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_plantillaRow(t_ordentrabajo_plantillaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_plantillaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_plantillaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_plantillaDataTable cln = ((t_ordentrabajo_plantillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_plantillaDataTable();
            }
            
            internal void InitVars() {
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.plantillaidColumn = base.Columns["plantillaid"];
                this.fechaColumn = base.Columns["fecha"];
                this.kilometrajeColumn = base.Columns["kilometraje"];
            }
            
            /// <summary>
            /// Ordinals are ordentrabajoid 0, plantillaid 1, fecha 2 and kilometraje 3. kilometraje
            /// is int here, as in ordentrabajo.
            /// </summary>
            private void InitClass() {
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                this.plantillaidColumn = new global::System.Data.DataColumn("plantillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.plantillaidColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.kilometrajeColumn = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kilometrajeColumn);
            }
            
            public t_ordentrabajo_plantillaRow Newt_ordentrabajo_plantillaRow() {
                return ((t_ordentrabajo_plantillaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_plantillaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_plantillaRow);
            }
        }
        
        public partial class entrega_tipoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<entrega_tipoRow> {
            
            /// <summary>
            /// Constructor for the delivery-type lookup table.
            /// </summary>
            public entrega_tipoDataTable() {
                this.TableName = "entrega_tipo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipoidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public entrega_tipoRow this[int index] {
                get {
                    return ((entrega_tipoRow)(this.Rows[index]));
                }
            }
            
            public void Addentrega_tipoRow(entrega_tipoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<entrega_tipoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((entrega_tipoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                entrega_tipoDataTable cln = ((entrega_tipoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new entrega_tipoDataTable();
            }
            
            internal void InitVars() {
                this.tipoidColumn = base.Columns["tipoid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Two columns, tipoid (int) at 0 and descripcion at 1. No key is set, so duplicate
            /// tipoid values are accepted.
            /// </summary>
            private void InitClass() {
                this.tipoidColumn = new global::System.Data.DataColumn("tipoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
            
            public entrega_tipoRow Newentrega_tipoRow() {
                return ((entrega_tipoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new entrega_tipoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(entrega_tipoRow);
            }
        }
        
        public partial class cotizacionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<cotizacionesRow> {
            
            /// <summary>
            /// Constructor for the 24-column quotations table.
            /// </summary>
            public cotizacionesDataTable() {
                this.TableName = "cotizaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// First half of the composite parent key. It is only meaningful together with
            /// sucursalColumn.
            /// </summary>
            public global::System.Data.DataColumn numerocotizacionColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn cuentacreditoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn tipocotizacionColumn { get; private set; }
            
            public global::System.Data.DataColumn carnetexoneracionimpuestoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaemisionColumn { get; private set; }
            
            public global::System.Data.DataColumn fechavencimientoColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotalColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn impuestoColumn { get; private set; }
            
            public global::System.Data.DataColumn totalColumn { get; private set; }
            
            public global::System.Data.DataColumn observacionesColumn { get; private set; }
            
            public global::System.Data.DataColumn atencionColumn { get; private set; }
            
            public global::System.Data.DataColumn codigovendedorColumn { get; private set; }
            
            public global::System.Data.DataColumn facturadaColumn { get; private set; }
            
            public global::System.Data.DataColumn formapagoColumn { get; private set; }
            
            public global::System.Data.DataColumn telefono1Column { get; private set; }
            
            public global::System.Data.DataColumn telefono2Column { get; private set; }
            
            public global::System.Data.DataColumn faxColumn { get; private set; }
            
            public global::System.Data.DataColumn celularColumn { get; private set; }
            
            public global::System.Data.DataColumn correoelectronicoColumn { get; private set; }
            
            public global::System.Data.DataColumn tipofacturacionColumn { get; private set; }
            
            /// <summary>
            /// Counts Rows, deleted rows included.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public cotizacionesRow this[int index] {
                get {
                    return ((cotizacionesRow)(this.Rows[index]));
                }
            }
            
            public void AddcotizacionesRow(cotizacionesRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<cotizacionesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((cotizacionesRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                cotizacionesDataTable cln = ((cotizacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new cotizacionesDataTable();
            }
            
            internal void InitVars() {
                this.numerocotizacionColumn = base.Columns["numerocotizacion"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.codigoclienteColumn = base.Columns["codigocliente"];
                this.cuentacreditoColumn = base.Columns["cuentacredito"];
                this.nombreclienteColumn = base.Columns["nombrecliente"];
                this.tipocotizacionColumn = base.Columns["tipocotizacion"];
                this.carnetexoneracionimpuestoColumn = base.Columns["carnetexoneracionimpuesto"];
                this.fechaemisionColumn = base.Columns["fechaemision"];
                this.fechavencimientoColumn = base.Columns["fechavencimiento"];
                this.subtotalColumn = base.Columns["subtotal"];
                this.descuentoColumn = base.Columns["descuento"];
                this.impuestoColumn = base.Columns["impuesto"];
                this.totalColumn = base.Columns["total"];
                this.observacionesColumn = base.Columns["observaciones"];
                this.atencionColumn = base.Columns["atencion"];
                this.codigovendedorColumn = base.Columns["codigovendedor"];
                this.facturadaColumn = base.Columns["facturada"];
                this.formapagoColumn = base.Columns["formapago"];
                this.telefono1Column = base.Columns["telefono1"];
                this.telefono2Column = base.Columns["telefono2"];
                this.faxColumn = base.Columns["fax"];
                this.celularColumn = base.Columns["celular"];
                this.correoelectronicoColumn = base.Columns["correoelectronico"];
                this.tipofacturacionColumn = base.Columns["tipofacturacion"];
            }
            
            /// <summary>
            /// Ordinals start with numerocotizacion 0 and sucursal 1, the relation pair, and end
            /// with tipofacturacion at 23.
            /// </summary>
            private void InitClass() {
                this.numerocotizacionColumn = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerocotizacionColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.codigoclienteColumn = new global::System.Data.DataColumn("codigocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclienteColumn);
                this.cuentacreditoColumn = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cuentacreditoColumn);
                this.nombreclienteColumn = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreclienteColumn);
                // tipocotizacion is int, as is formapago further down; the remaining code-like
                // columns here are text.
                this.tipocotizacionColumn = new global::System.Data.DataColumn("tipocotizacion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipocotizacionColumn);
                this.carnetexoneracionimpuestoColumn = new global::System.Data.DataColumn("carnetexoneracionimpuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.carnetexoneracionimpuestoColumn);
                // fechaemision and fechavencimiento are two DateTime columns. Nothing in the
                // schema orders one against the other.
                this.fechaemisionColumn = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaemisionColumn);
                this.fechavencimientoColumn = new global::System.Data.DataColumn("fechavencimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechavencimientoColumn);
                this.subtotalColumn = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.impuestoColumn = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.impuestoColumn);
                // subtotal, descuento, impuesto and total are plain decimal columns with no
                // expression, so the table stores them as given rather than deriving total.
                this.totalColumn = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalColumn);
                this.observacionesColumn = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.observacionesColumn);
                this.atencionColumn = new global::System.Data.DataColumn("atencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.atencionColumn);
                this.codigovendedorColumn = new global::System.Data.DataColumn("codigovendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigovendedorColumn);
                this.facturadaColumn = new global::System.Data.DataColumn("facturada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.facturadaColumn);
                this.formapagoColumn = new global::System.Data.DataColumn("formapago", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.formapagoColumn);
                this.telefono1Column = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefono1Column);
                this.telefono2Column = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefono2Column);
                this.faxColumn = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.faxColumn);
                this.celularColumn = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.celularColumn);
                this.correoelectronicoColumn = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correoelectronicoColumn);
                this.tipofacturacionColumn = new global::System.Data.DataColumn("tipofacturacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipofacturacionColumn);
            }
            
            public cotizacionesRow NewcotizacionesRow() {
                return ((cotizacionesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cotizacionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(cotizacionesRow);
            }
        }
        
        public partial class ordentrabajoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reference to the owning table, cast once at construction, so each accessor reaches
            /// its column object without casting Table again.
            /// </summary>
            private ordentrabajoDataTable tableordentrabajo;
            
            /// <summary>
            /// internal, so rows of this type are created through the table's NewRowFromBuilder.
            /// The base constructor ties the row to its table before this body runs, which is why
            /// Table is already set here.
            /// </summary>
            internal ordentrabajoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableordentrabajo = ((ordentrabajoDataTable)(this.Table));
            }
            
            public int ordentrabajoid {
                get {
                    try {
                        // Unboxing cast: it works only when the cell holds an int. A DBNull cell
                        // makes it throw InvalidCastException, which is caught below.
                        return ((int)(this[this.tableordentrabajo.ordentrabajoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrown as StrongTypingException, with the column and table named in
                        // the message and the original exception kept as the inner one.
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ordentrabajoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                // Assignment goes through the DataRow indexer, so the usual column-change events
                // fire, and a row that is Unchanged becomes Modified. An int parameter cannot
                // carry DBNull, so this property never clears the cell.
                set {
                    this[this.tableordentrabajo.ordentrabajoidColumn] = value;
                }
            }
            
            /// <summary>
            /// Of the four accessors on this row, this is the only string one.
            /// </summary>
            public string clienteid {
                get {
                    try {
                        // Casting DBNull to string also throws InvalidCastException, so an unset
                        // clienteid fails like the int accessors rather than returning null.
                        return ((string)(this[this.tableordentrabajo.clienteidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'clienteid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.clienteidColumn] = value;
                }
            }
            
            /// <summary>
            /// vehiculoid follows the int pattern: a DBNull cell raises StrongTypingException
            /// naming vehiculoid.
            /// </summary>
            public int vehiculoid {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajo.vehiculoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'vehiculoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.vehiculoidColumn] = value;
                }
            }
            
            /// <summary>
            /// contactoid follows the same pattern. Like every column of a new row, it starts as
            /// DBNull, so reading it before assigning throws.
            /// </summary>
            public int contactoid {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajo.contactoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'contactoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.contactoidColumn] = value;
                }
            }
        }
        
        public partial class ordentrabajodetalleRow : global::System.Data.DataRow {
            
            
            /// <summary>
            /// Reads through the field tableordentrabajodetalle, which must refer to this row's
            /// table for the column object to match.
            /// </summary>
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajodetalle.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.cantidadColumn] = value;
                }
            }
            
            /// <summary>
            /// cantidadentregada is a separate column from cantidad; this accessor neither computes
            /// nor compares the two.
            /// </summary>
            public int cantidadentregada {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajodetalle.cantidadentregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadentregada\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.cantidadentregadaColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal unboxing; a DBNull cell throws and is rewrapped like the int accessors.
            /// </summary>
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.descuentoColumn] = value;
                }
            }
            
            /// <summary>
            /// precio is read and written as stored. Setting it does not touch subtotal or
            /// descuento in this accessor.
            /// </summary>
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.precioColumn] = value;
                }
            }
            
            /// <summary>
            /// subtotal is a stored value, not a computed one. Changing cantidad, precio or
            /// descuento through these setters leaves it as it was.
            /// </summary>
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.subtotalColumn] = value;
                }
            }
        }
        
        public partial class hojainspeccionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached owning table, set once in the constructor below.
            /// </summary>
            private hojainspeccionDataTable tablehojainspeccion;
            
            /// <summary>
            /// Builder-based constructor, called when hojainspeccionDataTable creates a row.
            /// </summary>
            internal hojainspeccionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablehojainspeccion = ((hojainspeccionDataTable)(this.Table));
            }
        }
        
        /// <summary>
        /// Row type named by GetRowType and created by NewRowFromBuilder of the template table.
        /// </summary>
        public class t_ordentrabajo_plantillaRow : global::System.Data.DataRow {
            
            private t_ordentrabajo_plantillaDataTable tablet_ordentrabajo_plantilla;
            
            /// <summary>
            /// Caches the owning table cast to its typed class. The cast holds because this table's
            /// row factory is the only code that builds these rows.
            /// </summary>
            internal t_ordentrabajo_plantillaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_ordentrabajo_plantilla = ((t_ordentrabajo_plantillaDataTable)(this.Table));
            }
        }
    }
}
