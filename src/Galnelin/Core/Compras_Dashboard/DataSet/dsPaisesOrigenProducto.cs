// Typed DataSet dsPaisesOrigenProducto (designer class missing from src): countries of origin with their tariff, for the tariff drop-down of frmMantenimientoPedidoAportaciones.
namespace Galnelin.Core.Compras_Dashboard.DataSet {
    
    
    public partial class dsPaisesOrigenProducto : global::System.Data.DataSet {
        
        private dtPaisesOrigenDataTable tabledtPaisesOrigen;
        
        public dsPaisesOrigenProducto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public dtPaisesOrigenDataTable dtPaisesOrigen {
            get {
                return this.tabledtPaisesOrigen;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsPaisesOrigenProducto cln = ((dsPaisesOrigenProducto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tabledtPaisesOrigen = ((dtPaisesOrigenDataTable)(base.Tables["dtPaisesOrigen"]));
            if ((this.tabledtPaisesOrigen != null)) {
                this.tabledtPaisesOrigen.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsPaisesOrigenProducto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtPaisesOrigen = new dtPaisesOrigenDataTable();
            base.Tables.Add(this.tabledtPaisesOrigen);
        }
        
        public partial class dtPaisesOrigenDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnorigenid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnnombre_corto;
            
            private global::System.Data.DataColumn columnimpuesto;
            
            public dtPaisesOrigenDataTable() {
                this.TableName = "dtPaisesOrigen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn origenidColumn {
                get {
                    return this.columnorigenid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn nombre_cortoColumn {
                get {
                    return this.columnnombre_corto;
                }
            }
            
            public global::System.Data.DataColumn impuestoColumn {
                get {
                    return this.columnimpuesto;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                dtPaisesOrigenDataTable cln = ((dtPaisesOrigenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtPaisesOrigenDataTable();
            }
            
            internal void InitVars() {
                this.columnorigenid = base.Columns["origenid"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnnombre_corto = base.Columns["nombre_corto"];
                this.columnimpuesto = base.Columns["impuesto"];
            }
            
            private void InitClass() {
                this.columnorigenid = new global::System.Data.DataColumn("origenid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigenid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnnombre_corto = new global::System.Data.DataColumn("nombre_corto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_corto);
                this.columnimpuesto = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimpuesto);
            }
        }
    }
}
