// Typed DataSet dsVehiculosTiposSuspencion (its designer code is not in src/): the tables, columns and members used by frmAportacionManual and frmBusquedaPorCatalogo.
namespace Galnelin.Bodega.V2.Busqueda.Catalogo.Datasets {

    public partial class dsVehiculosTiposSuspencion : global::System.Data.DataSet {

        public dsVehiculosTiposSuspencion() {
            this.DataSetName = "dsVehiculosTiposSuspencion";
            // The tipo_suspencion property looks the table up by this name. The table and one of
            // its columns both use the name tipo_suspencion without conflict, because Tables and
            // Columns are separate collections.
            this.Tables.Add(new tipo_suspencionDataTable());
        }

        public tipo_suspencionDataTable tipo_suspencion {
            get { return ((tipo_suspencionDataTable)(this.Tables["tipo_suspencion"])); }
        }

        public partial class tipo_suspencionDataTable : global::System.Data.DataTable {

            public tipo_suspencionDataTable() {
                this.TableName = "tipo_suspencion";
                // Both ids are int columns with no key or unique constraint, so an id can repeat,
                // and no relation in this DataSet ties modelomotorid to another table.
                this.Columns.Add("tipo_suspencion_id", typeof(int));
                this.Columns.Add("modelomotorid", typeof(int));
                this.Columns.Add("tipo_suspencion", typeof(string));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Makes NewRow and Fill produce tipo_suspencionRow, the class GetRowType also
                // reports.
                return new tipo_suspencionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tipo_suspencionRow);
            }
        }

        public partial class tipo_suspencionRow : global::System.Data.DataRow {

            private tipo_suspencionDataTable tabletipo_suspencion;

            internal tipo_suspencionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Holds the owning table already cast to its typed class.
                this.tabletipo_suspencion = ((tipo_suspencionDataTable)(this.Table));
            }
        }
    }
}
