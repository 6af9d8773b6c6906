// Typed DataSet dsReporteListaEmpaqueCaja (designer class missing from src): the products packed in a box, printed by rptListaEmpaqueCaja.
namespace Galnelin.Bodega.Entregas.Entregas_V2.Reportes.NuevosReportes.DataSets {
    
    
    public partial class dsReporteListaEmpaqueCaja : global::System.Data.DataSet {
        
        private productosDataTable tableproductos;
        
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
        
        public override global::System.Data.DataSet Clone() {
            dsReporteListaEmpaqueCaja cln = ((dsReporteListaEmpaqueCaja)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableproductos = ((productosDataTable)(base.Tables["productos"]));
            if ((this.tableproductos != null)) {
                this.tableproductos.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsReporteListaEmpaqueCaja";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproductos = new productosDataTable();
            base.Tables.Add(this.tableproductos);
        }
        
        public partial class productosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigo_producto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            public productosDataTable() {
                this.TableName = "productos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigo_productoColumn {
                get {
                    return this.columncodigo_producto;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                productosDataTable cln = ((productosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new productosDataTable();
            }
            
            internal void InitVars() {
                this.columncodigo_producto = base.Columns["codigo_producto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columncodigo_producto = new global::System.Data.DataColumn("codigo_producto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_producto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
        }
    }
}
