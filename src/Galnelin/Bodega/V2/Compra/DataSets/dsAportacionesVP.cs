// Typed DataSet dsAportacionesVP (its designer code is not in src/): the tables, columns and members used by cConsultaEstadisticasAportacionesVentaPerdida.
namespace Galnelin.Bodega.V2.Compra.DataSets {

    public partial class dsAportacionesVP : global::System.Data.DataSet {

        /// <summary>
        /// Builds a DataSet holding one table of per-branch counts. The constructor names the set
        /// and adds an empty EstadisticaPorSucursal table. The typed property fetches that table
        /// back by name. The table's two overrides make every row it creates an
        /// EstadisticaPorSucursalRow. No primary key is declared, so several rows for the same
        /// sucursal can sit side by side.
        /// </summary>
        public dsAportacionesVP() {
            this.DataSetName = "dsAportacionesVP";
            this.Tables.Add(new EstadisticaPorSucursalDataTable());
        }

        /// <summary>
        /// Looks the table up by name on each call and casts it. If the table was removed or
        /// renamed, Tables returns null and so does this property.
        /// </summary>
        public EstadisticaPorSucursalDataTable EstadisticaPorSucursal {
            get { return ((EstadisticaPorSucursalDataTable)(this.Tables["EstadisticaPorSucursal"])); }
        }

        public partial class EstadisticaPorSucursalDataTable : global::System.Data.DataTable {

            public EstadisticaPorSucursalDataTable() {
                this.TableName = "EstadisticaPorSucursal";
                // Six int columns follow the sucursal text column. None has a default value, so a
                // row made by NewRow holds DBNull in each until it is filled.
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("aportaciones_3_meses", typeof(int));
                this.Columns.Add("aportaciones_1_anio", typeof(int));
                this.Columns.Add("ventas_perdidas_3_meses", typeof(int));
                this.Columns.Add("ventas_perdidas_1_anio", typeof(int));
                this.Columns.Add("aportaciones_total", typeof(int));
                this.Columns.Add("ventas_perdidas_total", typeof(int));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstadisticaPorSucursalRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EstadisticaPorSucursalRow);
            }
        }

        public partial class EstadisticaPorSucursalRow : global::System.Data.DataRow {

            private EstadisticaPorSucursalDataTable tableEstadisticaPorSucursal;

            internal EstadisticaPorSucursalRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableEstadisticaPorSucursal = ((EstadisticaPorSucursalDataTable)(this.Table));
            }
        }
    }
}
