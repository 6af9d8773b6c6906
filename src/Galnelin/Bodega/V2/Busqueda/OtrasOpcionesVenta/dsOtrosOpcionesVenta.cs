// Typed DataSet dsOtrosOpcionesVenta (its designer code is not in src/): the tables, columns and members used by cOtrosProductosEquivalentesParaVenta.
namespace Galnelin.Bodega.V2.Busqueda.OtrasOpcionesVenta {

    public partial class dsOtrosOpcionesVenta : global::System.Data.DataSet {

        public dsOtrosOpcionesVenta() {
            this.DataSetName = "dsOtrosOpcionesVenta";
            // Registers the table under the name the DetalleProductos property looks up; without
            // it the property would return null.
            this.Tables.Add(new DetalleProductosDataTable());
        }

        public DetalleProductosDataTable DetalleProductos {
            // Found by the name set in the table's constructor, so the two names must stay equal.
            get { return ((DetalleProductosDataTable)(this.Tables["DetalleProductos"])); }
        }

        public partial class DetalleProductosDataTable : global::System.Data.DataTable {

            public DetalleProductosDataTable() {
                this.TableName = "DetalleProductos";
                // Nine columns in a fixed order: cantidad is int, imagen_marca holds raw image
                // bytes, precio is decimal and the rest are strings.
                this.Columns.Add("codigoproducto", typeof(string));
                this.Columns.Add("descripcion", typeof(string));
                this.Columns.Add("marca", typeof(string));
                this.Columns.Add("clasificacion_calidad", typeof(string));
                this.Columns.Add("color", typeof(string));
                this.Columns.Add("descripcion_calidad", typeof(string));
                this.Columns.Add("cantidad", typeof(int));
                this.Columns.Add("imagen_marca", typeof(byte[]));
                this.Columns.Add("precio", typeof(decimal));
            }

            /// <summary>
            /// Together with GetRowType, this makes new and loaded rows DetalleProductosRow
            /// instances, so they can be cast to that type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetalleProductosRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DetalleProductosRow);
            }
        }

        public partial class DetalleProductosRow : global::System.Data.DataRow {

            private DetalleProductosDataTable tableDetalleProductos;

            internal DetalleProductosRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                // Caches the owning table, already cast to DetalleProductosDataTable.
                this.tableDetalleProductos = ((DetalleProductosDataTable)(this.Table));
            }
        }
    }
}
