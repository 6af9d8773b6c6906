// Typed DataSet dsAportacionesVentaPerdida (its designer code is not in src/): the tables, columns and members used by frmAportacionPorVentaPerdida.
namespace Galnelin.Bodega.V2.Busqueda.Aportaciones_Manuales {

    public partial class dsAportacionesVentaPerdida : global::System.Data.DataSet {

        public dsAportacionesVentaPerdida() {
            this.DataSetName = "dsAportacionesVentaPerdida";
            // The two tables are independent: no DataRelation or constraint links them, and each
            // typed property below finds its table by the name set in that table's constructor.
            this.Tables.Add(new aportaciones_ventas_perdidasDataTable());
            this.Tables.Add(new vendedores_codigosDataTable());
        }

        public aportaciones_ventas_perdidasDataTable aportaciones_ventas_perdidas {
            get { return ((aportaciones_ventas_perdidasDataTable)(this.Tables["aportaciones_ventas_perdidas"])); }
        }

        public vendedores_codigosDataTable vendedores_codigos {
            get { return ((vendedores_codigosDataTable)(this.Tables["vendedores_codigos"])); }
        }

        public partial class aportaciones_ventas_perdidasDataTable : global::System.Data.DataTable {

            public aportaciones_ventas_perdidasDataTable() {
                this.TableName = "aportaciones_ventas_perdidas";
                // No primary key is set, so the same product code can appear on several rows and
                // Rows.Find cannot be used on this table.
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                // Assigned values are converted to int: the string '5' is stored as 5, while a
                // non-numeric string throws, and an unset cell holds DBNull.
                this.Columns.Add("cantidad", typeof(int));
                // The cell is DBNull until assigned, so readers need an IsNull check before
                // casting it to bool.
                this.Columns.Add("solicitar", typeof(bool));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRow and Fill use this, so every row in this table is an
                // aportaciones_ventas_perdidasRow; it must match the type GetRowType returns.
                return new aportaciones_ventas_perdidasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(aportaciones_ventas_perdidasRow);
            }
        }

        public partial class aportaciones_ventas_perdidasRow : global::System.Data.DataRow {

            private aportaciones_ventas_perdidasDataTable tableaportaciones_ventas_perdidas;

            internal aportaciones_ventas_perdidasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableaportaciones_ventas_perdidas = ((aportaciones_ventas_perdidasDataTable)(this.Table));
            }
        }

        public partial class vendedores_codigosDataTable : global::System.Data.DataTable {

            public vendedores_codigosDataTable() {
                this.TableName = "vendedores_codigos";
                // The table has a single string column with no key, so duplicate codes are kept as
                // separate rows.
                this.Columns.Add("codigo", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // As in the other table, this builder and GetRowType both name
                // vendedores_codigosRow.
                return new vendedores_codigosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(vendedores_codigosRow);
            }
        }

        public partial class vendedores_codigosRow : global::System.Data.DataRow {

            private vendedores_codigosDataTable tablevendedores_codigos;

            internal vendedores_codigosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // The owning table is cached, already cast to its typed class, when the row is
                // built.
                this.tablevendedores_codigos = ((vendedores_codigosDataTable)(this.Table));
            }
        }
    }
}
