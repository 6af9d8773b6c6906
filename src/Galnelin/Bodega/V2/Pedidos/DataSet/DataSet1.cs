// Typed DataSet DataSet1 (its designer code is not in src/): the tables, columns and members used by frmMantenimientoPedidoAportaciones.
namespace Galnelin.Bodega.V2.Pedidos.DataSet {

    public partial class DataSet1 : global::System.Data.DataSet {

        /// <summary>
        /// Creates the only table, marcas, whose property looks it up by name on each access.
        /// </summary>
        public DataSet1() {
            this.DataSetName = "DataSet1";
            this.Tables.Add(new marcasDataTable());
        }

        public marcasDataTable marcas {
            get { return ((marcasDataTable)(this.Tables["marcas"])); }
        }

        public partial class marcasDataTable : global::System.Data.DataTable {

            public marcasDataTable() {
                this.TableName = "marcas";
                // Its only column is a string column named "marca".
                this.Columns.Add("marca", typeof(string));
            }

            /// <summary>
            /// This override together with GetRowType makes NewRow on this table produce marcasRow
            /// instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new marcasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(marcasRow);
            }
        }

        public partial class marcasRow : global::System.Data.DataRow {

            /// <summary>
            /// Holds the owning table cast to its typed class when the row is built; nothing shown
            /// reads it.
            /// </summary>
            private marcasDataTable tablemarcas;

            internal marcasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemarcas = ((marcasDataTable)(this.Table));
            }
        }
    }
}
