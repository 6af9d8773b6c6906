// Typed DataSet dsSucursales (designer class missing from src): branches with a selection check box (frmMantenimientoDescuentoEnOferta).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsSucursales : global::System.Data.DataSet {
        
        private sucursalesDataTable tablesucursales;
        
        public dsSucursales() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public sucursalesDataTable sucursales {
            get {
                return this.tablesucursales;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsSucursales cln = ((dsSucursales)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablesucursales = ((sucursalesDataTable)(base.Tables["sucursales"]));
            if ((this.tablesucursales != null)) {
                this.tablesucursales.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsSucursales";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablesucursales = new sucursalesDataTable();
            base.Tables.Add(this.tablesucursales);
        }
        
        public partial class sucursalesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnseleccionada;
            
            public sucursalesDataTable() {
                this.TableName = "sucursales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn seleccionadaColumn {
                get {
                    return this.columnseleccionada;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                sucursalesDataTable cln = ((sucursalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new sucursalesDataTable();
            }
            
            internal void InitVars() {
                this.columnsucursal = base.Columns["sucursal"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnseleccionada = base.Columns["seleccionada"];
            }
            
            private void InitClass() {
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnseleccionada = new global::System.Data.DataColumn("seleccionada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseleccionada);
            }
        }
    }
}
