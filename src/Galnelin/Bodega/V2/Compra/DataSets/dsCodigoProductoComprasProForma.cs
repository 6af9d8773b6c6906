// Typed DataSet dsCodigoProductoComprasProForma (its designer code is not in src/): the tables, columns and members used by cInventariosConsulta.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsCodigoProductoComprasProForma : global::System.Data.DataSet {

        /// <summary>
        /// Holds one CodigoProducto table of product codes, each with an int estado. Rows are added
        /// through AddCodigoProductoRow, which makes a typed row with NewRow, sets both columns and
        /// appends it. No key or constraint is declared, so the same code can be added twice and
        /// both rows are kept.
        /// </summary>
        public dsCodigoProductoComprasProForma() {
            this.DataSetName = "dsCodigoProductoComprasProForma";
            this.Tables.Add(new CodigoProductoDataTable());
        }

        public CodigoProductoDataTable CodigoProducto {
            get { return ((CodigoProductoDataTable)(this.Tables["CodigoProducto"])); }
        }

        public partial class CodigoProductoDataTable : global::System.Data.DataTable {

            public CodigoProductoDataTable() {
                this.TableName = "CodigoProducto";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("estado", typeof(int));
            }

            /// <summary>
            /// The returned row is already attached to the table. The cast holds because NewRow
            /// calls NewRowFromBuilder, which builds a CodigoProductoRow. Calling this twice with
            /// "A1" and 0 leaves two identical rows.
            /// </summary>
            public CodigoProductoRow AddCodigoProductoRow(string codigoproducto, int estado) {
                CodigoProductoRow row = ((CodigoProductoRow)(this.NewRow()));
                row["codigoproducto"] = codigoproducto;
                row["estado"] = estado;
                this.Rows.Add(row);
                return row;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CodigoProductoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CodigoProductoRow);
            }
        }

        public partial class CodigoProductoRow : global::System.Data.DataRow {

            private CodigoProductoDataTable tableCodigoProducto;

            internal CodigoProductoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCodigoProducto = ((CodigoProductoDataTable)(this.Table));
            }
        }
    }
}
