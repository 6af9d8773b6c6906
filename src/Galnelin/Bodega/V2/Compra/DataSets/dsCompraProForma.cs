// Typed DataSet dsCompraProForma (its designer code is not in src/): the tables, columns and members used by frmCompraProForma, frmCompraP, cCompra_Detalle, cConsulta_Pedido, cPedido_Header, cPedido_Detalle and frmMantenimientoPedido.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsCompraProForma : global::System.Data.DataSet {

        /// <summary>
        /// Holds the working data of a purchase and of a supplier order. Purchase headers sit in
        /// compras_p with their lines in comprasdetalle_p, and order headers sit in pedidos with
        /// their lines in pedidosdetalle. Seven further tables stand apart, touched by no relation.
        /// Each header is tied to its lines by a relation over numerodocumento or numeropedido plus
        /// codigoproveedor; no constraints are created, so lines need no matching header and keys
        /// may repeat. Typed rows read their columns through per-call column lookups and throw
        /// StrongTypingException on DBNull, except where a getter substitutes a value.
        /// </summary>
        public dsCompraProForma() {
            this.DataSetName = "dsCompraProForma";
            // Tables are added before the relations below because the relation code reads them
            // back by name. Before a table is added, Tables[...] yields null and the column lookup
            // fails. Each table name must also be unique, since Tables.Add throws
            // DuplicateNameException on a repeat.
            this.Tables.Add(new compras_pDataTable());
            this.Tables.Add(new comprasdetalle_pDataTable());
            this.Tables.Add(new dtProductosOrigenesDataTable());
            this.Tables.Add(new marcasDataTable());
            this.Tables.Add(new monedasDataTable());
            this.Tables.Add(new paises_origenDataTable());
            this.Tables.Add(new pedidosDataTable());
            this.Tables.Add(new pedidos_tiposDataTable());
            this.Tables.Add(new pedidosdetalleDataTable());
            this.Tables.Add(new proveedoresDataTable());
            this.Tables.Add(new tabla_exportador_pedidoDataTable());
            // Links each compras_p header to its comprasdetalle_p lines by matching
            // numerodocumento and then codigoproveedor, position by position. Both pairs are
            // string columns, and a relation requires matching types. The final false skips the
            // unique and foreign-key constraints. A line whose pair has no header is accepted, two
            // headers may share a pair, and deleting a header does not cascade to its lines.
            // GetChildRows on a header with numerodocumento "100" and codigoproveedor "A" returns
            // only lines carrying both "100" and "A".
            this.Relations.Add(new global::System.Data.DataRelation("compras_pcomprasdetalle_p", new global::System.Data.DataColumn[] { this.Tables["compras_p"].Columns["numerodocumento"], this.Tables["compras_p"].Columns["codigoproveedor"] }, new global::System.Data.DataColumn[] { this.Tables["comprasdetalle_p"].Columns["numerodocumento"], this.Tables["comprasdetalle_p"].Columns["codigoproveedor"] }, false));
            // Uses the same shape for orders: pedidos rows link to pedidosdetalle lines on
            // numeropedido plus codigoproveedor, again without constraints. Removing a pedidos
            // row, or changing its key, leaves its lines in the table with their old values.
            this.Relations.Add(new global::System.Data.DataRelation("pedidospedidosdetalle", new global::System.Data.DataColumn[] { this.Tables["pedidos"].Columns["numeropedido"], this.Tables["pedidos"].Columns["codigoproveedor"] }, new global::System.Data.DataColumn[] { this.Tables["pedidosdetalle"].Columns["numeropedido"], this.Tables["pedidosdetalle"].Columns["codigoproveedor"] }, false));
        }

        /// <summary>
        /// Each table property fetches its table by name and casts it. The name here must match the
        /// TableName set in that table's constructor, or the property returns null.
        /// </summary>
        public compras_pDataTable compras_p {
            get { return ((compras_pDataTable)(this.Tables["compras_p"])); }
        }

        /// <summary>
        /// comprasdetalle_p is the child side of compras_pcomprasdetalle_p. A header's lines come
        /// from GetChildRows("compras_pcomprasdetalle_p") on a compras_pRow, as no typed child
        /// accessor exists.
        /// </summary>
        public comprasdetalle_pDataTable comprasdetalle_p {
            get { return ((comprasdetalle_pDataTable)(this.Tables["comprasdetalle_p"])); }
        }

        /// <summary>
        /// dtProductosOrigenes, marcas, monedas, paises_origen, pedidos_tipos, proveedores and
        /// tabla_exportador_pedido take part in no relation. Their rows connect to the other tables
        /// only through values a caller compares.
        /// </summary>
        public dtProductosOrigenesDataTable dtProductosOrigenes {
            get { return ((dtProductosOrigenesDataTable)(this.Tables["dtProductosOrigenes"])); }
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
        /// pedidos is the parent side of pedidospedidosdetalle. It has no typed child accessor, so
        /// an order's lines are reached with GetChildRows("pedidospedidosdetalle").
        /// </summary>
        public pedidosDataTable pedidos {
            get { return ((pedidosDataTable)(this.Tables["pedidos"])); }
        }

        public pedidos_tiposDataTable pedidos_tipos {
            get { return ((pedidos_tiposDataTable)(this.Tables["pedidos_tipos"])); }
        }

        /// <summary>
        /// pedidosdetalle is the child side of pedidospedidosdetalle. From a line,
        /// GetParentRow("pedidospedidosdetalle") returns a pedidos row with the same numeropedido
        /// and codigoproveedor, or null when none exists.
        /// </summary>
        public pedidosdetalleDataTable pedidosdetalle {
            get { return ((pedidosdetalleDataTable)(this.Tables["pedidosdetalle"])); }
        }

        public proveedoresDataTable proveedores {
            get { return ((proveedoresDataTable)(this.Tables["proveedores"])); }
        }

        /// <summary>
        /// Like every table property here, this returns the table instance held by the DataSet
        /// itself. Rows added through it become part of this DataSet and follow its relations.
        /// </summary>
        public tabla_exportador_pedidoDataTable tabla_exportador_pedido {
            get { return ((tabla_exportador_pedidoDataTable)(this.Tables["tabla_exportador_pedido"])); }
        }

        public partial class compras_pDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines thirteen columns with no defaults and no primary key, so a header made by
            /// NewRow holds DBNull in every cell until set. codigoproveedor and numerodocumento are
            /// the parent pair of the relation to comprasdetalle_p. completa is the only column
            /// without a column accessor or row property; it is read as a bool through
            /// row["completa"].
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
            /// Each column accessor resolves the name on every call and returns null if the column
            /// is missing. The row properties depend on them, so renaming a column means changing
            /// both the constructor and the string here.
            /// </summary>
            public global::System.Data.DataColumn codigoproveedorColumn {
                get { return this.Columns["codigoproveedor"]; }
            }

            /// <summary>
            /// numerodocumentoColumn serves the first parent column of compras_pcomprasdetalle_p.
            /// The relation keeps its own reference to the column object and does not go through
            /// this accessor.
            /// </summary>
            public global::System.Data.DataColumn numerodocumentoColumn {
                get { return this.Columns["numerodocumento"]; }
            }

            public global::System.Data.DataColumn codigomonedaColumn {
                get { return this.Columns["codigomoneda"]; }
            }

            /// <summary>
            /// costo_actual also exists as a separate decimal column in comprasdetalle_p. Nothing
            /// in this DataSet copies one into the other.
            /// </summary>
            public global::System.Data.DataColumn costo_actualColumn {
                get { return this.Columns["costo_actual"]; }
            }

            public global::System.Data.DataColumn diasplazoColumn {
                get { return this.Columns["diasplazo"]; }
            }

            /// <summary>
            /// fechaColumn and fecha_contableColumn serve two independent DateTime columns. Nothing
            /// here keeps fecha_contable on or after fecha.
            /// </summary>
            public global::System.Data.DataColumn fechaColumn {
                get { return this.Columns["fecha"]; }
            }

            public global::System.Data.DataColumn fecha_contableColumn {
                get { return this.Columns["fecha_contable"]; }
            }

            public global::System.Data.DataColumn moneda_sucursalColumn {
                get { return this.Columns["moneda_sucursal"]; }
            }

            /// <summary>
            /// numeropedido on a purchase header is plain text with no relation to the pedidos
            /// table. Any match between them is made by comparing values.
            /// </summary>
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
            /// Returns a detached row: it has the table's schema but is not in Rows until Rows.Add
            /// is called. Its typed getters throw until each column is filled, since no column has
            /// a default.
            /// </summary>
            public compras_pRow Newcompras_pRow() {
                return ((compras_pRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow calls this override, so every row the table creates is a compras_pRow. That
            /// is why the cast in Newcompras_pRow, and casts in callers, hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new compras_pRow(builder);
            }

            /// <summary>
            /// Reports the row class to DataTable, which uses it to create row arrays such as those
            /// Select returns. It must name the same class that NewRowFromBuilder builds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(compras_pRow);
            }
        }

        public partial class compras_pRow : global::System.Data.DataRow {

            private compras_pDataTable tablecompras_p;

            /// <summary>
            /// Caches the owning table once. The base constructor sets this.Table from the builder,
            /// and the cast holds because only compras_pDataTable creates this row through
            /// NewRowFromBuilder.
            /// </summary>
            internal compras_pRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecompras_p = ((compras_pDataTable)(this.Table));
            }

            /// <summary>
            /// Reading casts the stored object. A DBNull cell makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException naming the column
            /// and table. There is no IscodigomonedaNull, so check row.IsNull("codigomoneda") first
            /// when the value may be missing.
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
                // The setter takes an int, so no conversion happens. On a row that is added and
                // accepted, RowState becomes Modified. An Added row stays Added, and a detached
                // row stays Detached.
                set {
                    this[this.tablecompras_p.codigomonedaColumn] = value;
                }
            }

            /// <summary>
            /// codigoproveedor is half of the relation key. Changing it on a header separates the
            /// header from lines that keep the old value, since the relation has no cascade.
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
            /// costo_actual is decimal. A header with no value set throws here instead of reading
            /// 0m.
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
            /// An int with no default, so a header whose diasplazo was never set throws here
            /// instead of returning 0.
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
            /// Returns the DateTime as stored. On DBNull it throws rather than yielding
            /// DateTime.MinValue.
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
            /// Kept apart from fecha. Neither date has a null-check method, so test row.IsNull
            /// before reading a date that may be unset.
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
            /// moneda_sucursal is an int distinct from codigomoneda. tasa_cambio is stored beside
            /// both, and nothing here converts amounts between them.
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
            /// The other half of the relation key, paired with codigoproveedor.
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
            /// This value can be DBNull, which IsnumeropedidoNull below tests. Call that first,
            /// because this getter throws on DBNull.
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
            /// sucursal on the header is text. comprasdetalle_p has its own sucursal column, which
            /// has no row property.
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
            /// tasa_cambio is decimal, so a rate such as 36.6243 is held exactly, without binary
            /// rounding.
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
            /// tipocompra is an int code. This class gives its values no meaning and throws on
            /// DBNull.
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
            /// True for a header whose numeropedido was never set or was set to DBNull.Value. This
            /// is the only null check in compras_pRow.
            /// </summary>
            public bool IsnumeropedidoNull() {
                return this.IsNull(this.tablecompras_p.numeropedidoColumn);
            }
        }

        public partial class comprasdetalle_pDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines thirty-eight columns with no primary key. Only borrar gets a default, false,
            /// so new lines read false there, while mover and operado, also bool, start as DBNull.
            /// numerodocumento and codigoproveedor form the child pair of the relation to
            /// compras_p. Many columns have no typed row property and are reached by name, among
            /// them sucursal, codigoproducto_padre, diferencial_costo, the margen_ columns and
            /// codigobarra.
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
                this.Columns.Add("diferencial_costo", typeof(decimal));
                this.Columns.Add("subtotal", typeof(decimal));
                this.Columns.Add("inventario", typeof(int));
                this.Columns.Add("n_inventario", typeof(int));
                this.Columns.Add("fletesymanejo", typeof(decimal));
                this.Columns.Add("impuesto_arancelario", typeof(decimal));
                this.Columns.Add("actualiza_impuesto_arancelario", typeof(decimal));
                this.Columns.Add("paisorigenid", typeof(string));
                this.Columns.Add("unidad_venta", typeof(int));
                this.Columns.Add("codigobarra", typeof(string));
                this.Columns.Add("cantidadcodigobarra", typeof(int));
                this.Columns.Add("color", typeof(string));
                this.Columns.Add("oportunidad", typeof(string));
                this.Columns.Add("utilidad_adicional", typeof(decimal));
                this.Columns.Add("margen_flota", typeof(decimal));
                this.Columns.Add("margen_mayorista", typeof(decimal));
                this.Columns.Add("moneda_sucursal", typeof(int));
                this.Columns.Add("tasa_cambio", typeof(decimal));
                this.Columns.Add("fecha_contable", typeof(global::System.DateTime));
                // Columns.Add returns the new column, so DefaultValue is set on it in the same
                // statement. The default applies to rows created from then on.
                this.Columns.Add("borrar", typeof(bool)).DefaultValue = false;
                this.Columns.Add("mover", typeof(bool));
                this.Columns.Add("operado", typeof(bool));
            }

            /// <summary>
            /// Column accessors cover 21 of the 38 columns. Each resolves its name per call and
            /// returns null if the column is absent.
            /// </summary>
            public global::System.Data.DataColumn numerotransaccionColumn {
                get { return this.Columns["numerotransaccion"]; }
            }

            /// <summary>
            /// numerodocumentoColumn and codigoproveedorColumn serve the two child columns of the
            /// relation to compras_p.
            /// </summary>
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

            public global::System.Data.DataColumn descripcionColumn {
                get { return this.Columns["descripcion"]; }
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            /// <summary>
            /// cantidad and cantidadpedido are separate int columns. A line can carry, say, 8 and
            /// 10 at once, and nothing here keeps the two equal.
            /// </summary>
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
            /// subtotal is stored, not computed, because no Expression is set. With cantidad 4 and
            /// preciocosto 2.50 it reads 10.00 only if 10.00 was written; changing either input
            /// leaves it as it was.
            /// </summary>
            public global::System.Data.DataColumn subtotalColumn {
                get { return this.Columns["subtotal"]; }
            }

            public global::System.Data.DataColumn inventarioColumn {
                get { return this.Columns["inventario"]; }
            }

            public global::System.Data.DataColumn n_inventarioColumn {
                get { return this.Columns["n_inventario"]; }
            }

            /// <summary>
            /// paisorigenidColumn is the column that the null-tolerant paisorigenid getter tests
            /// with IsNull.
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
            /// As with compras_p, this makes every row of the table a comprasdetalle_pRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new comprasdetalle_pRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(comprasdetalle_pRow);
            }
        }

        public partial class comprasdetalle_pRow : global::System.Data.DataRow {

            private comprasdetalle_pDataTable tablecomprasdetalle_p;

            internal comprasdetalle_pRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecomprasdetalle_p = ((comprasdetalle_pDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull. A line whose cantidad was never set cannot
            /// be read as 0 through this property.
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
            /// Check IscantidadpedidoNull first; it is the only null check in comprasdetalle_pRow.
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
            /// codigoproducto is text with no uniqueness rule. Since no key exists, one product can
            /// appear on two lines of the same document.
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
            /// Changing codigoproveedor or numerodocumento moves the line under a different header,
            /// or under none, as GetParentRow sees it. The relation matches on current values.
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
            /// costopedido, costoproducto, costoviejo and preciocosto are four independent decimal
            /// columns. None is derived from another in this class.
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

            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablecomprasdetalle_p.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.descripcionColumn] = value;
                }
            }

            /// <summary>
            /// Stored on each line as well as on the header. The two fecha_contable values are not
            /// kept in step here.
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
            /// inventario and n_inventario are two int columns with no tie between them here.
            /// Either one throws on DBNull.
            /// </summary>
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.inventarioColumn] = value;
                }
            }

            /// <summary>
            /// marca on a line is free text. The marcas table also has a marca column, but no
            /// relation ties the two.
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

            public int n_inventario {
                get {
                    try {
                        return ((int)(this[this.tablecomprasdetalle_p.n_inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'n_inventario\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.n_inventarioColumn] = value;
                }
            }

            /// <summary>
            /// numerodocumento, together with codigoproveedor, decides through the relation which
            /// compras_p header the line belongs to.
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
            /// numerotransaccion has no AutoIncrement, so new lines start as DBNull and this getter
            /// throws until a number is assigned.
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
            /// oem is text with no uniqueness rule. dsCompraP_Oem keeps oem values in a separate
            /// DataSet that is not linked to this one.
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

            // nullValue _empty: a product with no country of origin reads as "".
            public string paisorigenid {
                // Checks IsNull before casting, unlike the other getters here. A DBNull cell and a
                // stored empty string therefore look the same to a caller, who needs row.IsNull to
                // tell them apart.
                get {
                    if (this.IsNull(this.tablecomprasdetalle_p.paisorigenidColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tablecomprasdetalle_p.paisorigenidColumn]));
                }
                // Assigning "" stores an empty string, not DBNull. IsNull on the column then
                // returns false, even though the getter reads the same value.
                set {
                    this[this.tablecomprasdetalle_p.paisorigenidColumn] = value;
                }
            }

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

            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tablecomprasdetalle_p.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'comprasdetalle_p\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomprasdetalle_p.subtotalColumn] = value;
                }
            }

            /// <summary>
            /// The line has its own tasa_cambio, separate from the header's, so a line can carry a
            /// rate that differs from its compras_p header.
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
            /// Returns true when cantidadpedido holds DBNull. A line without it is still accepted,
            /// since no column disallows nulls.
            /// </summary>
            public bool IscantidadpedidoNull() {
                return this.IsNull(this.tablecomprasdetalle_p.cantidadpedidoColumn);
            }
        }

        public partial class dtProductosOrigenesDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines four columns with no key. origenid is int here and in paises_origen, while
            /// paisorigenid on the two line tables is text.
            /// </summary>
            public dtProductosOrigenesDataTable() {
                this.TableName = "dtProductosOrigenes";
                this.Columns.Add("origenproductoid", typeof(int));
                this.Columns.Add("origenid", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("impuesto_arancelario", typeof(decimal));
            }

            /// <summary>
            /// Only two of the four columns have accessors, and dtProductosOrigenesRow has no
            /// properties. Values are read as row["descripcion"] and similar.
            /// </summary>
            public global::System.Data.DataColumn origenproductoidColumn {
                get { return this.Columns["origenproductoid"]; }
            }

            /// <summary>
            /// comprasdetalle_p also has a decimal impuesto_arancelario column. Values are not
            /// shared between the tables here.
            /// </summary>
            public global::System.Data.DataColumn impuesto_arancelarioColumn {
                get { return this.Columns["impuesto_arancelario"]; }
            }

            /// <summary>
            /// Each remaining table overrides NewRowFromBuilder and GetRowType in the same way.
            /// NewRow and Select therefore yield that table's own row class, even when the class
            /// has no properties.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtProductosOrigenesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(dtProductosOrigenesRow);
            }
        }

        public partial class dtProductosOrigenesRow : global::System.Data.DataRow {

            private dtProductosOrigenesDataTable tabledtProductosOrigenes;

            internal dtProductosOrigenesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledtProductosOrigenes = ((dtProductosOrigenesDataTable)(this.Table));
            }
        }

        public partial class marcasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines one text column with no key, so the same brand can be listed twice.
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

            internal marcasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemarcas = ((marcasDataTable)(this.Table));
            }
        }

        public partial class monedasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// codigomoneda is int, the same type as compras_p.codigomoneda, but no relation links
            /// them. A lookup between the two is by value.
            /// </summary>
            public monedasDataTable() {
                this.TableName = "monedas";
                this.Columns.Add("codigomoneda", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
                // cultureinfo is plain text; nothing here parses it into a CultureInfo.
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

            internal monedasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemonedas = ((monedasDataTable)(this.Table));
            }
        }

        public partial class paises_origenDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines origenid, nombrecorto and descripcion with no key. The row class exposes no
            /// properties.
            /// </summary>
            public paises_origenDataTable() {
                this.TableName = "paises_origen";
                this.Columns.Add("origenid", typeof(int));
                this.Columns.Add("nombrecorto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            /// <summary>
            /// Only descripcion is exposed as a column object; origenid and nombrecorto are read by
            /// name.
            /// </summary>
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

            internal paises_origenRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepaises_origen = ((paises_origenDataTable)(this.Table));
            }
        }

        public partial class pedidosDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines nine columns with no defaults and no key. numeropedido and codigoproveedor
            /// are the parent pair of pedidospedidosdetalle. estado is text, not a number, so
            /// comparisons on it are string comparisons.
            /// </summary>
            public pedidosDataTable() {
                this.TableName = "pedidos";
                this.Columns.Add("numeropedido", typeof(string));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("estado", typeof(string));
                // This and the next four are DateTime columns. Each typed getter throws on DBNull,
                // and only prefactura has a null check, so a date that may be unset must be tested
                // with row.IsNull.
                this.Columns.Add("fecha", typeof(global::System.DateTime));
                this.Columns.Add("fechapedido", typeof(global::System.DateTime));
                this.Columns.Add("fechaconfirmado", typeof(global::System.DateTime));
                this.Columns.Add("fechaingresado", typeof(global::System.DateTime));
                this.Columns.Add("pfechaingreso", typeof(global::System.DateTime));
                this.Columns.Add("prefactura", typeof(string));
            }

            /// <summary>
            /// Every column of pedidos has an accessor here, and each resolves its name per call.
            /// </summary>
            public global::System.Data.DataColumn numeropedidoColumn {
                get { return this.Columns["numeropedido"]; }
            }

            public global::System.Data.DataColumn codigoproveedorColumn {
                get { return this.Columns["codigoproveedor"]; }
            }

            public global::System.Data.DataColumn estadoColumn {
                get { return this.Columns["estado"]; }
            }

            public global::System.Data.DataColumn fechaColumn {
                get { return this.Columns["fecha"]; }
            }

            public global::System.Data.DataColumn fechapedidoColumn {
                get { return this.Columns["fechapedido"]; }
            }

            public global::System.Data.DataColumn fechaconfirmadoColumn {
                get { return this.Columns["fechaconfirmado"]; }
            }

            public global::System.Data.DataColumn fechaingresadoColumn {
                get { return this.Columns["fechaingresado"]; }
            }

            public global::System.Data.DataColumn pfechaingresoColumn {
                get { return this.Columns["pfechaingreso"]; }
            }

            public global::System.Data.DataColumn prefacturaColumn {
                get { return this.Columns["prefactura"]; }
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

            internal pedidosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepedidos = ((pedidosDataTable)(this.Table));
            }

            /// <summary>
            /// Part of the parent key together with numeropedido. Changing it on a pedidos row
            /// leaves that order's lines under the old pair, since no cascade exists.
            /// </summary>
            public string codigoproveedor {
                get {
                    try {
                        return ((string)(this[this.tablepedidos.codigoproveedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproveedor\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.codigoproveedorColumn] = value;
                }
            }

            /// <summary>
            /// estado is read as a string. On DBNull it throws, so an order with no state set
            /// cannot be read through this property.
            /// </summary>
            public string estado {
                get {
                    try {
                        return ((string)(this[this.tablepedidos.estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.estadoColumn] = value;
                }
            }

            /// <summary>
            /// fecha in pedidos is a separate column from fechapedido. Both are DateTime and both
            /// throw on DBNull.
            /// </summary>
            public global::System.DateTime fecha {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepedidos.fechaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.fechaColumn] = value;
                }
            }

            /// <summary>
            /// fechaconfirmado, fechaingresado and pfechaingreso throw on DBNull like fecha. Test
            /// row.IsNull("fechaconfirmado") and the others before reading a date that may be
            /// unset.
            /// </summary>
            public global::System.DateTime fechaconfirmado {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepedidos.fechaconfirmadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechaconfirmado\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.fechaconfirmadoColumn] = value;
                }
            }

            public global::System.DateTime fechaingresado {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepedidos.fechaingresadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechaingresado\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.fechaingresadoColumn] = value;
                }
            }

            public global::System.DateTime fechapedido {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepedidos.fechapedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechapedido\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.fechapedidoColumn] = value;
                }
            }

            /// <summary>
            /// numeropedido is text, so "0012" and "12" are different keys, both here and in the
            /// relation.
            /// </summary>
            public string numeropedido {
                get {
                    try {
                        return ((string)(this[this.tablepedidos.numeropedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numeropedido\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.numeropedidoColumn] = value;
                }
            }

            public global::System.DateTime pfechaingreso {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepedidos.pfechaingresoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pfechaingreso\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.pfechaingresoColumn] = value;
                }
            }

            /// <summary>
            /// Guard this read with IsprefacturaNull, the only null check in pedidosRow.
            /// </summary>
            public string prefactura {
                get {
                    try {
                        return ((string)(this[this.tablepedidos.prefacturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'prefactura\' de la tabla \'pedidos\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidos.prefacturaColumn] = value;
                }
            }

            public bool IsprefacturaNull() {
                return this.IsNull(this.tablepedidos.prefacturaColumn);
            }
        }

        public partial class pedidos_tiposDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines tipo and descripcion as text with no key. The rows have no properties.
            /// </summary>
            public pedidos_tiposDataTable() {
                this.TableName = "pedidos_tipos";
                this.Columns.Add("tipo", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pedidos_tiposRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(pedidos_tiposRow);
            }
        }

        public partial class pedidos_tiposRow : global::System.Data.DataRow {

            private pedidos_tiposDataTable tablepedidos_tipos;

            internal pedidos_tiposRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepedidos_tipos = ((pedidos_tiposDataTable)(this.Table));
            }
        }

        public partial class pedidosdetalleDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines eighteen columns with no key. ingresado, borrar and es_reemplazo default to
            /// false, so on new lines they read false instead of DBNull. detalleid has no
            /// AutoIncrement and no accessor. ingresado, borrar, cantidadcuadre, preciocuadre and
            /// utilidad_adicional are also reached only by name.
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
                // DefaultValue is set on the column that Columns.Add returns and applies to rows
                // created from then on. ImportRow or Merge can still bring DBNull into these
                // cells.
                this.Columns.Add("ingresado", typeof(bool)).DefaultValue = false;
                this.Columns.Add("borrar", typeof(bool)).DefaultValue = false;
                this.Columns.Add("paisorigenid", typeof(string));
                this.Columns.Add("marca", typeof(string));
                // cantidadcuadre and preciocuadre sit beside cantidad and precio with no typed
                // access; they are read and written by column name.
                this.Columns.Add("cantidadcuadre", typeof(int));
                this.Columns.Add("preciocuadre", typeof(decimal));
                this.Columns.Add("es_reemplazo", typeof(bool)).DefaultValue = false;
                this.Columns.Add("utilidad_adicional", typeof(decimal));
            }

            /// <summary>
            /// Twelve of the 18 columns have accessors. ingresado and borrar have none, even though
            /// they carry defaults.
            /// </summary>
            public global::System.Data.DataColumn numeropedidoColumn {
                get { return this.Columns["numeropedido"]; }
            }

            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public global::System.Data.DataColumn cantidadColumn {
                get { return this.Columns["cantidad"]; }
            }

            public global::System.Data.DataColumn codigoproveedorColumn {
                get { return this.Columns["codigoproveedor"]; }
            }

            /// <summary>
            /// precioColumn and preciopedidoColumn serve two decimal columns on the same line.
            /// preciocuadre has no accessor.
            /// </summary>
            public global::System.Data.DataColumn precioColumn {
                get { return this.Columns["precio"]; }
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            public global::System.Data.DataColumn descripcionColumn {
                get { return this.Columns["descripcion"]; }
            }

            public global::System.Data.DataColumn cantidadpedidoColumn {
                get { return this.Columns["cantidadpedido"]; }
            }

            public global::System.Data.DataColumn preciopedidoColumn {
                get { return this.Columns["preciopedido"]; }
            }

            public global::System.Data.DataColumn paisorigenidColumn {
                get { return this.Columns["paisorigenid"]; }
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            /// <summary>
            /// es_reemplazo is the only bool column in this table with an accessor and a row
            /// property.
            /// </summary>
            public global::System.Data.DataColumn es_reemplazoColumn {
                get { return this.Columns["es_reemplazo"]; }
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

            internal pedidosdetalleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepedidosdetalle = ((pedidosdetalleDataTable)(this.Table));
            }

            /// <summary>
            /// cantidad and cantidadpedido are independent int columns. Neither has a default, so
            /// both throw until set.
            /// </summary>
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tablepedidosdetalle.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.cantidadColumn] = value;
                }
            }

            public int cantidadpedido {
                get {
                    try {
                        return ((int)(this[this.tablepedidosdetalle.cantidadpedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpedido\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.cantidadpedidoColumn] = value;
                }
            }

            /// <summary>
            /// codigoproducto can be DBNull, which IscodigoproductoNull below tests. Test it before
            /// reading, since this getter throws.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.codigoproductoColumn] = value;
                }
            }

            /// <summary>
            /// A line's codigoproveedor must equal its order's codigoproveedor for GetParentRow to
            /// find the order. A mismatch leaves the line without a parent, and no error is raised.
            /// </summary>
            public string codigoproveedor {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.codigoproveedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproveedor\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.codigoproveedorColumn] = value;
                }
            }

            /// <summary>
            /// descripcion is stored on each line. No relation here links pedidosdetalle to a
            /// product table, so the text on a line is not refreshed from anywhere else.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.descripcionColumn] = value;
                }
            }

            /// <summary>
            /// A row made by NewRow starts with false here. This getter throws only once
            /// DBNull.Value has been stored in the cell.
            /// </summary>
            public bool es_reemplazo {
                get {
                    try {
                        return ((bool)(this[this.tablepedidosdetalle.es_reemplazoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_reemplazo\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.es_reemplazoColumn] = value;
                }
            }

            public string marca {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.marcaColumn] = value;
                }
            }

            /// <summary>
            /// numeropedido on a line, together with codigoproveedor, picks its pedidos parent. It
            /// is text, so a trailing space makes "12 " differ from "12".
            /// </summary>
            public string numeropedido {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.numeropedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numeropedido\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.numeropedidoColumn] = value;
                }
            }

            public string oem {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.oemColumn] = value;
                }
            }

            /// <summary>
            /// Unlike comprasdetalle_pRow.paisorigenid, this getter throws on DBNull instead of
            /// returning "", and there is no null check for it. Copying a line's origin between the
            /// two tables needs row.IsNull first.
            /// </summary>
            public string paisorigenid {
                get {
                    try {
                        return ((string)(this[this.tablepedidosdetalle.paisorigenidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'paisorigenid\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.paisorigenidColumn] = value;
                }
            }

            /// <summary>
            /// precio and preciopedido are separate decimal columns. A line can hold, say, 12.50
            /// and 11.00 at once, and nothing here reconciles them.
            /// </summary>
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tablepedidosdetalle.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.precioColumn] = value;
                }
            }

            public decimal preciopedido {
                get {
                    try {
                        return ((decimal)(this[this.tablepedidosdetalle.preciopedidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'preciopedido\' de la tabla \'pedidosdetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepedidosdetalle.preciopedidoColumn] = value;
                }
            }

            /// <summary>
            /// True when the line has no product code. This is allowed because no column in this
            /// table disallows DBNull.
            /// </summary>
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tablepedidosdetalle.codigoproductoColumn);
            }
        }

        public partial class proveedoresDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines codigoproveedor and nombre as text. No relation links this table to the
            /// codigoproveedor columns elsewhere, so a supplier is found by value.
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

            internal proveedoresRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproveedores = ((proveedoresDataTable)(this.Table));
            }
        }

        public partial class tabla_exportador_pedidoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Defines eleven columns, all text except cantidad and origen (int) and precio and
            /// total (decimal). There is no key, and the row class has no properties.
            /// </summary>
            public tabla_exportador_pedidoDataTable() {
                this.TableName = "tabla_exportador_pedido";
                this.Columns.Add("arancel", typeof(string));
                this.Columns.Add("numeroparte", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("precio", typeof(decimal));
                // total is stored, not computed, because no Expression is set. A row with cantidad
                // 3 and precio 2.50 holds whatever total was written, not 7.50 by itself.
                this.Columns.Add("total", typeof(decimal));
                // origen is int here, while paisorigenid on the line tables is text.
                this.Columns.Add("origen", typeof(int));
                this.Columns.Add("columna", typeof(string));
                this.Columns.Add("codigogalnelin", typeof(string));
                this.Columns.Add("aplicacion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tabla_exportador_pedidoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tabla_exportador_pedidoRow);
            }
        }

        public partial class tabla_exportador_pedidoRow : global::System.Data.DataRow {

            private tabla_exportador_pedidoDataTable tabletabla_exportador_pedido;

            /// <summary>
            /// As in every row class here, the cached table is set once and never changes. This
            /// table's rows expose no typed properties, so all eleven columns are read by name.
            /// </summary>
            internal tabla_exportador_pedidoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletabla_exportador_pedido = ((tabla_exportador_pedidoDataTable)(this.Table));
            }
        }
    }
}
