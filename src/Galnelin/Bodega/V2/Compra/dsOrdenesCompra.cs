// Typed DataSet dsOrdenesCompra (its designer code is not in src/): the tables, columns and members used by frmOrdenCompraProForma.
namespace Galnelin.Bodega.V2.Compra {

    public partial class dsOrdenesCompra : global::System.Data.DataSet {

        /// <summary>
        /// Adds the two tables. No relation joins them, so a detail row is not tied to a branch row
        /// here.
        /// </summary>
        public dsOrdenesCompra() {
            this.DataSetName = "dsOrdenesCompra";
            this.Tables.Add(new detalleordencomprasoloDataTable());
            this.Tables.Add(new dtsucursalesDataTable());
        }

        /// <summary>
        /// Finds the table by name and casts it. The result is null if it is missing.
        /// </summary>
        public detalleordencomprasoloDataTable detalleordencomprasolo {
            get { return ((detalleordencomprasoloDataTable)(this.Tables["detalleordencomprasolo"])); }
        }

        /// <summary>
        /// Same lookup, for the branch list.
        /// </summary>
        public dtsucursalesDataTable dtsucursales {
            get { return ((dtsucursalesDataTable)(this.Tables["dtsucursales"])); }
        }

        public partial class detalleordencomprasoloDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Eleven columns with no key. subtotal, impuesto and porcentajediferenciacosto are
            /// plain stored columns with no Expression, so nothing in this table derives them from
            /// cantidad, preciounitario, descuento or the cost columns. Whoever fills a row must
            /// set them, or they stay DBNull. costoactualcompra and costodolares are also stored as
            /// given. Changing cantidad on a row does not update subtotal by itself.
            /// </summary>
            public detalleordencomprasoloDataTable() {
                this.TableName = "detalleordencomprasolo";
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("oem", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("preciounitario", typeof(decimal));
                this.Columns.Add("descuento", typeof(decimal));
                this.Columns.Add("subtotal", typeof(decimal));
                this.Columns.Add("impuesto", typeof(decimal));
                this.Columns.Add("costoactualcompra", typeof(decimal));
                this.Columns.Add("costodolares", typeof(decimal));
                this.Columns.Add("porcentajediferenciacosto", typeof(decimal));
            }

            /// <summary>
            /// Called for every row the table creates, so each detail row is a
            /// detalleordencomprasoloRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new detalleordencomprasoloRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder returns.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(detalleordencomprasoloRow);
            }
        }

        public partial class detalleordencomprasoloRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, cached once per row.
            /// </summary>
            private detalleordencomprasoloDataTable tabledetalleordencomprasolo;

            /// <summary>
            /// Internal: only the table's NewRowFromBuilder builds these rows.
            /// </summary>
            internal detalleordencomprasoloRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledetalleordencomprasolo = ((detalleordencomprasoloDataTable)(this.Table));
            }
        }

        public partial class dtsucursalesDataTable : global::System.Data.DataTable {

            /// <summary>
            /// Two string columns, a branch code and its text, with no key. A repeated sucursal is
            /// accepted.
            /// </summary>
            public dtsucursalesDataTable() {
                this.TableName = "dtsucursales";
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
            }

            /// <summary>
            /// Each row of the branch table is a dtsucursalesRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsucursalesRow(builder);
            }

            /// <summary>
            /// Kept in step with NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(dtsucursalesRow);
            }
        }

        public partial class dtsucursalesRow : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed owning table.
            /// </summary>
            private dtsucursalesDataTable tabledtsucursales;

            /// <summary>
            /// Built only through the table's NewRowFromBuilder.
            /// </summary>
            internal dtsucursalesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabledtsucursales = ((dtsucursalesDataTable)(this.Table));
            }
        }
    }
}
