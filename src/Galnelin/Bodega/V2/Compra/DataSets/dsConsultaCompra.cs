// Typed DataSet dsConsultaCompra (its designer code is not in src/): the tables, columns and members used by frmConsultaCompra, frmConsultaCompraCompacta, frmVerificadorPedidosCompras and the cConsulta_* controls.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsConsultaCompra : global::System.Data.DataSet {

        /// <summary>
        /// Every table is added before any relation because each relation finds its columns by
        /// table name. If a table were missing, Tables["..."] would return null and the column
        /// lookup would throw. Each new dsConsultaCompra builds its own empty tables and relations.
        /// </summary>
        public dsConsultaCompra() {
            this.DataSetName = "dsConsultaCompra";
            // producto is the parent side of every relation below. Each of the other six tables
            // has its own codigoproducto column, which the relations use as the child key.
            this.Tables.Add(new productoDataTable());
            this.Tables.Add(new inventarioDataTable());
            this.Tables.Add(new transitoDataTable());
            this.Tables.Add(new ventasperdidasDataTable());
            this.Tables.Add(new proveedoresDataTable());
            this.Tables.Add(new listapreciosDataTable());
            this.Tables.Add(new oemsecundarioDataTable());
            // The final false tells DataRelation not to create constraints.
            // producto.codigoproducto gets no unique constraint and the child table gets no
            // foreign key, so duplicate product codes and child rows with no matching producto row
            // are both accepted. Navigation still works by relation name:
            // row.GetChildRows("productoinventario") returns the inventario rows whose
            // codigoproducto equals the parent's.
            this.Relations.Add(new global::System.Data.DataRelation("productoinventario", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["inventario"].Columns["codigoproducto"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("productotransito", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["transito"].Columns["codigoproducto"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("productoventasperdidas", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["ventasperdidas"].Columns["codigoproducto"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("productoproveedores", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["proveedores"].Columns["codigoproducto"] }, false));
            this.Relations.Add(new global::System.Data.DataRelation("productolistaprecios", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["listaprecios"].Columns["codigoproducto"] }, false));
            // Each relation links producto to one child table on codigoproducto alone. No primary
            // key is set anywhere, so producto.Rows.Find throws MissingPrimaryKeyException. Rows
            // have to be matched through these relations or by scanning.
            this.Relations.Add(new global::System.Data.DataRelation("productooemsecundario", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["oemsecundario"].Columns["codigoproducto"] }, false));
        }

        /// <summary>
        /// Each typed table property looks the table up by name on every call and casts it. It
        /// returns null if the table was removed. The cast throws InvalidCastException if a table
        /// of another class was added under the same name.
        /// </summary>
        public productoDataTable producto {
            get { return ((productoDataTable)(this.Tables["producto"])); }
        }

        public inventarioDataTable inventario {
            get { return ((inventarioDataTable)(this.Tables["inventario"])); }
        }

        public transitoDataTable transito {
            get { return ((transitoDataTable)(this.Tables["transito"])); }
        }

        public ventasperdidasDataTable ventasperdidas {
            get { return ((ventasperdidasDataTable)(this.Tables["ventasperdidas"])); }
        }

        public proveedoresDataTable proveedores {
            get { return ((proveedoresDataTable)(this.Tables["proveedores"])); }
        }

        public listapreciosDataTable listaprecios {
            get { return ((listapreciosDataTable)(this.Tables["listaprecios"])); }
        }

        public oemsecundarioDataTable oemsecundario {
            get { return ((oemsecundarioDataTable)(this.Tables["oemsecundario"])); }
        }

        public partial class productoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Ordinal positions follow this order of Columns.Add: codigoproducto is column 0 and
            /// gap is the last. No column is made non-nullable or given a default, so every value
            /// of a fresh row is DBNull until it is set.
            /// </summary>
            public productoDataTable() {
                this.TableName = "producto";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("costo", typeof(decimal));
                this.Columns.Add("utilidad", typeof(decimal));
                // The int columns accept only values convertible to Int32. Storing something like
                // "12a" in minimo throws ArgumentException at assignment.
                this.Columns.Add("minimo", typeof(int));
                this.Columns.Add("maximo", typeof(int));
                this.Columns.Add("moneda", typeof(int));
                this.Columns.Add("ultimacompra", typeof(string));
                this.Columns.Add("ultimoproveedor", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("costolempiras", typeof(decimal));
                this.Columns.Add("paisorigen", typeof(string));
                this.Columns.Add("impuestoflete", typeof(decimal));
                this.Columns.Add("impuestoarancelario", typeof(decimal));
                this.Columns.Add("uv", typeof(int));
                this.Columns.Add("cantidadpro", typeof(int));
                this.Columns.Add("clasificacion_marca", typeof(string));
                // inventario_maximo_diario and cantidad_a_pedir_diario are int, but
                // stock_seguridad_diario, punto_reorden_diario, lead_time_diario, variabilidad and
                // gap hold strings. Code reading those must parse the text itself before doing
                // arithmetic with it.
                this.Columns.Add("stock_seguridad_diario", typeof(string));
                this.Columns.Add("inventario_maximo_diario", typeof(int));
                this.Columns.Add("cantidad_a_pedir_diario", typeof(int));
                this.Columns.Add("punto_reorden_diario", typeof(string));
                this.Columns.Add("variabilidad", typeof(string));
                this.Columns.Add("clasificacion_producto", typeof(string));
                this.Columns.Add("lead_time_diario", typeof(string));
                this.Columns.Add("promedio_diario", typeof(decimal));
                this.Columns.Add("moq", typeof(int));
                this.Columns.Add("gap", typeof(string));
            }

            /// <summary>
            /// Typed column accessors exist for only four columns, and each resolves by name on
            /// every call. The other columns are reached by name, as row["marca"]. A name that does
            /// not exist returns null here, which would make the row properties below fail.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public global::System.Data.DataColumn descripcionColumn {
                get { return this.Columns["descripcion"]; }
            }

            public global::System.Data.DataColumn costoColumn {
                get { return this.Columns["costo"]; }
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            /// <summary>
            /// Equals Rows.Count. Together with the indexer below, it lets callers loop over the
            /// rows as productoRow without casting, for example for (int i = 0; i &lt; t.Count;
            /// i++) reading t[i].costo.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// The index is a position in Rows, not a codigoproducto value, and an index outside
            /// 0..Count-1 throws. The cast holds because NewRowFromBuilder makes every row of this
            /// table a productoRow.
            /// </summary>
            public productoRow this[int index] {
                get { return ((productoRow)(this.Rows[index])); }
            }

            /// <summary>
            /// DataTable calls this each time it creates a row, whether through NewRow, Rows.Add
            /// with values or loading data. That makes every row in producto a productoRow with the
            /// typed properties below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new productoRow(builder);
            }

            /// <summary>
            /// This must name the same class that NewRowFromBuilder returns, since the framework
            /// relies on it as the row type of this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(productoRow);
            }
        }

        public partial class productoRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached from the row's own table in the constructor, so each property below reaches
            /// its DataColumn without casting Table again.
            /// </summary>
            private productoDataTable tableproducto;

            internal productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproducto = ((productoDataTable)(this.Table));
            }

            /// <summary>
            /// Reads through the column object rather than by name. A row whose codigoproducto was
            /// never set holds DBNull, and casting that to string throws InvalidCastException. The
            /// catch turns it into a StrongTypingException naming the column and table.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableproducto.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                // Assigns through the DataRow indexer, so the value goes through the column's type
                // conversion and the row's change events and RowState tracking.
                set {
                    this[this.tableproducto.codigoproductoColumn] = value;
                }
            }

            /// <summary>
            /// Same pattern for a decimal column. On a fresh row with no costo set, this getter
            /// throws StrongTypingException instead of returning 0, because DBNull cannot be
            /// unboxed to decimal.
            /// </summary>
            public decimal costo {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.costoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costo\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                // On a row already in the table with RowState Unchanged, setting costo changes the
                // state to Modified. On a detached row from NewRow, the value is simply held until
                // the row is added.
                set {
                    this[this.tableproducto.costoColumn] = value;
                }
            }

            /// <summary>
            /// Like codigoproducto, a DBNull descripcion makes the getter throw. An empty
            /// description has to be stored as "" to be readable through this property.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableproducto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.descripcionColumn] = value;
                }
            }

            /// <summary>
            /// oem is a column of producto itself. The oemsecundario rows with the same
            /// codigoproducto are reached separately, through the productooemsecundario relation.
            /// </summary>
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableproducto.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.oemColumn] = value;
                }
            }
        }

        public partial class inventarioDataTable : global::System.Data.DataTable {

            /// <summary>
            /// inventario rows hang off producto through productoinventario. The table has no key,
            /// so several rows with the same codigoproducto and sucursal are all kept. ptnr is its
            /// only bool column.
            /// </summary>
            public inventarioDataTable() {
                this.TableName = "inventario";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("exhibicion", typeof(string));
                this.Columns.Add("cantidadinventario", typeof(int));
                this.Columns.Add("cantidadpromedio", typeof(int));
                this.Columns.Add("cantidadfaltante", typeof(int));
                this.Columns.Add("cantidadtransito", typeof(int));
                this.Columns.Add("minimo", typeof(int));
                this.Columns.Add("maximo", typeof(int));
                this.Columns.Add("ptnr", typeof(bool));
                this.Columns.Add("cantidad_apv", typeof(int));
                this.Columns.Add("ajuste", typeof(string));
                this.Columns.Add("punto_reorden", typeof(string));
                this.Columns.Add("inventario_maximo", typeof(int));
            }

            /// <summary>
            /// As in producto, every inventario row is created as an inventarioRow, and GetRowType
            /// below names the same class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new inventarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(inventarioRow);
            }
        }

        public partial class inventarioRow : global::System.Data.DataRow {

            /// <summary>
            /// inventarioRow adds no typed column properties, so its values are read by name, as
            /// row["cantidadinventario"]. Read that way, an unset value comes back as DBNull.Value
            /// instead of throwing StrongTypingException.
            /// </summary>
            private inventarioDataTable tableinventario;

            internal inventarioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableinventario = ((inventarioDataTable)(this.Table));
            }
        }

        public partial class transitoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Besides codigoproducto, which links each row to producto through productotransito,
            /// the table carries numeropedido and detalleid. Neither is declared a key, so the same
            /// numeropedido may appear on many rows.
            /// </summary>
            public transitoDataTable() {
                this.TableName = "transito";
                this.Columns.Add("numeropedido", typeof(string));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("estado", typeof(int));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                // borrar and es_reemplazo are bool columns. Read by name, they return DBNull.Value
                // until set, so a direct (bool) cast on a fresh row throws InvalidCastException.
                this.Columns.Add("borrar", typeof(bool));
                this.Columns.Add("color", typeof(string));
                this.Columns.Add("es_reemplazo", typeof(bool));
                this.Columns.Add("detalleid", typeof(int));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new transitoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(transitoRow);
            }
        }

        public partial class transitoRow : global::System.Data.DataRow {

            /// <summary>
            /// Like inventarioRow, this only caches its table. Callers reach transito values by
            /// column name through the DataRow indexer.
            /// </summary>
            private transitoDataTable tabletransito;

            internal transitoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletransito = ((transitoDataTable)(this.Table));
            }
        }

        public partial class ventasperdidasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// ventasperdidas rows link to producto through productoventasperdidas. Nothing limits
            /// them to one row per codigoproducto, tipo and sucursal, so totals must be summed over
            /// every child row.
            /// </summary>
            public ventasperdidasDataTable() {
                this.TableName = "ventasperdidas";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("tipo", typeof(string));
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ventasperdidasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ventasperdidasRow);
            }
        }

        public partial class ventasperdidasRow : global::System.Data.DataRow {

            private ventasperdidasDataTable tableventasperdidas;

            internal ventasperdidasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableventasperdidas = ((ventasperdidasDataTable)(this.Table));
            }
        }

        public partial class proveedoresDataTable : global::System.Data.DataTable {

            /// <summary>
            /// fecha is a DateTime column, so a value stored there must convert to DateTime or the
            /// assignment throws ArgumentException. preciocosto is decimal and cantidad int. The
            /// other columns hold text, and codigoproducto is the child key of productoproveedores.
            /// </summary>
            public proveedoresDataTable() {
                this.TableName = "proveedores";
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("nombre", typeof(string));
                this.Columns.Add("numerocompra", typeof(string));
                this.Columns.Add("fecha", typeof(global::System.DateTime));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("preciocosto", typeof(decimal));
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

        public partial class listapreciosDataTable : global::System.Data.DataTable {

            /// <summary>
            /// No key covers codigoproducto and codigoproveedor together. A lookup by product and
            /// supplier may therefore find several precio rows, or none.
            /// </summary>
            public listapreciosDataTable() {
                this.TableName = "listaprecios";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("precio", typeof(decimal));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new listapreciosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(listapreciosRow);
            }
        }

        public partial class listapreciosRow : global::System.Data.DataRow {

            private listapreciosDataTable tablelistaprecios;

            internal listapreciosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablelistaprecios = ((listapreciosDataTable)(this.Table));
            }
        }

        public partial class oemsecundarioDataTable : global::System.Data.DataTable {

            /// <summary>
            /// On a producto row, GetChildRows("productooemsecundario") returns these rows. It
            /// returns an empty array when no row shares its codigoproducto.
            /// </summary>
            public oemsecundarioDataTable() {
                this.TableName = "oemsecundario";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new oemsecundarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(oemsecundarioRow);
            }
        }

        public partial class oemsecundarioRow : global::System.Data.DataRow {

            /// <summary>
            /// As with the other row classes, only the table is cached, and the oem and marca
            /// values are read by name.
            /// </summary>
            private oemsecundarioDataTable tableoemsecundario;

            internal oemsecundarioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableoemsecundario = ((oemsecundarioDataTable)(this.Table));
            }
        }
    }
}
