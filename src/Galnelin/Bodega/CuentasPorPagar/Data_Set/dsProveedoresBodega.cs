// Typed DataSet dsProveedoresBodega (designer class missing from src): suppliers and their accounting lines (debe/haber) in frmIngresoAuxiliarCompras1.
namespace Galnelin.Bodega.CuentasPorPagar.Data_Set {
    
    
    public partial class dsProveedoresBodega : global::System.Data.DataSet {
        
        private ProveedoresDataTable tableProveedores;
        
        private detallegridDataTable tabledetallegrid;
        
        public dsProveedoresBodega() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ProveedoresDataTable Proveedores {
            get {
                return this.tableProveedores;
            }
        }
        
        public detallegridDataTable detallegrid {
            get {
                return this.tabledetallegrid;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsProveedoresBodega cln = ((dsProveedoresBodega)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableProveedores = ((ProveedoresDataTable)(base.Tables["Proveedores"]));
            if ((this.tableProveedores != null)) {
                this.tableProveedores.InitVars();
            }
            this.tabledetallegrid = ((detallegridDataTable)(base.Tables["detallegrid"]));
            if ((this.tabledetallegrid != null)) {
                this.tabledetallegrid.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsProveedoresBodega";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProveedores = new ProveedoresDataTable();
            base.Tables.Add(this.tableProveedores);
            this.tabledetallegrid = new detallegridDataTable();
            base.Tables.Add(this.tabledetallegrid);
            this.Relations.Add(new global::System.Data.DataRelation("Proveedoresdetallegrid", new global::System.Data.DataColumn[] {
                        this.tableProveedores.codigoproveedorColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetallegrid.codigoproveedorColumn}, false));
        }
        
        public partial class ProveedoresDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproveedor;
            
            private global::System.Data.DataColumn columnnombre;
            
            public ProveedoresDataTable() {
                this.TableName = "Proveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproveedorColumn {
                get {
                    return this.columncodigoproveedor;
                }
            }
            
            public global::System.Data.DataColumn nombreColumn {
                get {
                    return this.columnnombre;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                ProveedoresDataTable cln = ((ProveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProveedoresDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproveedor = base.Columns["codigoproveedor"];
                this.columnnombre = base.Columns["nombre"];
            }
            
            private void InitClass() {
                this.columncodigoproveedor = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproveedor);
                this.columnnombre = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre);
            }
        }
        
        public partial class detallegridDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigoproveedor;
            
            private global::System.Data.DataColumn columncodigocuenta;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columndebe;
            
            private global::System.Data.DataColumn columnhaber;
            
            public detallegridDataTable() {
                this.TableName = "detallegrid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigoproveedorColumn {
                get {
                    return this.columncodigoproveedor;
                }
            }
            
            public global::System.Data.DataColumn codigocuentaColumn {
                get {
                    return this.columncodigocuenta;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn debeColumn {
                get {
                    return this.columndebe;
                }
            }
            
            public global::System.Data.DataColumn haberColumn {
                get {
                    return this.columnhaber;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                detallegridDataTable cln = ((detallegridDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new detallegridDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproveedor = base.Columns["codigoproveedor"];
                this.columncodigocuenta = base.Columns["codigocuenta"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columndebe = base.Columns["debe"];
                this.columnhaber = base.Columns["haber"];
            }
            
            private void InitClass() {
                this.columncodigoproveedor = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproveedor);
                this.columncodigocuenta = new global::System.Data.DataColumn("codigocuenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocuenta);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columndebe = new global::System.Data.DataColumn("debe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndebe);
                this.columnhaber = new global::System.Data.DataColumn("haber", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhaber);
            }
        }
    }
}
