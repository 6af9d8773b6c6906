// Typed DataSet dsMantenimientoProductoAportaciones (its designer code is not in src/): the tables, columns and members used by frmMantenimientoPedidoAportaciones.
namespace Galnelin.Bodega.V2.Pedidos.DataSet {

    public partial class dsMantenimientoProductoAportaciones : global::System.Data.DataSet {

        /// <summary>
        /// Creates the only table, mantenimientoproductosaportaciones; the property below fetches
        /// it by name and casts it.
        /// </summary>
        public dsMantenimientoProductoAportaciones() {
            this.DataSetName = "dsMantenimientoProductoAportaciones";
            this.Tables.Add(new mantenimientoproductosaportacionesDataTable());
        }

        public mantenimientoproductosaportacionesDataTable mantenimientoproductosaportaciones {
            get { return ((mantenimientoproductosaportacionesDataTable)(this.Tables["mantenimientoproductosaportaciones"])); }
        }

        public partial class mantenimientoproductosaportacionesDataTable : global::System.Data.DataTable {

            public mantenimientoproductosaportacionesDataTable() {
                this.TableName = "mantenimientoproductosaportaciones";
                // The order in which columns are added is their order in ItemArray, so positional
                // loads must follow this order. Columns are matched by these exact names, and each
                // can hold DBNull.
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("codigoasignado", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marcapedido", typeof(string));
                // min, max, cantidadproductoporvehiculo, detalleid and cantidad are int columns,
                // costo is decimal, and esmayoriable and es_reemplazo are bool; all others are
                // strings.
                this.Columns.Add("min", typeof(int));
                this.Columns.Add("max", typeof(int));
                this.Columns.Add("costo", typeof(decimal));
                this.Columns.Add("cantidadproductoporvehiculo", typeof(int));
                this.Columns.Add("detalleid", typeof(int));
                this.Columns.Add("esmayoriable", typeof(bool));
                this.Columns.Add("unidaddeventa", typeof(string));
                this.Columns.Add("equivalente", typeof(string));
                this.Columns.Add("oemsecundario", typeof(string));
                this.Columns.Add("marcaproducto", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("concatenacion", typeof(string));
                this.Columns.Add("es_reemplazo", typeof(bool));
                this.Columns.Add("oem_catalogo", typeof(string));
            }

            /// <summary>
            /// With GetRowType, this makes NewRow and loads create
            /// mantenimientoproductosaportacionesRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new mantenimientoproductosaportacionesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(mantenimientoproductosaportacionesRow);
            }
        }

        public partial class mantenimientoproductosaportacionesRow : global::System.Data.DataRow {

            /// <summary>
            /// Holds the owning table cast to its typed class when the row is built; nothing shown
            /// reads it.
            /// </summary>
            private mantenimientoproductosaportacionesDataTable tablemantenimientoproductosaportaciones;

            internal mantenimientoproductosaportacionesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemantenimientoproductosaportaciones = ((mantenimientoproductosaportacionesDataTable)(this.Table));
            }
        }
    }
}
