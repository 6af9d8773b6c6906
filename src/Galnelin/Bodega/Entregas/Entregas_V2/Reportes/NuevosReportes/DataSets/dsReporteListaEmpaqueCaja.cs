// Typed DataSet dsReporteListaEmpaqueCaja (designer class missing from src): the products packed in a box, printed by rptListaEmpaqueCaja.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets {
    
    
    public partial class dsReporteListaEmpaqueCaja : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the "productos" table. InitVars re-reads it after cloning.
        /// </summary>
        private productosDataTable tableproductos;
        
        /// <summary>
        /// BeginInit/EndInit bracket InitClass so the schema is built as one initialization step.
        /// </summary>
        public dsReporteListaEmpaqueCaja() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public productosDataTable productos {
            get {
                return this.tableproductos;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema only. InitVars then points the cached field at the clone's
        /// own "productos" table, and the serialization mode is carried over by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsReporteListaEmpaqueCaja cln = ((dsReporteListaEmpaqueCaja)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks the table up by name, so the field becomes null if it is absent. When the table is
        /// found, its three column references are refreshed.
        /// </summary>
        internal void InitVars() {
            this.tableproductos = ((productosDataTable)(base.Tables["productos"]));
            if ((this.tableproductos != null)) {
                this.tableproductos.InitVars();
            }
        }
        
        /// <summary>
        /// With IncludeSchema, serializing the set writes the table and column definitions along
        /// with the data.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsReporteListaEmpaqueCaja";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproductos = new productosDataTable();
            base.Tables.Add(this.tableproductos);
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table does not override NewRowFromBuilder, so its rows are plain DataRow
            /// objects read through the column properties or column names.
            /// </summary>
            public productosDataTable() {
                this.TableName = "productos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigo_productoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            /// <summary>
            /// InitVars rebinds the three column properties to the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                productosDataTable cln = ((productosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone and Copy call this, so their results are productosDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new productosDataTable();
            }
            
            /// <summary>
            /// Each lookup is by name and gives null if that column is missing.
            /// </summary>
            internal void InitVars() {
                this.codigo_productoColumn = base.Columns["codigo_producto"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.cantidadColumn = base.Columns["cantidad"];
            }
            
            /// <summary>
            /// Columns are added in this order: code and description as strings, then cantidad as
            /// an int. None of them has a default or a constraint.
            /// </summary>
            private void InitClass() {
                this.codigo_productoColumn = new global::System.Data.DataColumn("codigo_producto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigo_productoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
            }
        }
    }
}
