// Typed DataSet dsCompraP_Oem (its designer code is not in src/): the tables, columns and members used by cCompra_Detalle, cCompra_DetallePVDT, cPedido_Detalle, frmCompraP and the purchase screens.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsCompraP_Oem : global::System.Data.DataSet {

        /// <summary>
        /// Holds one oemsecundario table of oem and marca text pairs. Rows read and write oem
        /// through the column that oemColumn finds by name. marca has no typed accessor and is read
        /// as row["marca"]. Count reports the table's row total. The two overrides make each new
        /// row an oemsecundarioRow.
        /// </summary>
        public dsCompraP_Oem() {
            this.DataSetName = "dsCompraP_Oem";
            this.Tables.Add(new oemsecundarioDataTable());
        }

        public oemsecundarioDataTable oemsecundario {
            get { return ((oemsecundarioDataTable)(this.Tables["oemsecundario"])); }
        }

        public partial class oemsecundarioDataTable : global::System.Data.DataTable {

            public oemsecundarioDataTable() {
                this.TableName = "oemsecundario";
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("marca", typeof(string));
            }

            public global::System.Data.DataColumn oemColumn {
                get { return this.Columns["oem"]; }
            }

            /// <summary>
            /// Reads Rows.Count, which still includes rows marked Deleted until AcceptChanges runs.
            /// A table of 3 rows still reports 3 after one Delete().
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new oemsecundarioRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(oemsecundarioRow);
            }
        }

        public partial class oemsecundarioRow : global::System.Data.DataRow {

            private oemsecundarioDataTable tableoemsecundario;

            internal oemsecundarioRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableoemsecundario = ((oemsecundarioDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException when the cell holds DBNull, because casting DBNull to
            /// string fails with InvalidCastException. A new row is in this state until oem is set.
            /// </summary>
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableoemsecundario.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'oemsecundario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableoemsecundario.oemColumn] = value;
                }
            }
        }
    }
}
