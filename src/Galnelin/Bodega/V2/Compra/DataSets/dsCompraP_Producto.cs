// Typed DataSet dsCompraP_Producto (its designer code is not in src/): the tables, columns and members used by cCompra_Detalle, cCompra_DetallePVDT, cPedido_Detalle, frmCompraP and the purchase screens.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsCompraP_Producto : global::System.Data.DataSet {

        /// <summary>
        /// Holds one producto table of codigoproducto and oem text. Only codigoproducto has a typed
        /// row property, built on codigoproductoColumn; oem is read by column name. Both overrides
        /// make every row of the table a productoRow, so rows in Rows or returned by Select can be
        /// cast to it.
        /// </summary>
        public dsCompraP_Producto() {
            this.DataSetName = "dsCompraP_Producto";
            this.Tables.Add(new productoDataTable());
        }

        public productoDataTable producto {
            get { return ((productoDataTable)(this.Tables["producto"])); }
        }

        public partial class productoDataTable : global::System.Data.DataTable {

            public productoDataTable() {
                this.TableName = "producto";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
            }

            /// <summary>
            /// Looks the column up by name on every call. If "codigoproducto" is renamed in the
            /// constructor but not here, this returns null and the row property fails.
            /// </summary>
            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new productoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(productoRow);
            }
        }

        public partial class productoRow : global::System.Data.DataRow {

            private productoDataTable tableproducto;

            internal productoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableproducto = ((productoDataTable)(this.Table));
            }

            /// <summary>
            /// There is no IscodigoproductoNull. A caller checks row.IsNull("codigoproducto")
            /// before reading, or handles the StrongTypingException this getter throws on DBNull.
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
        }
    }
}
