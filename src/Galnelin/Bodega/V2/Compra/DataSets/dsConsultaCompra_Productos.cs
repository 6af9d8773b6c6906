// Typed DataSet dsConsultaCompra_Productos (its designer code is not in src/): the tables, columns and members used by frmConsultaCompra and frmConsultaCompraCompacta.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsConsultaCompra_Productos : global::System.Data.DataSet {

        /// <summary>
        /// Builds the schema in code: names the DataSet and adds the single productos table, so the
        /// productos property finds it right after construction.
        /// </summary>
        public dsConsultaCompra_Productos() {
            this.DataSetName = "dsConsultaCompra_Productos";
            this.Tables.Add(new productosDataTable());
        }

        /// <summary>
        /// Looks the table up by its name and casts it. It returns null if no table of that name
        /// exists.
        /// </summary>
        public productosDataTable productos {
            get { return ((productosDataTable)(this.Tables["productos"])); }
        }

        public partial class productosDataTable : global::System.Data.DataTable {

            /// <summary>
            /// A single string column with no key or constraint, so duplicate or null product codes
            /// are accepted.
            /// </summary>
            public productosDataTable() {
                this.TableName = "productos";
                this.Columns.Add("codigoproducto", typeof(string));
            }

            /// <summary>
            /// The DataTable calls this for every row it creates (NewRow, Rows.Add with values,
            /// Fill), so each row here is a productosRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new productosRow(builder);
            }

            /// <summary>
            /// This must name the same class that NewRowFromBuilder returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(productosRow);
            }
        }

        public partial class productosRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, cached once when the row is built.
            /// </summary>
            private productosDataTable tableproductos;

            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder.
            /// </summary>
            internal productosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproductos = ((productosDataTable)(this.Table));
            }
        }
    }
}
