// Typed DataSet dsVerificadorDePedido (its designer code is not in src/): the tables, columns and members used by frmVerificadorPedidosCompras.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsVerificadorDePedido : global::System.Data.DataSet {

        /// <summary>
        /// Names the DataSet and adds its only table, detalle_pedido, before any caller can reach
        /// the property below.
        /// </summary>
        public dsVerificadorDePedido() {
            this.DataSetName = "dsVerificadorDePedido";
            this.Tables.Add(new detalle_pedidoDataTable());
        }

        /// <summary>
        /// Finds the table by name and casts it. The result is null if the table was removed.
        /// </summary>
        public detalle_pedidoDataTable detalle_pedido {
            get { return ((detalle_pedidoDataTable)(this.Tables["detalle_pedido"])); }
        }

        public partial class detalle_pedidoDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Fourteen columns, with no primary key and no DefaultValue. detalleid is a plain int,
            /// not auto-incrementing, so its values come from whoever fills the table. The three
            /// bool columns (analizado, seleccionar, es_reemplazo) hold DBNull on a new row, not
            /// false, until they are set. porcentaje_diferencia and utilidad_adicional are decimal;
            /// nothing here computes them from cant_pedido or cant_sistema.
            /// </summary>
            public detalle_pedidoDataTable() {
                this.TableName = "detalle_pedido";
                this.Columns.Add("detalleid", typeof(int));
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("cant_pedido", typeof(int));
                this.Columns.Add("cant_sistema", typeof(int));
                this.Columns.Add("tipo_sugerido", typeof(string));
                this.Columns.Add("porcentaje_diferencia", typeof(decimal));
                this.Columns.Add("clasificacion_r", typeof(string));
                this.Columns.Add("analizado", typeof(bool));
                this.Columns.Add("seleccionar", typeof(bool));
                this.Columns.Add("es_reemplazo", typeof(bool));
                this.Columns.Add("utilidad_adicional", typeof(decimal));
            }

            /// <summary>
            /// Called for every row the table creates, so each row is a detalle_pedidoRow. It must
            /// agree with GetRowType.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new detalle_pedidoRow(builder);
            }

            /// <summary>
            /// Must report the class NewRowFromBuilder returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(detalle_pedidoRow);
            }
        }

        public partial class detalle_pedidoRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, cached in the constructor.
            /// </summary>
            private detalle_pedidoDataTable tabledetalle_pedido;

            /// <summary>
            /// Internal: rows are built only through the table's NewRowFromBuilder.
            /// </summary>
            internal detalle_pedidoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledetalle_pedido = ((detalle_pedidoDataTable)(this.Table));
            }
        }
    }
}
