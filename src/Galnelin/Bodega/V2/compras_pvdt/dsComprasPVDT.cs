// Typed DataSet dsComprasPVDT (its designer code is not in src/): the tables, columns and members used by frmCompraProFormaPVDT and cCompra_DetallePVDT.
namespace Galnelin.Bodega.V2.compras_pvdt {

    public partial class dsComprasPVDT : global::System.Data.DataSet {

        /// <summary>
        /// Builds the whole schema in code: eight tables, then one relation; the tables must be
        /// added first because the relation finds them and their columns by name.
        /// </summary>
        public dsComprasPVDT() {
            this.DataSetName = "dsComprasPVDT";
            this.Tables.Add(new compras_pDataTable());
            this.Tables.Add(new comprasdetalle_pDataTable());
            this.Tables.Add(new marcasDataTable());
            this.Tables.Add(new monedasDataTable());
            this.Tables.Add(new paises_origenDataTable());
            this.Tables.Add(new pedidosDataTable());
            this.Tables.Add(new pedidosdetalleDataTable());
            this.Tables.Add(new proveedoresDataTable());
            // Joins pedidos to pedidosdetalle on the pair numeropedido plus codigoproveedor, so
            // order 100 of provider A and order 100 of provider B are two parents with separate
            // children. The final false creates no unique or foreign-key constraints: duplicate
            // parents and detail rows with no parent are both accepted. DataRelation needs
            // matching column types on each side; both pairs are string.
            this.Relations.Add(new global::System.Data.DataRelation("pedidos_pedidosdetalle", new global::System.Data.DataColumn[] { this.Tables["pedidos"].Columns["numeropedido"], this.Tables["pedidos"].Columns["codigoproveedor"] }, new global::System.Data.DataColumn[] { this.Tables["pedidosdetalle"].Columns["numeropedido"], this.Tables["pedidosdetalle"].Columns["codigoproveedor"] }, false));
        }

        /// <summary>
        /// Each table accessor casts the table found by name; a name not matching the one set in
        /// that table's constructor makes it return null.
        /// </summary>
        public compras_pDataTable compras_p {
            get { return ((compras_pDataTable)(this.Tables["compras_p"])); }
        }

        public comprasdetalle_pDataTable comprasdetalle_p {
            get { return ((comprasdetalle_pDataTable)(this.Tables["comprasdetalle_p"])); }
        }

        public marcasDataTable marcas {
            get { return ((marcasDataTable)(this.Tables["marcas"])); }
        }

        public monedasDataTable monedas {
            get { return ((monedasDataTable)(this.Tables["monedas"])); }
        }

        public paises_origenDataTable paises_origen {
            get { return ((paises_origenDataTable)(this.Tables["paises_origen"])); }
        }

        /// <summary>
        /// Parent side of the pedidos_pedidosdetalle relation.
        /// </summary>
        public pedidosDataTable pedidos {
            get { return ((pedidosDataTable)(this.Tables["pedidos"])); }
        }

        /// <summary>
        /// Child side of the pedidos_pedidosdetalle relation; its rows reach their order through
        /// numeropedido and codigoproveedor.
        /// </summary>
        public pedidosdetalleDataTable pedidosdetalle {
            get { return ((pedidosdetalleDataTable)(this.Tables["pedidosdetalle"])); }
        }

        public proveedoresDataTable proveedores {
            get { return ((proveedoresDataTable)(this.Tables["proveedores"])); }
        }

        public partial class compras_pDataTable : global::System.Data.DataTable {

            /// <summary>
            /// No primary key is set, so rows with the same provider and document number are
            /// accepted. Types: codigomoneda, diasplazo, moneda_sucursal and tipocompra int;
            /// costo_actual and tasa_cambio decimal; completa bool; fecha and fecha_contable
            /// DateTime.
            /// </summary>
            public compras_pDataTable() {
                this.TableName = "compras_p";
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("numerodocumento", typeof(string));
                this.Columns.Add("codigomoneda", typeof(int));
                this.Columns.Add("completa", typeof(bool));
                this.Columns.Add("costo_actual", typeof(decimal));
                this.Columns.Add("diasplazo", typeof(int));
                this.Columns.Add("fecha", typeof(global::System.DateTime));
                this.Columns.Add("fecha_contable", typeof(global::System.DateTime));
                this.Columns.Add("moneda_sucursal", typeof(int));
                this.Columns.Add("numeropedido", typeof(string));
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("tasa_cambio", typeof(decimal));
                this.Columns.Add("tipocompra", typeof(int));
            }

            /// <summary>
            /// Column accessors resolve the column by name on every call; the row properties depend
            /// on them, so a name here must match the one added in the constructor.
            /// </summary>
            public global::System.Data.DataColumn codigoproveedorColumn {
                get { return this.Columns["codigoproveedor"]; }
            }

            public global::System.Data.DataColumn numerodocumentoColumn {
                get { return this.Columns["numerodocumento"]; }
            }

            public global::System.Data.DataColumn codigomonedaColumn {
                get { return this.Columns["codigomoneda"]; }
            }

            public global::System.Data.DataColumn costo_actualColumn {
                get { return this.Columns["costo_actual"]; }
            }

            public global::System.Data.DataColumn diasplazoColumn {
                get { return this.Columns["diasplazo"]; }
            }

            public global::System.Data.DataColumn fechaColumn {
                get { return this.Columns["fecha"]; }
            }

            public global::System.Data.DataColumn fecha_contableColumn {
                get { return this.Columns["fecha_contable"]; }
            }

            public global::System.Data.DataColumn moneda_sucursalColumn {
                get { return this.Columns["moneda_sucursal"]; }
            }

            public global::System.Data.DataColumn numeropedidoColumn {
                get { return this.Columns["numeropedido"]; }
            }

            public global::System.Data.DataColumn sucursalColumn {
                get { return this.Columns["sucursal"]; }
            }

            public global::System.Data.DataColumn tasa_cambioColumn {
                get { return this.Columns["tasa_cambio"]; }
            }

            public global::System.Data.DataColumn tipocompraColumn {
                get { return this.Columns["tipocompra"]; }
            }

            /// <summary>
            /// Returns a detached row whose cells hold their defaults, DBNull for every compras_p
            /// column since none sets DefaultValue; it belongs to the table only after Rows.Add.
            /// The cast holds because NewRowFromBuilder returns compras_pRow.
            /// </summary>
            public compras_pRow Newcompras_pRow() {
                return ((compras_pRow)(this.NewRow()));
            }

            /// <summary>
            /// Hooks row creation so NewRow, fills and imports all produce compras_pRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new compras_pRow(builder);
            }

            /// <summary>
            /// Declares compras_pRow as the row type used for the table's row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(compras_pRow);
            }
        }

        public partial class compras_pRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, already cast, so the properties can reach its typed column
            /// accessors.
            /// </summary>
            private compras_pDataTable tablecompras_p;

            /// <summary>
            /// Rows are only built through the table's NewRowFromBuilder, so Table is always a
            /// compras_pDataTable here.
            /// </summary>
            internal compras_pRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecompras_p = ((compras_pDataTable)(this.Table));
            }

            /// <summary>
            /// Unboxing a DBNull cell as int throws InvalidCastException, which is rewrapped as
            /// StrongTypingException naming the column and table; every getter in this class
            /// follows the same pattern, so read only cells known to be set.
            /// </summary>
            public int codigomoneda {
                get {
                    try {
                        return ((int)(this[this.tablecompras_p.codigomonedaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigomoneda\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer, which raises the column change events and
                // marks an unchanged row in a table as Modified.
                set {
                    this[this.tablecompras_p.codigomonedaColumn] = value;
                }
            }

            /// <summary>
            /// Casting DBNull to string also fails, so this getter never returns null; an unset
            /// provider code surfaces as StrongTypingException, not as an empty or null string.
            /// </summary>
            public string codigoproveedor {
                get {
                    try {
                        return ((string)(this[this.tablecompras_p.codigoproveedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproveedor\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.codigoproveedorColumn] = value;
                }
            }

            /// <summary>
            /// The column is typed decimal, so the stored value unboxes directly; a null cell still
            /// throws.
            /// </summary>
            public decimal costo_actual {
                get {
                    try {
                        return ((decimal)(this[this.tablecompras_p.costo_actualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costo_actual\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.costo_actualColumn] = value;
                }
            }

            /// <summary>
            /// An unset plazo throws rather than reading as 0 days.
            /// </summary>
            public int diasplazo {
                get {
                    try {
                        return ((int)(this[this.tablecompras_p.diasplazoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diasplazo\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.diasplazoColumn] = value;
                }
            }

            /// <summary>
            /// Returns the DateTime exactly as stored, time part included; nothing here trims it to
            /// a date.
            /// </summary>
            public global::System.DateTime fecha {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecompras_p.fechaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.fechaColumn] = value;
                }
            }

            /// <summary>
            /// Separate from fecha; each can be set or left DBNull on its own, and reading an unset
            /// one throws.
            /// </summary>
            public global::System.DateTime fecha_contable {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecompras_p.fecha_contableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_contable\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.fecha_contableColumn] = value;
                }
            }

            /// <summary>
            /// Same int type as codigomoneda, so the two compare without conversion.
            /// </summary>
            public int moneda_sucursal {
                get {
                    try {
                        return ((int)(this[this.tablecompras_p.moneda_sucursalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'moneda_sucursal\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.moneda_sucursalColumn] = value;
                }
            }

            /// <summary>
            /// Throws on an unset document number, like the other string getters here.
            /// </summary>
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tablecompras_p.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.numerodocumentoColumn] = value;
                }
            }

            /// <summary>
            /// This cell may be DBNull on purpose; check IsnumeropedidoNull first, since this
            /// getter throws on it.
            /// </summary>
            public string numeropedido {
                get {
                    try {
                        return ((string)(this[this.tablecompras_p.numeropedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numeropedido\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.numeropedidoColumn] = value;
                }
            }

            /// <summary>
            /// Throws on an unset sucursal, like the other string getters here.
            /// </summary>
            public string sucursal {
                get {
                    try {
                        return ((string)(this[this.tablecompras_p.sucursalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.sucursalColumn] = value;
                }
            }

            /// <summary>
            /// Decimal column, so the rate keeps its exact digits; reading an unset rate throws.
            /// </summary>
            public decimal tasa_cambio {
                get {
                    try {
                        return ((decimal)(this[this.tablecompras_p.tasa_cambioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tasa_cambio\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.tasa_cambioColumn] = value;
                }
            }

            /// <summary>
            /// Int column; a DBNull cell throws instead of reading as 0.
            /// </summary>
            public int tipocompra {
                get {
                    try {
                        return ((int)(this[this.tablecompras_p.tipocompraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipocompra\' de la tabla \'compras_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompras_p.tipocompraColumn] = value;
                }
            }

            /// <summary>
            /// Null test that does not throw, for use before reading numeropedido.
            /// </summary>
            public bool IsnumeropedidoNull() {
                return this.IsNull(this.tablecompras_p.numeropedidoColumn);
            }
        }

        public partial class comprasdetalle_pDataTable : global::System.Data.DataTable {

            /// <summary>
            /// No primary key here either, so repeated product lines are accepted. Most columns
            /// start DBNull on a new row; only the five with DefaultValue below start filled.
            /// </summary>
            public comprasdetalle_pDataTable() {
                this.TableName = "comprasdetalle_p";
                this.Columns.Add("numerotransaccion", typeof(int));
                this.Columns.Add("numerodocumento", typeof(string));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("codigoproducto_padre", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("cantidadpedido", typeof(int));
                this.Columns.Add("costopedido", typeof(decimal));
                this.Columns.Add("preciocosto", typeof(decimal));
                this.Columns.Add("costoproducto", typeof(decimal));
                this.Columns.Add("costoviejo", typeof(decimal));
                this.Columns.Add("costo_actual", typeof(decimal));
                this.Columns.Add("costo_promedio", typeof(decimal));
                this.Columns.Add("diferencial_costo", typeof(decimal));
                this.Columns.Add("subtotal", typeof(decimal));
                this.Columns.Add("inventario", typeof(int));
                this.Columns.Add("n_inventario", typeof(int));
                this.Columns.Add("flete_manejo_alanceles", typeof(decimal));
                this.Columns.Add("paisorigenid", typeof(string));
                this.Columns.Add("unidad_venta", typeof(int));
                this.Columns.Add("codigobarra", typeof(string));
                this.Columns.Add("cantidadcodigobarra", typeof(int));
                this.Columns.Add("utilidad_adicional", typeof(decimal));
                // These four decimal columns start at 0 on a new row instead of DBNull, so sums
                // over fresh rows see 0; the m suffix keeps the default the same decimal type as
                // the column.
                this.Columns.Add("utilidad_detalle_normal", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("utilidad_detalle_calculada", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("preciodetalle", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("pvdt", typeof(decimal)).DefaultValue = 0m;
                this.Columns.Add("moneda_sucursal", typeof(int));
                this.Columns.Add("tasa_cambio", typeof(decimal));
                this.Columns.Add("fecha_contable", typeof(global::System.DateTime));
                // New rows start with borrar false; mover and operado have no default and start
                // DBNull.
                this.Columns.Add("borrar", typeof(bool)).DefaultValue = false;
                this.Columns.Add("mover", typeof(bool));
                this.Columns.Add("operado", typeof(bool));
            }

            /// <summary>
            /// Column accessors for comprasdetalle_p, each resolved by name per call and used by
            /// the row properties below.
            /// </summary>
            public global::System.Data.DataColumn numerotransaccionColumn {
                get { return this.Columns["numerotransaccion"]; }
            }

            public global::System.Data.DataColumn numerodocumentoColumn {
                get { return this.Columns["numerodocumento"]; }
            }

            public global::System.Data.DataColumn codigoproveedorColumn {
                get { return this.Columns["codigoproveedor"]; }
            }

            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            public global::System.Data.DataColumn cantidadColumn {
                get { return this.Columns["cantidad"]; }
            }

            public global::System.Data.DataColumn cantidadpedidoColumn {
                get { return this.Columns["cantidadpedido"]; }
            }

            public global::System.Data.DataColumn costopedidoColumn {
                get { return this.Columns["costopedido"]; }
            }

            public global::System.Data.DataColumn preciocostoColumn {
                get { return this.Columns["preciocosto"]; }
            }

            public global::System.Data.DataColumn costoproductoColumn {
                get { return this.Columns["costoproducto"]; }
            }

            public global::System.Data.DataColumn costoviejoColumn {
                get { return this.Columns["costoviejo"]; }
            }

            public global::System.Data.DataColumn costo_actualColumn {
                get { return this.Columns["costo_actual"]; }
            }

            /// <summary>
            /// paisorigenid is a string column in this table.
            /// </summary>
            public global::System.Data.DataColumn paisorigenidColumn {
                get { return this.Columns["paisorigenid"]; }
            }

            public global::System.Data.DataColumn moneda_sucursalColumn {
                get { return this.Columns["moneda_sucursal"]; }
            }

            public global::System.Data.DataColumn tasa_cambioColumn {
                get { return this.Columns["tasa_cambio"]; }
            }

            public global::System.Data.DataColumn fecha_contableColumn {
                get { return this.Columns["fecha_contable"]; }
            }

            /// <summary>
            /// Hooks row creation so this table's rows are comprasdetalle_pRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new comprasdetalle_pRow(builder);
            }

            /// <summary>
            /// Declares comprasdetalle_pRow as the row type used for this table's row arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(comprasdetalle_pRow);
            }
        }

        public partial class comprasdetalle_pRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, already cast, giving the properties its typed column accessors.
            /// </summary>
            private comprasdetalle_pDataTable tablecomprasdetalle_p;

            /// <summary>
            /// Table is always a comprasdetalle_pDataTable here, since rows come only from its
            /// NewRowFromBuilder.
            /// </summary>
            internal comprasdetalle_pRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecomprasdetalle_p = ((comprasdetalle_pDataTable)(this.Table));
            }

            /// <summary>
            /// Int column with no default, so a new row throws here until cantidad is assigned.
            /// </summary>
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.cantidadColumn] = value;
                }
            }

            /// <summary>
            /// May be DBNull; check IscantidadpedidoNull before reading, as this getter throws on a
            /// null cell.
            /// </summary>
            public int cantidadpedido {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.cantidadpedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpedido\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.cantidadpedidoColumn] = value;
                }
            }

            /// <summary>
            /// Casting a DBNull cell to string throws, so an unset product code surfaces as
            /// StrongTypingException.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.codigoproductoColumn] = value;
                }
            }

            /// <summary>
            /// Same provider code column name as in compras_p; no relation ties the two tables, so
            /// matching is up to the caller.
            /// </summary>
            public string codigoproveedor {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.codigoproveedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproveedor\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.codigoproveedorColumn] = value;
                }
            }

            /// <summary>
            /// Decimal column with no default; a new row throws here until a value is set.
            /// </summary>
            public decimal costo_actual {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.costo_actualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costo_actual\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.costo_actualColumn] = value;
                }
            }

            /// <summary>
            /// Reading an unset costopedido throws; no default is given for it.
            /// </summary>
            public decimal costopedido {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.costopedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costopedido\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.costopedidoColumn] = value;
                }
            }

            /// <summary>
            /// Reading an unset costoproducto throws, like the other cost getters here.
            /// </summary>
            public decimal costoproducto {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.costoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costoproducto\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.costoproductoColumn] = value;
                }
            }

            /// <summary>
            /// Reading an unset costoviejo throws, like the other cost getters here.
            /// </summary>
            public decimal costoviejo {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.costoviejoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costoviejo\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.costoviejoColumn] = value;
                }
            }

            /// <summary>
            /// Returned as stored, time part included; an unset date throws.
            /// </summary>
            public global::System.DateTime fecha_contable {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecomprasdetalle_p.fecha_contableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha_contable\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.fecha_contableColumn] = value;
                }
            }

            /// <summary>
            /// String getter; throws on DBNull, so it never returns null.
            /// </summary>
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.marcaColumn] = value;
                }
            }

            /// <summary>
            /// Int column; throws on an unset cell rather than reading 0.
            /// </summary>
            public int moneda_sucursal {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.moneda_sucursalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'moneda_sucursal\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.moneda_sucursalColumn] = value;
                }
            }

            /// <summary>
            /// Throws on an unset document number.
            /// </summary>
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.numerodocumentoColumn] = value;
                }
            }

            /// <summary>
            /// Int column with no default; throws until the number is assigned.
            /// </summary>
            public int numerotransaccion {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.numerotransaccionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerotransaccion\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.numerotransaccionColumn] = value;
                }
            }

            /// <summary>
            /// Throws on an unset oem, so rows without one need their cell filled before reading.
            /// </summary>
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.oemColumn] = value;
                }
            }

            /// <summary>
            /// Returns the string code as stored; throws on DBNull.
            /// </summary>
            public string paisorigenid {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.paisorigenidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'paisorigenid\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.paisorigenidColumn] = value;
                }
            }

            /// <summary>
            /// Decimal with no default; throws on an unset cell.
            /// </summary>
            public decimal preciocosto {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.preciocostoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'preciocosto\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.preciocostoColumn] = value;
                }
            }

            /// <summary>
            /// Decimal, so the stored rate unboxes exactly; throws on DBNull.
            /// </summary>
            public decimal tasa_cambio {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.tasa_cambioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tasa_cambio\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.tasa_cambioColumn] = value;
                }
            }

            /// <summary>
            /// Null test that does not throw, for use before reading cantidadpedido.
            /// </summary>
            public bool IscantidadpedidoNull() {
                return this.IsNull(this.tablecomprasdetalle_p.cantidadpedidoColumn);
            }
        }

        public partial class marcasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// A single string column, marca, and no key, so repeated names are kept.
            /// </summary>
            public marcasDataTable() {
                this.TableName = "marcas";
                this.Columns.Add("marca", typeof(string));
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new marcasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(marcasRow);
            }
        }

        public partial class marcasRow : global::System.Data.DataRow {

            private marcasDataTable tablemarcas;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal marcasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemarcas = ((marcasDataTable)(this.Table));
            }
        }

        public partial class monedasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// codigomoneda is int, the same type as compras_p.codigomoneda, so codes compare
            /// without conversion; descripcion and cultureinfo are strings.
            /// </summary>
            public monedasDataTable() {
                this.TableName = "monedas";
                this.Columns.Add("codigomoneda", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("cultureinfo", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new monedasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(monedasRow);
            }
        }

        public partial class monedasRow : global::System.Data.DataRow {

            private monedasDataTable tablemonedas;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal monedasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemonedas = ((monedasDataTable)(this.Table));
            }
        }

        public partial class paises_origenDataTable : global::System.Data.DataTable {

            /// <summary>
            /// origenid is int while nombrecorto and descripcion are strings.
            /// </summary>
            public paises_origenDataTable() {
                this.TableName = "paises_origen";
                this.Columns.Add("origenid", typeof(int));
                this.Columns.Add("nombrecorto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            public global::System.Data.DataColumn descripcionColumn {
                get { return this.Columns["descripcion"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new paises_origenRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(paises_origenRow);
            }
        }

        public partial class paises_origenRow : global::System.Data.DataRow {

            private paises_origenDataTable tablepaises_origen;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal paises_origenRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepaises_origen = ((paises_origenDataTable)(this.Table));
            }
        }

        public partial class pedidosDataTable : global::System.Data.DataTable {

            /// <summary>
            /// numeropedido and codigoproveedor are the parent columns of the relation built in the
            /// set's constructor; estado is stored as a string, so comparisons on it are text
            /// comparisons.
            /// </summary>
            public pedidosDataTable() {
                this.TableName = "pedidos";
                this.Columns.Add("numeropedido", typeof(string));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("estado", typeof(string));
                this.Columns.Add("fecha", typeof(global::System.DateTime));
                this.Columns.Add("fechapedido", typeof(global::System.DateTime));
                this.Columns.Add("fechaconfirmado", typeof(global::System.DateTime));
                this.Columns.Add("fechaingresado", typeof(global::System.DateTime));
                this.Columns.Add("pfechaingreso", typeof(global::System.DateTime));
                this.Columns.Add("prefactura", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pedidosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pedidosRow);
            }
        }

        public partial class pedidosRow : global::System.Data.DataRow {

            private pedidosDataTable tablepedidos;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal pedidosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepedidos = ((pedidosDataTable)(this.Table));
            }
        }

        public partial class pedidosdetalleDataTable : global::System.Data.DataTable {

            /// <summary>
            /// numeropedido and codigoproveedor are the child columns of the relation and share the
            /// parent's string type. Unlike comprasdetalle_p, borrar has no default here, so a new
            /// row starts with it DBNull.
            /// </summary>
            public pedidosdetalleDataTable() {
                this.TableName = "pedidosdetalle";
                this.Columns.Add("detalleid", typeof(int));
                this.Columns.Add("numeropedido", typeof(string));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("cantidadpedido", typeof(int));
                this.Columns.Add("preciopedido", typeof(decimal));
                this.Columns.Add("ingresado", typeof(string));
                this.Columns.Add("borrar", typeof(bool));
                this.Columns.Add("paisorigenid", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("cantidadcuadre", typeof(int));
                this.Columns.Add("preciocuadre", typeof(decimal));
                this.Columns.Add("es_reemplazo", typeof(bool));
                this.Columns.Add("utilidad_adicional", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pedidosdetalleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pedidosdetalleRow);
            }
        }

        public partial class pedidosdetalleRow : global::System.Data.DataRow {

            private pedidosdetalleDataTable tablepedidosdetalle;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal pedidosdetalleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepedidosdetalle = ((pedidosdetalleDataTable)(this.Table));
            }
        }

        public partial class proveedoresDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Two string columns and no key, so one provider code can appear more than once.
            /// </summary>
            public proveedoresDataTable() {
                this.TableName = "proveedores";
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("nombre", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new proveedoresRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(proveedoresRow);
            }
        }

        public partial class proveedoresRow : global::System.Data.DataRow {

            private proveedoresDataTable tableproveedores;

            /// <summary>
            /// Keeps the owning table typed for later column access.
            /// </summary>
            internal proveedoresRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproveedores = ((proveedoresDataTable)(this.Table));
            }
        }
    }
}
