// Typed DataSet dsComparador (its designer code is not in src/): the tables, columns and members used by frmPedidos_Comparador_Cotizaciones.
namespace Galnelin.Bodega.V2.Pedidos_comparador_cotizaciones {

    public partial class dsComparador : global::System.Data.DataSet {

        /// <summary>
        /// Builds the schema in code with one table named cotizaciones; the typed accessor below
        /// finds it by that exact name.
        /// </summary>
        public dsComparador() {
            this.DataSetName = "dsComparador";
            this.Tables.Add(new cotizacionesDataTable());
        }

        /// <summary>
        /// Looks the table up by name and casts it; if the name in the constructor and here drift
        /// apart, the indexer finds nothing and this returns null.
        /// </summary>
        public cotizacionesDataTable cotizaciones {
            get { return ((cotizacionesDataTable)(this.Tables["cotizaciones"])); }
        }

        public partial class cotizacionesDataTable : global::System.Data.DataTable {

            public cotizacionesDataTable() {
                this.TableName = "cotizaciones";
                // Column types are fixed here: id and cantidad int, precio decimal, the rest
                // string, so values put in must convert to these types.
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("codigoproveedor", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("precio", typeof(decimal));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("pais", typeof(string));
                this.Columns.Add("observaciones", typeof(string));
            }

            /// <summary>
            /// Makes NewRow and fills build cotizacionesRow objects instead of plain DataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cotizacionesRow(builder);
            }

            /// <summary>
            /// Gives the table the row type it uses when it creates arrays of its rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(cotizacionesRow);
            }
        }

        public partial class cotizacionesRow : global::System.Data.DataRow {

            private cotizacionesDataTable tablecotizaciones;

            /// <summary>
            /// Keeps the owning table already cast, so later members need no cast of Table.
            /// </summary>
            internal cotizacionesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablecotizaciones = ((cotizacionesDataTable)(this.Table));
            }
        }
    }
}
