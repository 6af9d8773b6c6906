// Typed DataSet dsDataPedidosLocales (its designer code is not in src/): the tables, columns and members used by cCarritoParaPedidosLocales and cConsultaProducto.
namespace Galnelin.Bodega.V2.Busqueda.Componentes {

    public partial class dsDataPedidosLocales : global::System.Data.DataSet {

        public dsDataPedidosLocales() {
            this.DataSetName = "dsDataPedidosLocales";
            // The table is added under the name PedidoLocal, the key that the typed property uses
            // to find it.
            this.Tables.Add(new PedidoLocalDataTable());
        }

        public PedidoLocalDataTable PedidoLocal {
            get { return ((PedidoLocalDataTable)(this.Tables["PedidoLocal"])); }
        }

        public partial class PedidoLocalDataTable : global::System.Data.DataTable {

            public PedidoLocalDataTable() {
                this.TableName = "PedidoLocal";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                // Setting the primary key makes codigoproducto unique and non-null, which
                // Rows.Find requires. The default comparison ignores case, so adding 'abc' after
                // 'ABC' throws a ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["codigoproducto"] };
            }

            public global::System.Data.DataColumn codigoproductoColumn {
                get { return this.Columns["codigoproducto"]; }
            }

            public PedidoLocalRow FindBycodigoproducto(string codigoproducto) {
                // Looks the code up through the primary-key index; when no row matches, Find
                // returns null and the cast passes that null on to the caller.
                return ((PedidoLocalRow)(this.Rows.Find(new object[] { codigoproducto })));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidoLocalRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PedidoLocalRow);
            }
        }

        public partial class PedidoLocalRow : global::System.Data.DataRow {

            private PedidoLocalDataTable tablePedidoLocal;

            internal PedidoLocalRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePedidoLocal = ((PedidoLocalDataTable)(this.Table));
            }

            public string codigoproducto {
                get {
                    try {
                        // The cast fails when the cell holds DBNull, which can happen on a row
                        // from NewRow before its code is set; that failure is rethrown as a
                        // StrongTypingException with the original exception as its inner
                        // exception.
                        return ((string)(this[this.tablePedidoLocal.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'PedidoLocal\' es DBNull.", e);
                    }
                }
                set {
                    // Changes the key: on a row already in the table, assigning a code that
                    // another row holds throws a ConstraintException.
                    this[this.tablePedidoLocal.codigoproductoColumn] = value;
                }
            }
        }
    }
}
