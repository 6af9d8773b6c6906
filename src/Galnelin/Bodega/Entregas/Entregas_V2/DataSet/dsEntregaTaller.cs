// Typed DataSet dsEntregaTaller (designer class missing from src): the workshop trolley, the parts per cone, the voucher reprint queue, the authorisers and trolleys for reprinting, a part's delivery history and the technicians' board (ctl_EntregaTaller, ctlContenedorPrincipal).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaTaller : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the table that InitClass adds under the name "carretilla". The
        /// carretilla property returns this field, and InitVars re-reads it after Clone so that it
        /// points into the copy's Tables rather than into the source's.
        /// </summary>
        private carretillaDataTable tablecarretilla;
        
        /// <summary>
        /// Set once by InitClass and refreshed by InitVars. It becomes null only if the Tables
        /// collection holds no table named "cono_producto" when InitVars runs.
        /// </summary>
        private cono_productoDataTable tablecono_producto;
        
        /// <summary>
        /// Its rows are dtImpresionVouchersRow objects. Those expose typed accessors for documento,
        /// id_registro and tipo_solicitud, so vendedor, fecha and img_imprimir are read through the
        /// table's column properties.
        /// </summary>
        private dtImpresionVouchersDataTable tabledtImpresionVouchers;
        
        /// <summary>
        /// Holds a table with two string columns, codigo and nombre. It has no typed row class, so
        /// its rows are plain DataRow values read as row[table.codigoColumn] and
        /// row[table.nombreColumn].
        /// </summary>
        private dtNivelAutorizacionReimprimirCarretillaDataTable tabledtNivelAutorizacionReimprimirCarretilla;
        
        /// <summary>
        /// Holds the table of trolleys for reprinting. It also has no typed row class, so callers
        /// index plain DataRow objects with its seven column properties.
        /// </summary>
        private dtReimprimirCarretillaDataTable tabledtReimprimirCarretilla;
        
        /// <summary>
        /// Holds historial_producto, whose rows are plain DataRow objects. Values are reached
        /// through its eight column properties, and fecha_hora holds DateTime values.
        /// </summary>
        private historial_productoDataTable tablehistorial_producto;
        
        /// <summary>
        /// Holds the technicians' table. Its rows are playTecnicosRow objects, but only cono has a
        /// typed accessor; the other four columns go through the column properties.
        /// </summary>
        private playTecnicosDataTable tableplayTecnicos;
        
        /// <summary>
        /// Every table object has to exist before any property is read. The constructor therefore
        /// builds the whole schema in InitClass, bracketed by BeginInit and EndInit so that the
        /// DataSet treats the build as a single initialization.
        /// </summary>
        public dsEntregaTaller() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables. If a caller removes
        /// or replaces the table in Tables, this property keeps returning the old object until
        /// InitVars runs again.
        /// </summary>
        public carretillaDataTable carretilla {
            get {
                return this.tablecarretilla;
            }
        }
        
        /// <summary>
        /// Rows of this table are cono_productoRow objects, so a foreach over the returned table
        /// yields typed rows without any casts.
        /// </summary>
        public cono_productoDataTable cono_producto {
            get {
                return this.tablecono_producto;
            }
        }
        
        /// <summary>
        /// The returned table can be enumerated as dtImpresionVouchersRow objects and indexed by
        /// position through its own indexer.
        /// </summary>
        public dtImpresionVouchersDataTable dtImpresionVouchers {
            get {
                return this.tabledtImpresionVouchers;
            }
        }
        
        /// <summary>
        /// The returned table offers no typed indexer or enumerator. Iterate its Rows collection
        /// and read values with row[table.codigoColumn] or row[table.nombreColumn].
        /// </summary>
        public dtNivelAutorizacionReimprimirCarretillaDataTable dtNivelAutorizacionReimprimirCarretilla {
            get {
                return this.tabledtNivelAutorizacionReimprimirCarretilla;
            }
        }
        
        /// <summary>
        /// Rows are plain DataRow objects; read a value as, for instance,
        /// row[table.cantidad_productosColumn]. Every column accepts DBNull, so test IsNull before
        /// casting.
        /// </summary>
        public dtReimprimirCarretillaDataTable dtReimprimirCarretilla {
            get {
                return this.tabledtReimprimirCarretilla;
            }
        }
        
        /// <summary>
        /// Rows here are plain DataRow objects too. A cast such as
        /// (DateTime)row[table.fecha_horaColumn] throws InvalidCastException when the cell holds
        /// DBNull.
        /// </summary>
        public historial_productoDataTable historial_producto {
            get {
                return this.tablehistorial_producto;
            }
        }
        
        /// <summary>
        /// Typed enumeration and positional indexing are both available on the returned table, and
        /// both yield playTecnicosRow objects.
        /// </summary>
        public playTecnicosDataTable playTecnicos {
            get {
                return this.tableplayTecnicos;
            }
        }
        
        /// <summary>
        /// base.Clone returns a copy with the same tables and columns but no rows. The copy is
        /// built from this object's runtime type, which is why the cast to dsEntregaTaller holds.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEntregaTaller cln = ((dsEntregaTaller)(base.Clone()));
            // The copy's table fields may still point at tables that base.Clone has since
            // replaced. InitVars re-reads them by name from the copy's own Tables so that its
            // typed properties see the copied schema.
            cln.InitVars();
            // Copied over so that the clone serializes its schema the same way this instance does:
            // IncludeSchema, unless a caller has changed the mode.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Rebinds each cached table field, and through each table's own InitVars its column
        /// properties, to whatever Tables currently holds. Lookups use the exact names the table
        /// constructors set. An absent table leaves its field null, and the null checks below skip
        /// it.
        /// </summary>
        internal void InitVars() {
            // This is a direct cast. If a table named "carretilla" exists but is not a
            // carretillaDataTable, the cast throws InvalidCastException instead of yielding null.
            this.tablecarretilla = ((carretillaDataTable)(base.Tables["carretilla"]));
            // The null check keeps InitVars from failing on a Tables collection that lacks this
            // table. In that case the carretilla property returns null.
            if ((this.tablecarretilla != null)) {
                // Rebinds the table's column properties as well. The copy holds new table objects,
                // so their column properties must be refreshed, not just the table references.
                this.tablecarretilla.InitVars();
            }
            this.tablecono_producto = ((cono_productoDataTable)(base.Tables["cono_producto"]));
            if ((this.tablecono_producto != null)) {
                this.tablecono_producto.InitVars();
            }
            // The lookup string must stay identical to the TableName set in the
            // dtImpresionVouchersDataTable constructor. If the two differ, this field becomes null
            // after Clone.
            this.tabledtImpresionVouchers = ((dtImpresionVouchersDataTable)(base.Tables["dtImpresionVouchers"]));
            if ((this.tabledtImpresionVouchers != null)) {
                this.tabledtImpresionVouchers.InitVars();
            }
            // Uses the same name-matching rule. The long name set in the
            // dtNivelAutorizacionReimprimirCarretillaDataTable constructor must be repeated here
            // exactly.
            this.tabledtNivelAutorizacionReimprimirCarretilla = ((dtNivelAutorizacionReimprimirCarretillaDataTable)(base.Tables["dtNivelAutorizacionReimprimirCarretilla"]));
            if ((this.tabledtNivelAutorizacionReimprimirCarretilla != null)) {
                this.tabledtNivelAutorizacionReimprimirCarretilla.InitVars();
            }
            this.tabledtReimprimirCarretilla = ((dtReimprimirCarretillaDataTable)(base.Tables["dtReimprimirCarretilla"]));
            if ((this.tabledtReimprimirCarretilla != null)) {
                this.tabledtReimprimirCarretilla.InitVars();
            }
            // historial_producto is rebound the same way. Its rows are untyped, so only the column
            // properties need refreshing.
            this.tablehistorial_producto = ((historial_productoDataTable)(base.Tables["historial_producto"]));
            if ((this.tablehistorial_producto != null)) {
                this.tablehistorial_producto.InitVars();
            }
            // This is the last of seven lookups. A table added to InitClass also needs a matching
            // lookup here; otherwise Clone leaves that table's field pointing at a table in the
            // source DataSet.
            this.tableplayTecnicos = ((playTecnicosDataTable)(base.Tables["playTecnicos"]));
            if ((this.tableplayTecnicos != null)) {
                this.tableplayTecnicos.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema in three steps: it names the DataSet, sets its options, then creates
        /// the seven tables and adds them to Tables. The add order fixes their index positions,
        /// from carretilla at 0 to playTecnicos at 6.
        /// </summary>
        private void InitClass() {
            // DataSetName is used as the root element name when the DataSet is written as XML.
            this.DataSetName = "dsEntregaTaller";
            // An empty Prefix means the XML output carries no namespace prefix on its elements.
            this.Prefix = "";
            // With EnforceConstraints on, any unique or foreign-key constraint later added to
            // these tables is checked as soon as a row changes. The tables built here define no
            // constraints of their own.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialized copies carry the table and column definitions along
            // with the row data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table's constructor builds all of its columns, so the table is complete by the
            // time it is added to Tables.
            this.tablecarretilla = new carretillaDataTable();
            // A DataTable can belong to only one DataSet at a time, so each dsEntregaTaller
            // creates its own table instances rather than sharing them.
            base.Tables.Add(this.tablecarretilla);
            this.tablecono_producto = new cono_productoDataTable();
            base.Tables.Add(this.tablecono_producto);
            this.tabledtImpresionVouchers = new dtImpresionVouchersDataTable();
            base.Tables.Add(this.tabledtImpresionVouchers);
            this.tabledtNivelAutorizacionReimprimirCarretilla = new dtNivelAutorizacionReimprimirCarretillaDataTable();
            base.Tables.Add(this.tabledtNivelAutorizacionReimprimirCarretilla);
            this.tabledtReimprimirCarretilla = new dtReimprimirCarretillaDataTable();
            base.Tables.Add(this.tabledtReimprimirCarretilla);
            this.tablehistorial_producto = new historial_productoDataTable();
            base.Tables.Add(this.tablehistorial_producto);
            this.tableplayTecnicos = new playTecnicosDataTable();
            base.Tables.Add(this.tableplayTecnicos);
        }
        
        public partial class carretillaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<carretillaRow> {
            
            /// <summary>
            /// TableName is set before InitClass runs, so the name is already in place when the
            /// columns are built and when the DataSet later looks the table up as "carretilla".
            /// </summary>
            public carretillaDataTable() {
                this.TableName = "carretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties are assigned in InitClass and again in InitVars. Their setters are
            /// private, so only those two methods can point them at a column.
            /// </summary>
            public global::System.Data.DataColumn id_carretilla_detalleColumn { get; private set; }
            
            public global::System.Data.DataColumn campo_unicoColumn { get; private set; }
            
            /// <summary>
            /// codigoproducto is a string column here, in cono_producto and in historial_producto.
            /// No DataRelation links these tables, so matching rows across them is up to the
            /// calling code.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            /// <summary>
            /// cono is a string column. playTecnicos has a column of the same name and type.
            /// </summary>
            public global::System.Data.DataColumn conoColumn { get; private set; }
            
            public global::System.Data.DataColumn id_ordentrabajoColumn { get; private set; }
            
            public global::System.Data.DataColumn id_presupuestoColumn { get; private set; }
            
            /// <summary>
            /// The column is named cantidad_solicitida, while cono_producto uses
            /// cantidad_solicitado. String lookups on either table must use that table's exact
            /// spelling.
            /// </summary>
            public global::System.Data.DataColumn cantidad_solicitidaColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_enviarColumn { get; private set; }
            
            /// <summary>
            /// cantidad_diferencia is a stored int with no Expression, so it does not follow
            /// cantidad_solicitida and cantidad_enviar. With 5 requested and 3 to send, it stays
            /// DBNull until a caller writes 2 into it.
            /// </summary>
            public global::System.Data.DataColumn cantidad_diferenciaColumn { get; private set; }
            
            /// <summary>
            /// fotos is a bool column that, like every column here, accepts DBNull. A row therefore
            /// has three possible states for it: true, false or empty.
            /// </summary>
            public global::System.Data.DataColumn fotosColumn { get; private set; }
            
            /// <summary>
            /// orden is stored as a string, so sorting by it (for instance through a DataView) is
            /// textual: "10" sorts before "9".
            /// </summary>
            public global::System.Data.DataColumn ordenColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_devuelta_entregasColumn { get; private set; }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted whose changes have not yet
            /// been accepted. Detached rows made by NewcarretillaRow are not counted until they are
            /// added.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Provides positional access. An index outside 0..Count-1 throws from the Rows
            /// indexer. A deleted row is still returned, but reading its fields throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public carretillaRow this[int index] {
                get {
                    return ((carretillaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must come from NewcarretillaRow on this same table. Rows.Add rejects a row
            /// created by another table or one already added, and after a successful add the row's
            /// RowState is Added.
            /// </summary>
            public void AddcarretillaRow(carretillaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Walks Rows lazily in their current order. Every row in this table is built through
            /// NewRowFromBuilder, so the cast to carretillaRow holds.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<carretillaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((carretillaRow)(row));
                }
            }
            
            /// <summary>
            /// The non-generic form returns the generic enumerator, so foreach over IEnumerable and
            /// LINQ see the same sequence.
            /// </summary>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy receives this table's columns but none of its rows. InitVars then points
            /// the copy's column properties at the copy's own columns, so accessors on the copy
            /// read the copy and not this table.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                carretillaDataTable cln = ((carretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives the framework a fresh carretillaDataTable whenever it needs an empty instance
            /// of this table, such as for Clone and Copy.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new carretillaDataTable();
            }
            
            /// <summary>
            /// Looks up each column by the name InitClass gave it. The string indexer returns null
            /// for an unknown name, so a renamed column leaves its property null and later reads
            /// through that property fail.
            /// </summary>
            internal void InitVars() {
                this.id_carretilla_detalleColumn = base.Columns["id_carretilla_detalle"];
                this.campo_unicoColumn = base.Columns["campo_unico"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.conoColumn = base.Columns["cono"];
                this.id_ordentrabajoColumn = base.Columns["id_ordentrabajo"];
                this.id_presupuestoColumn = base.Columns["id_presupuesto"];
                this.cantidad_solicitidaColumn = base.Columns["cantidad_solicitida"];
                this.cantidad_enviarColumn = base.Columns["cantidad_enviar"];
                this.cantidad_diferenciaColumn = base.Columns["cantidad_diferencia"];
                this.fotosColumn = base.Columns["fotos"];
                this.ordenColumn = base.Columns["orden"];
                this.cantidad_devuelta_entregasColumn = base.Columns["cantidad_devuelta_entregas"];
            }
            
            /// <summary>
            /// Builds twelve columns in the order shown, which is also the ordinal order used by
            /// ItemArray and by Rows.Add(object[]). id_carretilla_detalle is at ordinal 0, cono at
            /// 3, fotos at 9 and cantidad_devuelta_entregas at 11.
            /// </summary>
            private void InitClass() {
                // The arguments are name, type, expression and mapping. The null expression makes
                // this a plain stored column, and MappingType.Element writes it as a child element
                // in XML.
                this.id_carretilla_detalleColumn = new global::System.Data.DataColumn("id_carretilla_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_carretilla_detalleColumn);
                // campo_unico is a string column with no Unique flag and no key, so duplicate
                // values are accepted.
                this.campo_unicoColumn = new global::System.Data.DataColumn("campo_unico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.campo_unicoColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.conoColumn = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.conoColumn);
                // id_ordentrabajo and id_presupuesto are plain int columns with no relation
                // defined to any other table in this DataSet.
                this.id_ordentrabajoColumn = new global::System.Data.DataColumn("id_ordentrabajo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_ordentrabajoColumn);
                this.id_presupuestoColumn = new global::System.Data.DataColumn("id_presupuesto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_presupuestoColumn);
                this.cantidad_solicitidaColumn = new global::System.Data.DataColumn("cantidad_solicitida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_solicitidaColumn);
                this.cantidad_enviarColumn = new global::System.Data.DataColumn("cantidad_enviar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_enviarColumn);
                this.cantidad_diferenciaColumn = new global::System.Data.DataColumn("cantidad_diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_diferenciaColumn);
                // Because the column has no DefaultValue, a new row starts with DBNull here rather
                // than false.
                this.fotosColumn = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fotosColumn);
                this.ordenColumn = new global::System.Data.DataColumn("orden", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordenColumn);
                this.cantidad_devuelta_entregasColumn = new global::System.Data.DataColumn("cantidad_devuelta_entregas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_devuelta_entregasColumn);
            }
            
            /// <summary>
            /// Returns a detached row whose cells are all DBNull. Set the needed values, then pass
            /// the row to AddcarretillaRow; reading a typed property before it is set throws
            /// StrongTypingException.
            /// </summary>
            public carretillaRow NewcarretillaRow() {
                return ((carretillaRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this, and so does the framework when it loads rows, which makes every
            /// row this table produces a carretillaRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new carretillaRow(builder);
            }
            
            /// <summary>
            /// Lets the framework allocate carretillaRow arrays, so the DataRow[] returned by
            /// Select can be cast to carretillaRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(carretillaRow);
            }
        }
        
        public partial class cono_productoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<cono_productoRow> {
            
            /// <summary>
            /// Follows the same build sequence as carretilla. The name "cono_producto" must match
            /// the lookup in dsEntregaTaller.InitVars.
            /// </summary>
            public cono_productoDataTable() {
                this.TableName = "cono_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// The column is named cantidad_solicitado here, against cantidad_solicitida in
            /// carretilla. Property names and column strings each follow their own table's
            /// spelling.
            /// </summary>
            public global::System.Data.DataColumn cantidad_solicitadoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidad_entregadaColumn { get; private set; }
            
            /// <summary>
            /// diferencia is a stored int with no Expression. With 4 requested and 4 delivered it
            /// remains DBNull until set to 0, and it is reached as row[table.diferenciaColumn].
            /// </summary>
            public global::System.Data.DataColumn diferenciaColumn { get; private set; }
            
            public global::System.Data.DataColumn id_ordentrabajodetalleColumn { get; private set; }
            
            public global::System.Data.DataColumn id_presupuesto_detalleColumn { get; private set; }
            
            public global::System.Data.DataColumn fotosColumn { get; private set; }
            
            /// <summary>
            /// id_mecanico is an int here, whereas playTecnicos and historial_producto hold
            /// nombre_mecanico as a string.
            /// </summary>
            public global::System.Data.DataColumn id_mecanicoColumn { get; private set; }
            
            /// <summary>
            /// The count includes rows marked Deleted whose changes have not yet been accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// An index outside 0..Count-1 throws from the underlying Rows indexer.
            /// </summary>
            public cono_productoRow this[int index] {
                get {
                    return ((cono_productoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Accepts only a detached row made by Newcono_productoRow on this table. On success
            /// the row's RowState becomes Added.
            /// </summary>
            public void Addcono_productoRow(cono_productoRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The cast holds because every row in this table is built through NewRowFromBuilder.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<cono_productoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((cono_productoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy has the schema but no rows. InitVars rebinds the column properties to the
            /// copy's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                cono_productoDataTable cln = ((cono_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new cono_productoDataTable();
            }
            
            /// <summary>
            /// Makes nine lookups, one per column built in InitClass. Any name that fails to match
            /// leaves that property null.
            /// </summary>
            internal void InitVars() {
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidad_solicitadoColumn = base.Columns["cantidad_solicitado"];
                this.cantidad_entregadaColumn = base.Columns["cantidad_entregada"];
                this.diferenciaColumn = base.Columns["diferencia"];
                this.id_ordentrabajodetalleColumn = base.Columns["id_ordentrabajodetalle"];
                this.id_presupuesto_detalleColumn = base.Columns["id_presupuesto_detalle"];
                this.fotosColumn = base.Columns["fotos"];
                this.id_mecanicoColumn = base.Columns["id_mecanico"];
            }
            
            /// <summary>
            /// Column ordinals run from codigoproducto at 0 through diferencia at 4 to id_mecanico
            /// at 8. An object[] passed to Rows.Add fills the columns in this order.
            /// </summary>
            private void InitClass() {
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidad_solicitadoColumn = new global::System.Data.DataColumn("cantidad_solicitado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_solicitadoColumn);
                this.cantidad_entregadaColumn = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_entregadaColumn);
                this.diferenciaColumn = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diferenciaColumn);
                this.id_ordentrabajodetalleColumn = new global::System.Data.DataColumn("id_ordentrabajodetalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_ordentrabajodetalleColumn);
                this.id_presupuesto_detalleColumn = new global::System.Data.DataColumn("id_presupuesto_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_presupuesto_detalleColumn);
                // Because fotos has no DefaultValue, a new row holds DBNull here, and the typed
                // getter throws until the cell is set.
                this.fotosColumn = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fotosColumn);
                this.id_mecanicoColumn = new global::System.Data.DataColumn("id_mecanico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_mecanicoColumn);
            }
            
            /// <summary>
            /// Returns a detached row with every cell DBNull. Pass it to Addcono_productoRow once
            /// it is filled.
            /// </summary>
            public cono_productoRow Newcono_productoRow() {
                return ((cono_productoRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row in this table is created here, so it is always a cono_productoRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cono_productoRow(builder);
            }
            
            /// <summary>
            /// Makes Select return an array that can be cast to cono_productoRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(cono_productoRow);
            }
        }
        
        public partial class dtImpresionVouchersDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtImpresionVouchersRow> {
            
            /// <summary>
            /// The name "dtImpresionVouchers" set here is the key that dsEntregaTaller.InitVars
            /// uses to find this table again.
            /// </summary>
            public dtImpresionVouchersDataTable() {
                this.TableName = "dtImpresionVouchers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// id_registro is an int but not a primary key. Rows.Find therefore throws
            /// MissingPrimaryKeyException on this table, and duplicate ids are accepted.
            /// </summary>
            public global::System.Data.DataColumn id_registroColumn { get; private set; }
            
            public global::System.Data.DataColumn documentoColumn { get; private set; }
            
            public global::System.Data.DataColumn vendedorColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_solicitudColumn { get; private set; }
            
            /// <summary>
            /// fecha holds DateTime values. Read it as row[table.fechaColumn] and check for DBNull
            /// first.
            /// </summary>
            public global::System.Data.DataColumn fechaColumn { get; private set; }
            
            /// <summary>
            /// img_imprimir is stored as a string.
            /// </summary>
            public global::System.Data.DataColumn img_imprimirColumn { get; private set; }
            
            /// <summary>
            /// Counts rows in Rows, including those marked Deleted whose changes have not yet been
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access. An out-of-range index throws, and the cast holds because all rows
            /// come from NewRowFromBuilder.
            /// </summary>
            public dtImpresionVouchersRow this[int index] {
                get {
                    return ((dtImpresionVouchersRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The row must be a detached row from NewdtImpresionVouchersRow; a row that already
            /// belongs to a table is rejected.
            /// </summary>
            public void AdddtImpresionVouchersRow(dtImpresionVouchersRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields typed rows lazily in Rows order.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<dtImpresionVouchersRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtImpresionVouchersRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// The copy gets columns but no rows, and InitVars rebinds its six column properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtImpresionVouchersDataTable cln = ((dtImpresionVouchersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies an empty typed instance whenever the framework copies this table.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtImpresionVouchersDataTable();
            }
            
            /// <summary>
            /// Six lookups by name. They must match the strings used in InitClass.
            /// </summary>
            internal void InitVars() {
                this.id_registroColumn = base.Columns["id_registro"];
                this.documentoColumn = base.Columns["documento"];
                this.vendedorColumn = base.Columns["vendedor"];
                this.tipo_solicitudColumn = base.Columns["tipo_solicitud"];
                this.fechaColumn = base.Columns["fecha"];
                this.img_imprimirColumn = base.Columns["img_imprimir"];
            }
            
            /// <summary>
            /// Builds six columns with ordinals id_registro 0, documento 1, vendedor 2,
            /// tipo_solicitud 3, fecha 4 and img_imprimir 5.
            /// </summary>
            private void InitClass() {
                this.id_registroColumn = new global::System.Data.DataColumn("id_registro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_registroColumn);
                this.documentoColumn = new global::System.Data.DataColumn("documento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.documentoColumn);
                this.vendedorColumn = new global::System.Data.DataColumn("vendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vendedorColumn);
                this.tipo_solicitudColumn = new global::System.Data.DataColumn("tipo_solicitud", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_solicitudColumn);
                this.fechaColumn = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaColumn);
                this.img_imprimirColumn = new global::System.Data.DataColumn("img_imprimir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.img_imprimirColumn);
            }
            
            /// <summary>
            /// Returns a detached, all-DBNull row for the caller to fill and then add.
            /// </summary>
            public dtImpresionVouchersRow NewdtImpresionVouchersRow() {
                return ((dtImpresionVouchersRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Builds each row as a dtImpresionVouchersRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtImpresionVouchersRow(builder);
            }
            
            /// <summary>
            /// Allows the result of Select to be cast to dtImpresionVouchersRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtImpresionVouchersRow);
            }
        }
        
        public partial class dtNivelAutorizacionReimprimirCarretillaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table and the next two derive from DataTable alone. They have no Count, typed
            /// indexer, Add method, enumerator or row class, so their rows are DataRow objects
            /// created with NewRow.
            /// </summary>
            public dtNivelAutorizacionReimprimirCarretillaDataTable() {
                this.TableName = "dtNivelAutorizacionReimprimirCarretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Both columns are strings, so a codigo such as "007" keeps its leading zeros and
            /// compares as text.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            /// <summary>
            /// Rebinds codigoColumn and nombreColumn to the copy's own columns; the copy has no
            /// rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtNivelAutorizacionReimprimirCarretillaDataTable cln = ((dtNivelAutorizacionReimprimirCarretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets Clone and Copy produce this typed table rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtNivelAutorizacionReimprimirCarretillaDataTable();
            }
            
            /// <summary>
            /// Two lookups by name. A mismatch with InitClass leaves the property null.
            /// </summary>
            internal void InitVars() {
                this.codigoColumn = base.Columns["codigo"];
                this.nombreColumn = base.Columns["nombre"];
            }
            
            /// <summary>
            /// Two columns, codigo at ordinal 0 and nombre at ordinal 1, both nullable strings.
            /// </summary>
            private void InitClass() {
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
            }
        }
        
        public partial class dtReimprimirCarretillaDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name "dtReimprimirCarretilla" must stay in step with the lookup in
            /// dsEntregaTaller.InitVars.
            /// </summary>
            public dtReimprimirCarretillaDataTable() {
                this.TableName = "dtReimprimirCarretilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// carretillaid and id_carretilla are two separate int columns. Neither is a key, so
            /// both accept duplicates and DBNull.
            /// </summary>
            public global::System.Data.DataColumn carretillaidColumn { get; private set; }
            
            public global::System.Data.DataColumn id_carretillaColumn { get; private set; }
            
            public global::System.Data.DataColumn fecha_hora_creacionColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoempleado_responsableColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_responsableColumn { get; private set; }
            
            /// <summary>
            /// estado is free text with no constraint limiting its values.
            /// </summary>
            public global::System.Data.DataColumn estadoColumn { get; private set; }
            
            /// <summary>
            /// cantidad_productos is stored and not computed from any other table. playTecnicos has
            /// a column with the same name and type.
            /// </summary>
            public global::System.Data.DataColumn cantidad_productosColumn { get; private set; }
            
            /// <summary>
            /// The copy receives the schema without rows, and InitVars rebinds all seven column
            /// properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                dtReimprimirCarretillaDataTable cln = ((dtReimprimirCarretillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns an empty instance of this typed table for the framework's copies.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtReimprimirCarretillaDataTable();
            }
            
            /// <summary>
            /// Seven lookups by name, in the same order as InitClass.
            /// </summary>
            internal void InitVars() {
                this.carretillaidColumn = base.Columns["carretillaid"];
                this.id_carretillaColumn = base.Columns["id_carretilla"];
                this.fecha_hora_creacionColumn = base.Columns["fecha_hora_creacion"];
                this.codigoempleado_responsableColumn = base.Columns["codigoempleado_responsable"];
                this.nombre_responsableColumn = base.Columns["nombre_responsable"];
                this.estadoColumn = base.Columns["estado"];
                this.cantidad_productosColumn = base.Columns["cantidad_productos"];
            }
            
            /// <summary>
            /// Builds seven columns with ordinals carretillaid 0, id_carretilla 1,
            /// fecha_hora_creacion 2, codigoempleado_responsable 3, nombre_responsable 4, estado 5
            /// and cantidad_productos 6.
            /// </summary>
            private void InitClass() {
                this.carretillaidColumn = new global::System.Data.DataColumn("carretillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.carretillaidColumn);
                this.id_carretillaColumn = new global::System.Data.DataColumn("id_carretilla", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_carretillaColumn);
                // fecha_hora_creacion holds DateTime values. Casting an empty cell to DateTime
                // throws InvalidCastException.
                this.fecha_hora_creacionColumn = new global::System.Data.DataColumn("fecha_hora_creacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_hora_creacionColumn);
                this.codigoempleado_responsableColumn = new global::System.Data.DataColumn("codigoempleado_responsable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoempleado_responsableColumn);
                this.nombre_responsableColumn = new global::System.Data.DataColumn("nombre_responsable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_responsableColumn);
                this.estadoColumn = new global::System.Data.DataColumn("estado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoColumn);
                this.cantidad_productosColumn = new global::System.Data.DataColumn("cantidad_productos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_productosColumn);
            }
        }
        
        public partial class historial_productoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name "historial_producto" is the key that dsEntregaTaller.InitVars uses to find
            /// this table again.
            /// </summary>
            public historial_productoDataTable() {
                this.TableName = "historial_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// id_entrega is at ordinal 0 and is not a key, so the same value may appear on several
            /// rows.
            /// </summary>
            public global::System.Data.DataColumn id_entregaColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// cantidad is a plain int with no range check, so zero and negative values are stored
            /// as given.
            /// </summary>
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// tipo is a free string with no constraint on its values.
            /// </summary>
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn fecha_horaColumn { get; private set; }
            
            /// <summary>
            /// nombre_mecanico and nombre_empleado are both strings and hold names rather than ids.
            /// </summary>
            public global::System.Data.DataColumn nombre_mecanicoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_empleadoColumn { get; private set; }
            
            /// <summary>
            /// The copy has the schema without rows, and its eight column properties are rebound by
            /// InitVars.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                historial_productoDataTable cln = ((historial_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Supplies the empty typed instance that Clone and Copy start from.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new historial_productoDataTable();
            }
            
            /// <summary>
            /// Eight lookups whose strings must match those in InitClass.
            /// </summary>
            internal void InitVars() {
                this.id_entregaColumn = base.Columns["id_entrega"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.tipoColumn = base.Columns["tipo"];
                this.fecha_horaColumn = base.Columns["fecha_hora"];
                this.nombre_mecanicoColumn = base.Columns["nombre_mecanico"];
                this.nombre_empleadoColumn = base.Columns["nombre_empleado"];
            }
            
            /// <summary>
            /// Builds eight columns, from id_entrega at ordinal 0 to nombre_empleado at ordinal 7;
            /// fecha_hora, at ordinal 5, is the only DateTime column.
            /// </summary>
            private void InitClass() {
                this.id_entregaColumn = new global::System.Data.DataColumn("id_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.id_entregaColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.fecha_horaColumn = new global::System.Data.DataColumn("fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fecha_horaColumn);
                this.nombre_mecanicoColumn = new global::System.Data.DataColumn("nombre_mecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_mecanicoColumn);
                this.nombre_empleadoColumn = new global::System.Data.DataColumn("nombre_empleado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_empleadoColumn);
            }
        }
        
        public partial class playTecnicosDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<playTecnicosRow> {
            
            /// <summary>
            /// The name "playTecnicos" is the key that dsEntregaTaller.InitVars uses to find this
            /// table again.
            /// </summary>
            public playTecnicosDataTable() {
                this.TableName = "playTecnicos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// cono is a string of the same type as carretilla.cono. No relation joins the two
            /// tables.
            /// </summary>
            public global::System.Data.DataColumn conoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_mecanicoColumn { get; private set; }
            
            /// <summary>
            /// cantidad_productos is a stored int with no Expression.
            /// </summary>
            public global::System.Data.DataColumn cantidad_productosColumn { get; private set; }
            
            /// <summary>
            /// tecnicos_esta_almorzando and tecnicos_esta_prueba are string columns, not bool, so
            /// their values are compared as text.
            /// </summary>
            public global::System.Data.DataColumn tecnicos_esta_almorzandoColumn { get; private set; }
            
            public global::System.Data.DataColumn tecnicos_esta_pruebaColumn { get; private set; }
            
            /// <summary>
            /// Counts rows in Rows, including those marked Deleted whose changes have not yet been
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access. An out-of-range index throws from the Rows indexer.
            /// </summary>
            public playTecnicosRow this[int index] {
                get {
                    return ((playTecnicosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Accepts only a detached row from NewplayTecnicosRow; on success its RowState becomes
            /// Added.
            /// </summary>
            public void AddplayTecnicosRow(playTecnicosRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields typed rows lazily, in Rows order.
            /// </summary>
            public global::System.Collections.Generic.IEnumerator<playTecnicosRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((playTecnicosRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            /// <summary>
            /// Rebinds the five column properties on the row-less copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                playTecnicosDataTable cln = ((playTecnicosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new playTecnicosDataTable();
            }
            
            /// <summary>
            /// Five lookups by name, matching InitClass.
            /// </summary>
            internal void InitVars() {
                this.conoColumn = base.Columns["cono"];
                this.nombre_mecanicoColumn = base.Columns["nombre_mecanico"];
                this.cantidad_productosColumn = base.Columns["cantidad_productos"];
                this.tecnicos_esta_almorzandoColumn = base.Columns["tecnicos_esta_almorzando"];
                this.tecnicos_esta_pruebaColumn = base.Columns["tecnicos_esta_prueba"];
            }
            
            /// <summary>
            /// Column ordinals are cono 0, nombre_mecanico 1, cantidad_productos 2,
            /// tecnicos_esta_almorzando 3 and tecnicos_esta_prueba 4.
            /// </summary>
            private void InitClass() {
                this.conoColumn = new global::System.Data.DataColumn("cono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.conoColumn);
                this.nombre_mecanicoColumn = new global::System.Data.DataColumn("nombre_mecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_mecanicoColumn);
                this.cantidad_productosColumn = new global::System.Data.DataColumn("cantidad_productos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidad_productosColumn);
                this.tecnicos_esta_almorzandoColumn = new global::System.Data.DataColumn("tecnicos_esta_almorzando", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tecnicos_esta_almorzandoColumn);
                this.tecnicos_esta_pruebaColumn = new global::System.Data.DataColumn("tecnicos_esta_prueba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tecnicos_esta_pruebaColumn);
            }
            
            /// <summary>
            /// Returns a detached row with all five cells DBNull.
            /// </summary>
            public playTecnicosRow NewplayTecnicosRow() {
                return ((playTecnicosRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row of this table is created here as a playTecnicosRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new playTecnicosRow(builder);
            }
            
            /// <summary>
            /// Allows the result of Select to be cast to playTecnicosRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(playTecnicosRow);
            }
        }
        
        /// <summary>
        /// Typed row over carretillaDataTable, with one read/write property for each of the table's
        /// twelve columns. It is created through NewRowFromBuilder, because its constructor needs
        /// the DataRowBuilder the framework supplies.
        /// </summary>
        public class carretillaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A cached, typed view of Table, so each property reaches its DataColumn without a
            /// lookup by name.
            /// </summary>
            private carretillaDataTable tablecarretilla;
            
            internal carretillaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already attached the row to its table when base(rb) returns, so
                // this cast succeeds for rows built by carretillaDataTable.
                this.tablecarretilla = ((carretillaDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every getter follows one pattern. It reads the cell by DataColumn and casts it; an
            /// empty cell holds DBNull.Value, so the cast throws InvalidCastException, which is
            /// rethrown as StrongTypingException with the original exception as inner. Check
            /// row.IsNull(table.campo_unicoColumn) first when the cell may be empty.
            /// </summary>
            public string campo_unico {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.campo_unicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is converted. Other exceptions, such as
                        // DeletedRowInaccessibleException from reading a deleted row, pass through
                        // unchanged.
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'campo_unico\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer. On an attached Unchanged row the write
                // raises the column-change events and sets RowState to Modified.
                set {
                    this[this.tablecarretilla.campo_unicoColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws, so an empty cell produces StrongTypingException
            /// rather than a default of 0.
            /// </summary>
            public int cantidad_devuelta_entregas {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_devuelta_entregasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_devuelta_entregas\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_devuelta_entregasColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored value as is; the getter does no arithmetic on cantidad_solicitida
            /// or cantidad_enviar.
            /// </summary>
            public int cantidad_diferencia {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_diferencia\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_diferenciaColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored int with no range check, so zero or negative values come back as written.
            /// </summary>
            public int cantidad_enviar {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_enviarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_enviar\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_enviarColumn] = value;
                }
            }
            
            public int cantidad_solicitida {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.cantidad_solicitidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitida\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.cantidad_solicitidaColumn] = value;
                }
            }
            
            /// <summary>
            /// codigoproducto is a string, so a code such as "0012" keeps its leading zeros.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.codigoproductoColumn] = value;
                }
            }
            
            public string cono {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.conoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cono\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.conoColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading an empty fotos cell throws instead of returning false. Test IsNull on
            /// fotosColumn to tell the empty case apart.
            /// </summary>
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tablecarretilla.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.fotosColumn] = value;
                }
            }
            
            /// <summary>
            /// id_carretilla_detalle is a plain column with no AutoIncrement, so its value comes
            /// only from what callers or loaders write.
            /// </summary>
            public int id_carretilla_detalle {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_carretilla_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_carretilla_detalle\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_carretilla_detalleColumn] = value;
                }
            }
            
            public int id_ordentrabajo {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_ordentrabajoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_ordentrabajo\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_ordentrabajoColumn] = value;
                }
            }
            
            public int id_presupuesto {
                get {
                    try {
                        return ((int)(this[this.tablecarretilla.id_presupuestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_presupuesto\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.id_presupuestoColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads orden as text. No conversion to a number is attempted.
            /// </summary>
            public string orden {
                get {
                    try {
                        return ((string)(this[this.tablecarretilla.ordenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'orden\' de la tabla \'carretilla\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarretilla.ordenColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed row over cono_productoDataTable, with properties for eight of the table's nine
        /// columns. diferencia is read and written as this[tablecono_producto.diferenciaColumn].
        /// </summary>
        public class cono_productoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A cached, typed view of Table, giving the properties direct access to the column
            /// objects.
            /// </summary>
            private cono_productoDataTable tablecono_producto;
            
            internal cono_productoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because cono_productoDataTable.NewRowFromBuilder is what
                // constructs these rows.
                this.tablecono_producto = ((cono_productoDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxing an empty cell throws, and the exception surfaces as StrongTypingException
            /// naming cantidad_entregada and cono_producto.
            /// </summary>
            public int cantidad_entregada {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.cantidad_entregadaColumn] = value;
                }
            }
            
            /// <summary>
            /// This value and cantidad_entregada are independent stored ints; setting one does not
            /// change the other or diferencia.
            /// </summary>
            public int cantidad_solicitado {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.cantidad_solicitadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitado\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.cantidad_solicitadoColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablecono_producto.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablecono_producto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.descripcionColumn] = value;
                }
            }
            
            /// <summary>
            /// Three-state column: true, false or DBNull. An empty cell throws instead of returning
            /// false.
            /// </summary>
            public bool fotos {
                get {
                    try {
                        return ((bool)(this[this.tablecono_producto.fotosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fotos\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.fotosColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored mechanic id. The typed getter throws when no id has been set on
            /// the row.
            /// </summary>
            public int id_mecanico {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_mecanicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_mecanico\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_mecanicoColumn] = value;
                }
            }
            
            public int id_ordentrabajodetalle {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_ordentrabajodetalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_ordentrabajodetalle\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_ordentrabajodetalleColumn] = value;
                }
            }
            
            public int id_presupuesto_detalle {
                get {
                    try {
                        return ((int)(this[this.tablecono_producto.id_presupuesto_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_presupuesto_detalle\' de la tabla \'cono_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecono_producto.id_presupuesto_detalleColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed row over dtImpresionVouchersDataTable, with properties for documento, id_registro
        /// and tipo_solicitud. vendedor, fecha and img_imprimir are read through the table's column
        /// properties.
        /// </summary>
        public class dtImpresionVouchersRow : global::System.Data.DataRow {
            
            private dtImpresionVouchersDataTable tabledtImpresionVouchers;
            
            internal dtImpresionVouchersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder attaches the row to its table before this line runs, so the cast to
                // dtImpresionVouchersDataTable succeeds.
                this.tabledtImpresionVouchers = ((dtImpresionVouchersDataTable)(this.Table));
            }
            
            /// <summary>
            /// An empty documento cell makes the getter throw StrongTypingException rather than
            /// return null.
            /// </summary>
            public string documento {
                get {
                    try {
                        return ((string)(this[this.tabledtImpresionVouchers.documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'documento\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpresionVouchers.documentoColumn] = value;
                }
            }
            
            /// <summary>
            /// id_registro is not a key, so this getter may return the same number on several rows.
            /// </summary>
            public int id_registro {
                get {
                    try {
                        return ((int)(this[this.tabledtImpresionVouchers.id_registroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_registro\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                // Writing to an attached Unchanged row sets RowState to Modified.
                set {
                    this[this.tabledtImpresionVouchers.id_registroColumn] = value;
                }
            }
            
            public string tipo_solicitud {
                get {
                    try {
                        return ((string)(this[this.tabledtImpresionVouchers.tipo_solicitudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_solicitud\' de la tabla \'dtImpresionVouchers\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpresionVouchers.tipo_solicitudColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Typed row over playTecnicosDataTable with a single property, cono. The other four
        /// columns are reached through the table's column properties.
        /// </summary>
        public class playTecnicosRow : global::System.Data.DataRow {
            
            private playTecnicosDataTable tableplayTecnicos;
            
            internal playTecnicosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because playTecnicosDataTable.NewRowFromBuilder constructs these
                // rows.
                this.tableplayTecnicos = ((playTecnicosDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter throws StrongTypingException when cono is DBNull; test IsNull on
            /// conoColumn first when a technician row may lack a cone.
            /// </summary>
            public string cono {
                get {
                    try {
                        return ((string)(this[this.tableplayTecnicos.conoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cono\' de la tabla \'playTecnicos\' es DBNull.", e);
                    }
                }
                // On an attached row this write fires the column-change events and marks an
                // Unchanged row as Modified.
                set {
                    this[this.tableplayTecnicos.conoColumn] = value;
                }
            }
        }
    }
}
