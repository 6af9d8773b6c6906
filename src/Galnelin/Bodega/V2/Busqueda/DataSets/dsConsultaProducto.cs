// Typed DataSet dsConsultaProducto (its designer code is not in src/): the tables, columns and members used by frmConsultaProducto, cConsultaProducto and cConsultaProducto_Inventario.
namespace Galnelin.Bodega.V2.Busqueda.DataSets {

    public partial class dsConsultaProducto : global::System.Data.DataSet {

        public dsConsultaProducto() {
            this.DataSetName = "dsConsultaProducto";
            // The three tables must be added before the relation below, because it finds its
            // columns through Tables by name; in the other order the lookup finds no table and
            // building the relation throws.
            this.Tables.Add(new productoDataTable());
            this.Tables.Add(new t_producto_productoDataTable());
            this.Tables.Add(new inventarioDataTable());
            // The relation makes t_producto_producto rows children of a producto row through
            // codigoproducto_b. For a producto row with code 'A1', GetChildRows returns every row
            // whose codigoproducto_b is 'A1', such as rows for products 'B7' and 'C3'. The final
            // false means no constraints are created, so producto codes need not be unique and a
            // child may point to a code that no producto row has.
            this.Relations.Add(new global::System.Data.DataRelation("producto_t_producto_producto", new global::System.Data.DataColumn[] { this.Tables["producto"].Columns["codigoproducto"] }, new global::System.Data.DataColumn[] { this.Tables["t_producto_producto"].Columns["codigoproducto_b"] }, false));
        }

        /// <summary>
        /// Each typed property casts the result of a lookup by table name, so it returns null if
        /// that table is no longer in the DataSet.
        /// </summary>
        public productoDataTable producto {
            get { return ((productoDataTable)(this.Tables["producto"])); }
        }

        public t_producto_productoDataTable t_producto_producto {
            get { return ((t_producto_productoDataTable)(this.Tables["t_producto_producto"])); }
        }

        public inventarioDataTable inventario {
            get { return ((inventarioDataTable)(this.Tables["inventario"])); }
        }

        public partial class productoDataTable : global::System.Data.DataTable {

            public productoDataTable() {
                this.TableName = "producto";
                // The table has no primary key, so the same product code can appear twice and
                // Rows.Find throws on this table; it serves only as the parent side of the
                // relation.
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("subclase", typeof(string));
                this.Columns.Add("descripcion_adicional_producto", typeof(string));
                // The five money columns are decimal, and unset cells hold DBNull.
                this.Columns.Add("costo", typeof(decimal));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("preciodetalle", typeof(decimal));
                this.Columns.Add("precioflota", typeof(decimal));
                this.Columns.Add("preciomayorista", typeof(decimal));
                // In this int column, an assigned '12' is stored as 12, while a value such as
                // '1.5' throws on conversion.
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("estante", typeof(string));
                this.Columns.Add("value1", typeof(string));
                // Both columns are stored as int and, like every column in this table, can hold
                // DBNull, so readers check IsNull first.
                this.Columns.Add("tipoprecio", typeof(int));
                this.Columns.Add("tipo_descuento", typeof(int));
                // The five flags from here, and pedir at the end, are bool columns; an unset flag
                // is DBNull, not false.
                this.Columns.Add("facturable", typeof(bool));
                this.Columns.Add("descuento", typeof(bool));
                this.Columns.Add("lista_precio_negociada", typeof(bool));
                this.Columns.Add("b_oemsec", typeof(bool));
                this.Columns.Add("combo", typeof(bool));
                this.Columns.Add("alto_bajo", typeof(string));
                this.Columns.Add("origen", typeof(string));
                this.Columns.Add("icono_clasificacion_item_catalogo", typeof(string));
                this.Columns.Add("pedir", typeof(bool));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and Fill use this to build productoRow objects, the same type GetRowType
                // reports.
                return new productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(productoRow);
            }
        }

        public partial class productoRow : global::System.Data.DataRow {

            private productoDataTable tableproducto;

            internal productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning table already cast to productoDataTable.
                this.tableproducto = ((productoDataTable)(this.Table));
            }
        }

        public partial class t_producto_productoDataTable : global::System.Data.DataTable {

            public t_producto_productoDataTable() {
                this.TableName = "t_producto_producto";
                // codigoproducto_b is the child column of the relation, and it must equal a
                // producto row's codigoproducto for GetChildRows to return this row; no key is set
                // on either column.
                this.Columns.Add("codigoproducto_b", typeof(string));
                // The 25 columns from here repeat producto's names, types and order, shifted by
                // one place, so copying a producto ItemArray directly would put its product code
                // into codigoproducto_b.
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("subclase", typeof(string));
                this.Columns.Add("descripcion_adicional_producto", typeof(string));
                this.Columns.Add("costo", typeof(decimal));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("preciodetalle", typeof(decimal));
                this.Columns.Add("precioflota", typeof(decimal));
                this.Columns.Add("preciomayorista", typeof(decimal));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("estante", typeof(string));
                this.Columns.Add("value1", typeof(string));
                this.Columns.Add("tipoprecio", typeof(int));
                this.Columns.Add("tipo_descuento", typeof(int));
                this.Columns.Add("facturable", typeof(bool));
                this.Columns.Add("descuento", typeof(bool));
                this.Columns.Add("lista_precio_negociada", typeof(bool));
                this.Columns.Add("b_oemsec", typeof(bool));
                this.Columns.Add("combo", typeof(bool));
                this.Columns.Add("alto_bajo", typeof(string));
                this.Columns.Add("origen", typeof(string));
                this.Columns.Add("icono_clasificacion_item_catalogo", typeof(string));
                this.Columns.Add("pedir", typeof(bool));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_producto_productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(t_producto_productoRow);
            }
        }

        public partial class t_producto_productoRow : global::System.Data.DataRow {

            private t_producto_productoDataTable tablet_producto_producto;

            internal t_producto_productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablet_producto_producto = ((t_producto_productoDataTable)(this.Table));
            }
        }

        public partial class inventarioDataTable : global::System.Data.DataTable {

            public inventarioDataTable() {
                this.TableName = "inventario";
                // inventario has no product code column and no relation, so its rows carry no link
                // to a producto row within this DataSet.
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("inventario", typeof(int));
                this.Columns.Add("estante", typeof(string));
                // orden is an int column, but no sort or key uses it here, so rows stay in
                // insertion order unless a view sorts them.
                this.Columns.Add("orden", typeof(int));
                this.Columns.Add("value1", typeof(string));
                this.Columns.Add("tipo", typeof(string));
                // proet is a bool column and, like the rest, is DBNull until set.
                this.Columns.Add("proet", typeof(bool));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Builds inventarioRow objects for NewRow and Fill; GetRowType names the same
                // class.
                return new inventarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(inventarioRow);
            }
        }

        public partial class inventarioRow : global::System.Data.DataRow {

            private inventarioDataTable tableinventario;

            internal inventarioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableinventario = ((inventarioDataTable)(this.Table));
            }
        }
    }
}
