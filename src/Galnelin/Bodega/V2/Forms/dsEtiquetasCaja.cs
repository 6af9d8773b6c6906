// Typed DataSet dsEtiquetasCaja (its designer code is not in src/): the tables, columns and members used by frmImprimirEtiquetaEmpaqueTransferencia.
namespace Galnelin.Bodega.V2.Forms {

    public partial class dsEtiquetasCaja : global::System.Data.DataSet {

        /// <summary>
        /// The constructor adds the only table, so the etiquetas property can find it by its name
        /// "etiquetas".
        /// </summary>
        public dsEtiquetasCaja() {
            this.DataSetName = "dsEtiquetasCaja";
            this.Tables.Add(new etiquetasDataTable());
        }

        public etiquetasDataTable etiquetas {
            get { return ((etiquetasDataTable)(this.Tables["etiquetas"])); }
        }

        public partial class etiquetasDataTable : global::System.Data.DataTable {

            public etiquetasDataTable() {
                this.TableName = "etiquetas";
                // Columns are added untyped-row style by name and type; new rows have DBNull in
                // every column until set.
                this.Columns.Add("cajaid", typeof(int));
                this.Columns.Add("orden_numerico_caja", typeof(int));
                this.Columns.Add("transferencia", typeof(string));
                this.Columns.Add("seleccionar", typeof(bool));
                this.Columns.Add("eliminar", typeof(string));
            }

            /// <summary>
            /// This override makes NewRow and filled rows etiquetasRow instances, and GetRowType
            /// below must name the same type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new etiquetasRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(etiquetasRow);
            }
        }

        public partial class etiquetasRow : global::System.Data.DataRow {

            /// <summary>
            /// Holds the row's owning table, cast once when the row is built.
            /// </summary>
            private etiquetasDataTable tableetiquetas;

            internal etiquetasRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableetiquetas = ((etiquetasDataTable)(this.Table));
            }
        }
    }
}
