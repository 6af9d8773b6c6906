// Typed DataSet dsProducto (its designer code is not in src/): the tables, columns and members used by frmMantenimientoProductos, frmConsultaProducto, frmMantenimientoEquivalentes, frmOemSecundaroCodigoEquivalente, frmCodigoOEMReferenciasCruzadascs and frmCrearProductoTemporal.
namespace Galnelin.Bodega.V2.ExcelTable.DataSets {

    public partial class dsProducto : global::System.Data.DataSet {

        /// <summary>
        /// Builds the whole schema in code. It adds the sixteen tables first and only then the six
        /// relations. Each relation finds its columns through Tables["..."] and Columns["..."], so
        /// a relation added before its tables would dereference a null table and throw. The order
        /// of the tables among themselves does not matter.
        /// </summary>
        public dsProducto() {
            this.DataSetName = "dsProducto";
            this.Tables.Add(new arancelesDataTable());
            this.Tables.Add(new familiaDataTable());
            this.Tables.Add(new categoriaDataTable());
            this.Tables.Add(new claseDataTable());
            this.Tables.Add(new subclaseDataTable());
            this.Tables.Add(new marcasDataTable());
            this.Tables.Add(new oemreferenciascruzadasDataTable());
            this.Tables.Add(new oemsecundariosDataTable());
            this.Tables.Add(new oemsecundariosListadoDataTable());
            this.Tables.Add(new productoDataTable());
            this.Tables.Add(new propiedad_categoria_detalleDataTable());
            this.Tables.Add(new propiedades_categoriasDataTable());
            this.Tables.Add(new propiedades_productoDataTable());
            this.Tables.Add(new t_producto_productoDataTable());
            this.Tables.Add(new t_producto_producto1DataTable());
            this.Tables.Add(new unidades_medidaDataTable());
            // Links familia to categoria on codigofamilia. The final false means no
            // UniqueConstraint is put on familia and no ForeignKeyConstraint on categoria, so the
            // relation is for navigation only. GetChildRows on a familia row returns its
            // categorias. A categoria whose codigofamilia matches no familia, or two familias
            // sharing a code, are accepted without error.
            this.Relations.Add(new global::System.Data.DataRelation("FK_familia_categoria", new global::System.Data.DataColumn[] { this.Tables["familia"].Columns["codigofamilia"] }, new global::System.Data.DataColumn[] { this.Tables["categoria"].Columns["codigofamilia"] }, false));
            // A two-column link: a clase row belongs to the categoria with the same codigofamilia
            // and the same codigocategoria. For example, categoria ("01","A") is the parent of
            // clase ("01","A","X") but not of clase ("02","A","X"), even though codigocategoria
            // matches.
            this.Relations.Add(new global::System.Data.DataRelation("FK_categoria_clase", new global::System.Data.DataColumn[] { this.Tables["categoria"].Columns["codigofamilia"], this.Tables["categoria"].Columns["codigocategoria"] }, new global::System.Data.DataColumn[] { this.Tables["clase"].Columns["codigofamilia"], this.Tables["clase"].Columns["codigocategoria"] }, false));
            // The same pattern one level down, on three columns: subclase ("01","A","X","S") has
            // parent clase ("01","A","X"). Together with the two relations above, this gives a
            // chain familia → categoria → clase → subclase that GetChildRows and GetParentRow can
            // walk.
            this.Relations.Add(new global::System.Data.DataRelation("FK_clase_subclase", new global::System.Data.DataColumn[] { this.Tables["clase"].Columns["codigofamilia"], this.Tables["clase"].Columns["codigocategoria"], this.Tables["clase"].Columns["codigoclase"] }, new global::System.Data.DataColumn[] { this.Tables["subclase"].Columns["codigofamilia"], this.Tables["subclase"].Columns["codigocategoria"], this.Tables["subclase"].Columns["codigoclase"] }, false));
            // Links a property category to its property definitions by categoriaid. Like the
            // others, it creates no constraints.
            this.Relations.Add(new global::System.Data.DataRelation("FK_propiedades_categorias_propiedad_categoria_detalle", new global::System.Data.DataColumn[] { this.Tables["propiedades_categorias"].Columns["categoriaid"] }, new global::System.Data.DataColumn[] { this.Tables["propiedad_categoria_detalle"].Columns["categoriaid"] }, false));
            // The same parent column feeds a second child table. A propiedades_categorias row
            // therefore has two child collections, its properties and its units of measure.
            // GetChildRows must be given this relation's name or object to pick the units.
            this.Relations.Add(new global::System.Data.DataRelation("FK_propiedades_categorias_unidades_medida", new global::System.Data.DataColumn[] { this.Tables["propiedades_categorias"].Columns["categoriaid"] }, new global::System.Data.DataColumn[] { this.Tables["unidades_medida"].Columns["categoriaid"] }, false));
            // The parent is producto.codigoproducto and the child is
            // t_producto_producto.codigoproducto_b, not codigoproducto_r. A product's children are
            // the rows where it stands on the _b side. t_producto_producto1 has the same first
            // eight columns but takes part in no relation.
            this.Relations.Add(new global::System.Data.DataRelation("productot_producto_producto", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["t_producto_producto"].Columns["codigoproducto_b"] }, false));
        }

        /// <summary>
        /// Each table property looks its table up by name on every call and casts it. The result is
        /// null if no table of that name exists, and an InvalidCastException is thrown if a table
        /// of another class took the name.
        /// </summary>
        public arancelesDataTable aranceles {
            get { return ((arancelesDataTable)(this.Tables["aranceles"])); }
        }

        /// <summary>
        /// Root of the familia → categoria → clase → subclase chain; it is the parent in
        /// FK_familia_categoria.
        /// </summary>
        public familiaDataTable familia {
            get { return ((familiaDataTable)(this.Tables["familia"])); }
        }

        /// <summary>
        /// Child in FK_familia_categoria and parent in FK_categoria_clase.
        /// </summary>
        public categoriaDataTable categoria {
            get { return ((categoriaDataTable)(this.Tables["categoria"])); }
        }

        /// <summary>
        /// Child in FK_categoria_clase and parent in FK_clase_subclase.
        /// </summary>
        public claseDataTable clase {
            get { return ((claseDataTable)(this.Tables["clase"])); }
        }

        /// <summary>
        /// The last level of the chain; no relation hangs below it.
        /// </summary>
        public subclaseDataTable subclase {
            get { return ((subclaseDataTable)(this.Tables["subclase"])); }
        }

        /// <summary>
        /// No relation refers to marcas, so brand text stored in producto or oemsecundarios is not
        /// checked against this list.
        /// </summary>
        public marcasDataTable marcas {
            get { return ((marcasDataTable)(this.Tables["marcas"])); }
        }

        /// <summary>
        /// Not part of any relation.
        /// </summary>
        public oemreferenciascruzadasDataTable oemreferenciascruzadas {
            get { return ((oemreferenciascruzadasDataTable)(this.Tables["oemreferenciascruzadas"])); }
        }

        /// <summary>
        /// One of four tables here with typed column and row properties; the others expose only
        /// their raw columns.
        /// </summary>
        public oemsecundariosDataTable oemsecundarios {
            get { return ((oemsecundariosDataTable)(this.Tables["oemsecundarios"])); }
        }

        /// <summary>
        /// A separate table from oemsecundarios, with no relation between the two.
        /// </summary>
        public oemsecundariosListadoDataTable oemsecundariosListado {
            get { return ((oemsecundariosListadoDataTable)(this.Tables["oemsecundariosListado"])); }
        }

        /// <summary>
        /// Parent in productot_producto_producto and the only table here with a positional typed
        /// indexer and a typed NewRow.
        /// </summary>
        public productoDataTable producto {
            get { return ((productoDataTable)(this.Tables["producto"])); }
        }

        public propiedad_categoria_detalleDataTable propiedad_categoria_detalle {
            get { return ((propiedad_categoria_detalleDataTable)(this.Tables["propiedad_categoria_detalle"])); }
        }

        /// <summary>
        /// Parent in both relations named FK_propiedades_categorias_….
        /// </summary>
        public propiedades_categoriasDataTable propiedades_categorias {
            get { return ((propiedades_categoriasDataTable)(this.Tables["propiedades_categorias"])); }
        }

        /// <summary>
        /// The only table here carrying a UniqueConstraint.
        /// </summary>
        public propiedades_productoDataTable propiedades_producto {
            get { return ((propiedades_productoDataTable)(this.Tables["propiedades_producto"])); }
        }

        public t_producto_productoDataTable t_producto_producto {
            get { return ((t_producto_productoDataTable)(this.Tables["t_producto_producto"])); }
        }

        /// <summary>
        /// Not related to producto, unlike t_producto_producto.
        /// </summary>
        public t_producto_producto1DataTable t_producto_producto1 {
            get { return ((t_producto_producto1DataTable)(this.Tables["t_producto_producto1"])); }
        }

        /// <summary>
        /// Second child of propiedades_categorias.
        /// </summary>
        public unidades_medidaDataTable unidades_medida {
            get { return ((unidades_medidaDataTable)(this.Tables["unidades_medida"])); }
        }

        public partial class arancelesDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Three columns with no key and no relation. Duplicate origen_producto values are
            /// accepted, and nothing ties pais to another table.
            /// </summary>
            public arancelesDataTable() {
                this.TableName = "aranceles";
                this.Columns.Add("origen_producto", typeof(int));
                this.Columns.Add("pais", typeof(string));
                this.Columns.Add("impuesto_arancelario", typeof(decimal));
            }

            /// <summary>
            /// The DataTable calls this for every row it creates (NewRow, Rows.Add with values,
            /// Fill), so every row of this table is an arancelesRow. It must return the class that
            /// GetRowType reports. Every table below follows the same pattern.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new arancelesRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(arancelesRow);
            }
        }

        public partial class arancelesRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor.
            /// </summary>
            private arancelesDataTable tablearanceles;

            /// <summary>
            /// Internal: rows are built only by the table's NewRowFromBuilder, not with new from
            /// outside the assembly.
            /// </summary>
            internal arancelesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablearanceles = ((arancelesDataTable)(this.Table));
            }
        }

        public partial class familiaDataTable : global::System.Data.DataTable {

            /// <summary>
            /// codigofamilia is the parent column of FK_familia_categoria but has no unique
            /// constraint. Two familia rows with one code are both kept, and each lists the same
            /// categorias as children.
            /// </summary>
            public familiaDataTable() {
                this.TableName = "familia";
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new familiaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(familiaRow);
            }
        }

        public partial class familiaRow : global::System.Data.DataRow {

            private familiaDataTable tablefamilia;

            internal familiaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablefamilia = ((familiaDataTable)(this.Table));
            }
        }

        public partial class categoriaDataTable : global::System.Data.DataTable {

            /// <summary>
            /// codigofamilia points up to familia. The pair (codigofamilia, codigocategoria) is the
            /// parent key toward clase.
            /// </summary>
            public categoriaDataTable() {
                this.TableName = "categoria";
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new categoriaRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(categoriaRow);
            }
        }

        public partial class categoriaRow : global::System.Data.DataRow {

            private categoriaDataTable tablecategoria;

            internal categoriaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecategoria = ((categoriaDataTable)(this.Table));
            }
        }

        public partial class claseDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The first two columns point up to categoria. The first three together are the parent
            /// key toward subclase.
            /// </summary>
            public claseDataTable() {
                this.TableName = "clase";
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("codigoclase", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new claseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(claseRow);
            }
        }

        public partial class claseRow : global::System.Data.DataRow {

            private claseDataTable tableclase;

            internal claseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclase = ((claseDataTable)(this.Table));
            }
        }

        public partial class subclaseDataTable : global::System.Data.DataTable {

            /// <summary>
            /// The first four columns together place a subclase in the chain, matching clase on the
            /// first three.
            /// </summary>
            public subclaseDataTable() {
                this.TableName = "subclase";
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("codigoclase", typeof(string));
                this.Columns.Add("codigosubclase", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new subclaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(subclaseRow);
            }
        }

        public partial class subclaseRow : global::System.Data.DataRow {

            private subclaseDataTable tablesubclase;

            internal subclaseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablesubclase = ((subclaseDataTable)(this.Table));
            }
        }

        public partial class marcasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// One column with no key, so duplicate brand names are accepted.
            /// </summary>
            public marcasDataTable() {
                this.TableName = "marcas";
                this.Columns.Add("marca", typeof(string));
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

        public partial class oemreferenciascruzadasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// seleccionar has no DefaultValue, so a new row holds DBNull there, not false, until
            /// it is set. There are no typed properties, so every read goes by column name.
            /// </summary>
            public oemreferenciascruzadasDataTable() {
                this.TableName = "oemreferenciascruzadas";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("seleccionar", typeof(bool));
                this.Columns.Add("subclase", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new oemreferenciascruzadasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(oemreferenciascruzadasRow);
            }
        }

        public partial class oemreferenciascruzadasRow : global::System.Data.DataRow {

            private oemreferenciascruzadasDataTable tableoemreferenciascruzadas;

            internal oemreferenciascruzadasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableoemreferenciascruzadas = ((oemreferenciascruzadasDataTable)(this.Table));
            }
        }

        public partial class oemsecundariosDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Five columns. oemsecundarioid counts downward from -1: a new row gets -1, the next
            /// -2, then -3, unless a value is written explicitly, as a Fill with stored ids does.
            /// codigoproducto_origen has no typed column or row property, unlike the other four.
            /// </summary>
            public oemsecundariosDataTable() {
                this.TableName = "oemsecundarios";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add(new global::System.Data.DataColumn("oemsecundarioid", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 });
                this.Columns.Add("codigoproducto_origen", typeof(string));
            }

            /// <summary>
            /// Each column property looks the column up by name on every call. The row properties
            /// below read and write through them, so renaming a column in the constructor breaks
            /// both.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            /// <summary>
            /// Backs the auto-incrementing id column.
            /// </summary>
            public global::System.Data.DataColumn oemsecundarioidColumn {
                get { return this.Columns["oemsecundarioid"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new oemsecundariosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(oemsecundariosRow);
            }
        }

        public partial class oemsecundariosRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed owning table, used by every row property below.
            /// </summary>
            private oemsecundariosDataTable tableoemsecundarios;

            /// <summary>
            /// Internal: rows come only from NewRowFromBuilder.
            /// </summary>
            internal oemsecundariosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableoemsecundarios = ((oemsecundariosDataTable)(this.Table));
            }

            /// <summary>
            /// Returns the stored string. On DBNull the (string) cast throws InvalidCastException,
            /// which is rethrown as StrongTypingException with a Spanish message, so a caller must
            /// test IsNull first on a row that may lack a code. The setter stores the value as
            /// given.
            /// </summary>
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableoemsecundarios.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'oemsecundarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableoemsecundarios.codigoproductoColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull rule as codigoproducto: reading a missing brand throws instead of
            /// returning "".
            /// </summary>
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tableoemsecundarios.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'oemsecundarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableoemsecundarios.marcaColumn] = value;
                }
            }

            /// <summary>
            /// Also throws on DBNull; there is no "" fallback as in producto.oem.
            /// </summary>
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableoemsecundarios.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'oemsecundarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableoemsecundarios.oemColumn] = value;
                }
            }

            /// <summary>
            /// A new row gets its value from the auto-increment when it is created, so this getter
            /// reads -1, -2 and so on for such rows. It throws StrongTypingException when the
            /// column holds DBNull.
            /// </summary>
            public int oemsecundarioid {
                get {
                    try {
                        return ((int)(this[this.tableoemsecundarios.oemsecundarioidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oemsecundarioid\' de la tabla \'oemsecundarios\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableoemsecundarios.oemsecundarioidColumn] = value;
                }
            }
        }

        public partial class oemsecundariosListadoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// oemsecundarioid here is a plain int, not auto-incrementing as in oemsecundarios, so
            /// new rows hold DBNull there until given a value. There are no typed properties.
            /// </summary>
            public oemsecundariosListadoDataTable() {
                this.TableName = "oemsecundariosListado";
                this.Columns.Add("oemsecundarioid", typeof(int));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new oemsecundariosListadoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(oemsecundariosListadoRow);
            }
        }

        public partial class oemsecundariosListadoRow : global::System.Data.DataRow {

            private oemsecundariosListadoDataTable tableoemsecundariosListado;

            internal oemsecundariosListadoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableoemsecundariosListado = ((oemsecundariosListadoDataTable)(this.Table));
            }
        }

        public partial class productoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Fifteen columns. codigofamilia to codigosubclase hold classification codes, but no
            /// relation joins them to familia through subclase, so a code missing from those tables
            /// is accepted. utilidad is a plain column: nothing here derives it from precio and
            /// costo. image holds raw bytes.
            /// </summary>
            public productoDataTable() {
                this.TableName = "producto";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("codigofamilia", typeof(string));
                this.Columns.Add("codigocategoria", typeof(string));
                this.Columns.Add("codigoclase", typeof(string));
                this.Columns.Add("codigosubclase", typeof(string));
                this.Columns.Add("idproducto", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("costo", typeof(decimal));
                this.Columns.Add("utilidad", typeof(decimal));
                this.Columns.Add("minimo", typeof(int));
                this.Columns.Add("maximo", typeof(int));
                this.Columns.Add("image", typeof(byte[]));
                this.Columns.Add("oem", typeof(string));
            }

            /// <summary>
            /// Only four of the fifteen columns have typed column properties, and the row class has
            /// properties for just these four. The other columns are read by name.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public global::System.Data.DataColumn descripcionColumn {
                get { return this.Columns["descripcion"]; }
            }

            public global::System.Data.DataColumn marcaColumn {
                get { return this.Columns["marca"]; }
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            /// <summary>
            /// Positional indexer over Rows: index 0 is the first row in the collection. An index
            /// outside 0 to Count-1 throws IndexOutOfRangeException. The cast always succeeds
            /// because NewRowFromBuilder makes each row a productoRow.
            /// </summary>
            public productoRow this[int index] {
                get { return ((productoRow)(this.Rows[index])); }
            }

            /// <summary>
            /// Returns a detached row with this table's columns, all DBNull since no defaults are
            /// set. It joins the table only when the caller passes it to Rows.Add.
            /// </summary>
            public productoRow NewproductoRow() {
                return ((productoRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(productoRow);
            }
        }

        public partial class productoRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed owning table for the four row properties.
            /// </summary>
            private productoDataTable tableproducto;

            /// <summary>
            /// Internal: rows come only through NewRowFromBuilder.
            /// </summary>
            internal productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproducto = ((productoDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike descripcion, marca and oem below, this getter does not map DBNull to "". A
            /// row without a code throws StrongTypingException.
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
                set {
                    this[this.tableproducto.codigoproductoColumn] = value;
                }
            }

            /// <summary>
            /// Because DBNull reads as "", a null description and an empty one look the same
            /// through this property. Use IsNull on descripcionColumn to tell them apart. Writes go
            /// through unchanged.
            /// </summary>
            public string descripcion {
                get {
                    try {
                        // An empty text for a product without it (the equivalents screen shows these as read).
                        return this.IsNull(this.tableproducto.descripcionColumn) ? "" : ((string)(this[this.tableproducto.descripcionColumn]));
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
            /// Same DBNull-to-"" read as descripcion, so a product without a brand reads as "".
            /// </summary>
            public string marca {
                get {
                    try {
                        return this.IsNull(this.tableproducto.marcaColumn) ? "" : ((string)(this[this.tableproducto.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.marcaColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull-to-"" read; a product without an oem reads as "".
            /// </summary>
            public string oem {
                get {
                    try {
                        return this.IsNull(this.tableproducto.oemColumn) ? "" : ((string)(this[this.tableproducto.oemColumn]));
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

        public partial class propiedad_categoria_detalleDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Child in FK_propiedades_categorias_propiedad_categoria_detalle through categoriaid.
            /// propiedadid shares its name with propiedades_producto.propiedadid, but no relation
            /// joins the two tables here.
            /// </summary>
            public propiedad_categoria_detalleDataTable() {
                this.TableName = "propiedad_categoria_detalle";
                this.Columns.Add("categoriaid", typeof(int));
                this.Columns.Add("propiedadid", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new propiedad_categoria_detalleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(propiedad_categoria_detalleRow);
            }
        }

        public partial class propiedad_categoria_detalleRow : global::System.Data.DataRow {

            private propiedad_categoria_detalleDataTable tablepropiedad_categoria_detalle;

            internal propiedad_categoria_detalleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepropiedad_categoria_detalle = ((propiedad_categoria_detalleDataTable)(this.Table));
            }
        }

        public partial class propiedades_categoriasDataTable : global::System.Data.DataTable {

            /// <summary>
            /// categoriaid is the parent column of both relations starting at this table, and it
            /// carries no unique constraint.
            /// </summary>
            public propiedades_categoriasDataTable() {
                this.TableName = "propiedades_categorias";
                this.Columns.Add("categoriaid", typeof(int));
                this.Columns.Add("descripcion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new propiedades_categoriasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(propiedades_categoriasRow);
            }
        }

        public partial class propiedades_categoriasRow : global::System.Data.DataRow {

            private propiedades_categoriasDataTable tablepropiedades_categorias;

            internal propiedades_categoriasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepropiedades_categorias = ((propiedades_categoriasDataTable)(this.Table));
            }
        }

        public partial class propiedades_productoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Seven columns plus a two-column unique constraint. While EnforceConstraints is on
            /// (the default), a second row for the same codigoproducto and propiedadid throws
            /// ConstraintException. For example, ("P1", 3) and ("P2", 3) coexist, but adding
            /// another ("P1", 3) is rejected, and so is editing ("P2", 3) into ("P1", 3).
            /// transaccionid is a plain int, so new rows hold DBNull there until it is set.
            /// </summary>
            public propiedades_productoDataTable() {
                this.TableName = "propiedades_producto";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("propiedadid", typeof(int));
                this.Columns.Add("valor", typeof(string));
                this.Columns.Add("unidadid", typeof(string));
                this.Columns.Add("transaccionid", typeof(int));
                // the screens put the button caption "Borrar" here
                this.Columns.Add("borrar", typeof(string));
                this.Columns.Add("textoanidado", typeof(string));
                // a property once per product (the screens' duplicate check)
                this.Constraints.Add(new global::System.Data.UniqueConstraint(new[] { this.Columns["codigoproducto"], this.Columns["propiedadid"] }));
            }

            /// <summary>
            /// Backs the propiedadid row property; the same column is the second member of the
            /// unique constraint.
            /// </summary>
            public global::System.Data.DataColumn propiedadidColumn {
                get { return this.Columns["propiedadid"]; }
            }

            public global::System.Data.DataColumn valorColumn {
                get { return this.Columns["valor"]; }
            }

            public global::System.Data.DataColumn unidadidColumn {
                get { return this.Columns["unidadid"]; }
            }

            /// <summary>
            /// Backs transaccionid, which has no auto-increment.
            /// </summary>
            public global::System.Data.DataColumn transaccionidColumn {
                get { return this.Columns["transaccionid"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new propiedades_productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(propiedades_productoRow);
            }
        }

        public partial class propiedades_productoRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed owning table.
            /// </summary>
            private propiedades_productoDataTable tablepropiedades_producto;

            internal propiedades_productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablepropiedades_producto = ((propiedades_productoDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull value makes the (int) cast throw, surfaced as StrongTypingException.
            /// Setting a value that repeats another row's (codigoproducto, propiedadid) pair throws
            /// ConstraintException from the table's constraint.
            /// </summary>
            public int propiedadid {
                get {
                    try {
                        return ((int)(this[this.tablepropiedades_producto.propiedadidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'propiedadid\' de la tabla \'propiedades_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepropiedades_producto.propiedadidColumn] = value;
                }
            }

            /// <summary>
            /// With no auto-increment, reading this on a fresh row throws until transaccionid is
            /// set.
            /// </summary>
            public int transaccionid {
                get {
                    try {
                        return ((int)(this[this.tablepropiedades_producto.transaccionidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'transaccionid\' de la tabla \'propiedades_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepropiedades_producto.transaccionidColumn] = value;
                }
            }

            /// <summary>
            /// A unit code stored as text. No relation checks it against unidades_medida.unidadid.
            /// </summary>
            public string unidadid {
                get {
                    try {
                        return ((string)(this[this.tablepropiedades_producto.unidadidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'unidadid\' de la tabla \'propiedades_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepropiedades_producto.unidadidColumn] = value;
                }
            }

            /// <summary>
            /// The value is kept as text whatever the property measures, and the getter throws on
            /// DBNull like the others.
            /// </summary>
            public string valor {
                get {
                    try {
                        return ((string)(this[this.tablepropiedades_producto.valorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'valor\' de la tabla \'propiedades_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablepropiedades_producto.valorColumn] = value;
                }
            }
        }

        public partial class t_producto_productoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Eight columns. codigoproducto_b is the child column of the relation from producto.
            /// The _r columns, including descripcion_r and oem_r, are stored in the row rather than
            /// looked up from producto, so they keep whatever was loaded or written. descuento is
            /// decimal.
            /// </summary>
            public t_producto_productoDataTable() {
                this.TableName = "t_producto_producto";
                this.Columns.Add("codigoproducto_b", typeof(string));
                this.Columns.Add("cantidad_b", typeof(int));
                this.Columns.Add("codigoproducto_r", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("tipo", typeof(string));
                this.Columns.Add("descripcion_r", typeof(string));
                this.Columns.Add("oem_r", typeof(string));
                this.Columns.Add("descuento", typeof(decimal));
            }

            /// <summary>
            /// Typed properties exist for four columns: codigoproducto_r, descripcion_r, oem_r and
            /// descuento. The _b columns, both quantities and tipo are read by name.
            /// </summary>
            public global::System.Data.DataColumn codigoproducto_rColumn {
                get { return this.Columns["codigoproducto_r"]; }
            }

            public global::System.Data.DataColumn descripcion_rColumn {
                get { return this.Columns["descripcion_r"]; }
            }

            public global::System.Data.DataColumn oem_rColumn {
                get { return this.Columns["oem_r"]; }
            }

            public global::System.Data.DataColumn descuentoColumn {
                get { return this.Columns["descuento"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_producto_productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(t_producto_productoRow);
            }
        }

        public partial class t_producto_productoRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed owning table.
            /// </summary>
            private t_producto_productoDataTable tablet_producto_producto;

            internal t_producto_productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablet_producto_producto = ((t_producto_productoDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull, with no "" fallback as in producto.
            /// </summary>
            public string codigoproducto_r {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.codigoproducto_rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto_r\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.codigoproducto_rColumn] = value;
                }
            }

            /// <summary>
            /// Also throws on DBNull, so a row loaded without a description cannot be read through
            /// this property.
            /// </summary>
            public string descripcion_r {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.descripcion_rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion_r\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.descripcion_rColumn] = value;
                }
            }

            /// <summary>
            /// A row with no descuento throws instead of returning 0.
            /// </summary>
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tablet_producto_producto.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.descuentoColumn] = value;
                }
            }

            /// <summary>
            /// Throws on DBNull like the other _r properties.
            /// </summary>
            public string oem_r {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.oem_rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem_r\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.oem_rColumn] = value;
                }
            }
        }

        public partial class t_producto_producto1DataTable : global::System.Data.DataTable {

            /// <summary>
            /// The same first eight columns as t_producto_producto plus three. borrar is a bool
            /// here, while it is a string in propiedades_producto. registroid counts down from -1
            /// for new rows, -1, -2, -3. The table has tipo_equivalencia too, and has no typed
            /// properties and no relation.
            /// </summary>
            public t_producto_producto1DataTable() {
                this.TableName = "t_producto_producto1";
                this.Columns.Add("codigoproducto_b", typeof(string));
                this.Columns.Add("cantidad_b", typeof(int));
                this.Columns.Add("codigoproducto_r", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("tipo", typeof(string));
                this.Columns.Add("descripcion_r", typeof(string));
                this.Columns.Add("oem_r", typeof(string));
                this.Columns.Add("descuento", typeof(decimal));
                this.Columns.Add("borrar", typeof(bool));
                // Local ids are negative, so -1 is the first row added, not the first loaded.
                this.Columns.Add(new global::System.Data.DataColumn("registroid", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 });
                this.Columns.Add("tipo_equivalencia", typeof(int));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_producto_producto1Row(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(t_producto_producto1Row);
            }
        }

        public partial class t_producto_producto1Row : global::System.Data.DataRow {

            private t_producto_producto1DataTable tablet_producto_producto1;

            internal t_producto_producto1Row(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablet_producto_producto1 = ((t_producto_producto1DataTable)(this.Table));
            }
        }

        public partial class unidades_medidaDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Child in FK_propiedades_categorias_unidades_medida through categoriaid. unidadid has
            /// no key, so a unit code can repeat.
            /// </summary>
            public unidades_medidaDataTable() {
                this.TableName = "unidades_medida";
                this.Columns.Add("unidadid", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("categoriaid", typeof(int));
            }

            /// <summary>
            /// Each row of this table is an unidades_medidaRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new unidades_medidaRow(builder);
            }

            /// <summary>
            /// Kept in step with NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(unidades_medidaRow);
            }
        }

        public partial class unidades_medidaRow : global::System.Data.DataRow {

            private unidades_medidaDataTable tableunidades_medida;

            /// <summary>
            /// Internal: rows are built only through the table.
            /// </summary>
            internal unidades_medidaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableunidades_medida = ((unidades_medidaDataTable)(this.Table));
            }
        }
    }
}

// Imported with `using` by frmMantenimientoProductos.cs next to this DataSet; no type is taken from it.
namespace Galnelin.Bodega.V2.ExcelTable.DataTables { }
