// Typed DataSet dsTomaInventario (designer class missing from src): the lines of a stock count (public.tomainventariodetalle) in frmMantenimientoTomaInventario.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsTomaInventario : global::System.Data.DataSet {
        
        private TomaInventarioDetalleDataTable tableTomaInventarioDetalle;
        
        public dsTomaInventario() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public TomaInventarioDetalleDataTable TomaInventarioDetalle {
            get {
                return this.tableTomaInventarioDetalle;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsTomaInventario cln = ((dsTomaInventario)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableTomaInventarioDetalle = ((TomaInventarioDetalleDataTable)(base.Tables["TomaInventarioDetalle"]));
            if ((this.tableTomaInventarioDetalle != null)) {
                this.tableTomaInventarioDetalle.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsTomaInventario";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTomaInventarioDetalle = new TomaInventarioDetalleDataTable();
            base.Tables.Add(this.tableTomaInventarioDetalle);
        }
        
        public partial class TomaInventarioDetalleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerotomainventario;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columncantidad_rechequeo;
            
            private global::System.Data.DataColumn columninventario_rechequeo;
            
            public TomaInventarioDetalleDataTable() {
                this.TableName = "TomaInventarioDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerotomainventarioColumn {
                get {
                    return this.columnnumerotomainventario;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn cantidad_rechequeoColumn {
                get {
                    return this.columncantidad_rechequeo;
                }
            }
            
            public global::System.Data.DataColumn inventario_rechequeoColumn {
                get {
                    return this.columninventario_rechequeo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                TomaInventarioDetalleDataTable cln = ((TomaInventarioDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TomaInventarioDetalleDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerotomainventario = base.Columns["numerotomainventario"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columninventario = base.Columns["inventario"];
                this.columncantidad = base.Columns["cantidad"];
                this.columncantidad_rechequeo = base.Columns["cantidad_rechequeo"];
                this.columninventario_rechequeo = base.Columns["inventario_rechequeo"];
            }
            
            private void InitClass() {
                this.columnnumerotomainventario = new global::System.Data.DataColumn("numerotomainventario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerotomainventario);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columninventario = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columncantidad_rechequeo = new global::System.Data.DataColumn("cantidad_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_rechequeo);
                this.columninventario_rechequeo = new global::System.Data.DataColumn("inventario_rechequeo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario_rechequeo);
            }
        }
    }
}
