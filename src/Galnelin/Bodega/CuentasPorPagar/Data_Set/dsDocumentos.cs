// Typed DataSet dsDocumentos (designer class missing from src): overdue purchases grouped by due period and supplier kind (frmFacturasVencidas, filled from public.sp_devuelve_compras_vencidas).
namespace Galnelin.Bodega.CuentasPorPagar.Data_Set {
    
    
    public partial class dsDocumentos : global::System.Data.DataSet {
        
        private tipodocumentosDataTable tabletipodocumentos;
        
        private tipoproveedoresDataTable tabletipoproveedores;
        
        private comprasDataTable tablecompras;
        
        public dsDocumentos() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tipodocumentosDataTable tipodocumentos {
            get {
                return this.tabletipodocumentos;
            }
        }
        
        public tipoproveedoresDataTable tipoproveedores {
            get {
                return this.tabletipoproveedores;
            }
        }
        
        public comprasDataTable compras {
            get {
                return this.tablecompras;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsDocumentos cln = ((dsDocumentos)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tabletipodocumentos = ((tipodocumentosDataTable)(base.Tables["tipodocumentos"]));
            if ((this.tabletipodocumentos != null)) {
                this.tabletipodocumentos.InitVars();
            }
            this.tabletipoproveedores = ((tipoproveedoresDataTable)(base.Tables["tipoproveedores"]));
            if ((this.tabletipoproveedores != null)) {
                this.tabletipoproveedores.InitVars();
            }
            this.tablecompras = ((comprasDataTable)(base.Tables["compras"]));
            if ((this.tablecompras != null)) {
                this.tablecompras.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsDocumentos";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletipodocumentos = new tipodocumentosDataTable();
            base.Tables.Add(this.tabletipodocumentos);
            this.tabletipoproveedores = new tipoproveedoresDataTable();
            base.Tables.Add(this.tabletipoproveedores);
            this.tablecompras = new comprasDataTable();
            base.Tables.Add(this.tablecompras);
            this.Relations.Add(new global::System.Data.DataRelation("tipodocumentostipoproveedores", new global::System.Data.DataColumn[] {
                        this.tabletipodocumentos.tipoColumn}, new global::System.Data.DataColumn[] {
                        this.tabletipoproveedores.tipoColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("tipoproveedorescompras", new global::System.Data.DataColumn[] {
                        this.tabletipoproveedores.tipoColumn, this.tabletipoproveedores.codigomonedaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompras.tipoColumn, this.tablecompras.codigomonedaColumn}, false));
        }
        
        public partial class tipodocumentosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public tipodocumentosDataTable() {
                this.TableName = "tipodocumentos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                tipodocumentosDataTable cln = ((tipodocumentosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipodocumentosDataTable();
            }
            
            internal void InitVars() {
                this.columntipo = base.Columns["tipo"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class tipoproveedoresDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columncodigomoneda;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public tipoproveedoresDataTable() {
                this.TableName = "tipoproveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn codigomonedaColumn {
                get {
                    return this.columncodigomoneda;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                tipoproveedoresDataTable cln = ((tipoproveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipoproveedoresDataTable();
            }
            
            internal void InitVars() {
                this.columntipo = base.Columns["tipo"];
                this.columncodigomoneda = base.Columns["codigomoneda"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columncodigomoneda = new global::System.Data.DataColumn("codigomoneda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigomoneda);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class comprasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columnfechaemision;
            
            private global::System.Data.DataColumn columncodigoproveedor;
            
            private global::System.Data.DataColumn columnnombreproveedor;
            
            private global::System.Data.DataColumn columnmonto;
            
            private global::System.Data.DataColumn columndiascredito;
            
            private global::System.Data.DataColumn columndiastranscurridos;
            
            private global::System.Data.DataColumn columnpagar;
            
            private global::System.Data.DataColumn columncodigobanco;
            
            private global::System.Data.DataColumn columnnombrebanco;
            
            private global::System.Data.DataColumn columnfechavencimiento;
            
            private global::System.Data.DataColumn columncodigomoneda;
            
            public comprasDataTable() {
                this.TableName = "compras";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            public global::System.Data.DataColumn fechaemisionColumn {
                get {
                    return this.columnfechaemision;
                }
            }
            
            public global::System.Data.DataColumn codigoproveedorColumn {
                get {
                    return this.columncodigoproveedor;
                }
            }
            
            public global::System.Data.DataColumn nombreproveedorColumn {
                get {
                    return this.columnnombreproveedor;
                }
            }
            
            public global::System.Data.DataColumn montoColumn {
                get {
                    return this.columnmonto;
                }
            }
            
            public global::System.Data.DataColumn diascreditoColumn {
                get {
                    return this.columndiascredito;
                }
            }
            
            public global::System.Data.DataColumn diastranscurridosColumn {
                get {
                    return this.columndiastranscurridos;
                }
            }
            
            public global::System.Data.DataColumn pagarColumn {
                get {
                    return this.columnpagar;
                }
            }
            
            public global::System.Data.DataColumn codigobancoColumn {
                get {
                    return this.columncodigobanco;
                }
            }
            
            public global::System.Data.DataColumn nombrebancoColumn {
                get {
                    return this.columnnombrebanco;
                }
            }
            
            public global::System.Data.DataColumn fechavencimientoColumn {
                get {
                    return this.columnfechavencimiento;
                }
            }
            
            public global::System.Data.DataColumn codigomonedaColumn {
                get {
                    return this.columncodigomoneda;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                comprasDataTable cln = ((comprasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new comprasDataTable();
            }
            
            internal void InitVars() {
                this.columntipo = base.Columns["tipo"];
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columnfechaemision = base.Columns["fechaemision"];
                this.columncodigoproveedor = base.Columns["codigoproveedor"];
                this.columnnombreproveedor = base.Columns["nombreproveedor"];
                this.columnmonto = base.Columns["monto"];
                this.columndiascredito = base.Columns["diascredito"];
                this.columndiastranscurridos = base.Columns["diastranscurridos"];
                this.columnpagar = base.Columns["pagar"];
                this.columncodigobanco = base.Columns["codigobanco"];
                this.columnnombrebanco = base.Columns["nombrebanco"];
                this.columnfechavencimiento = base.Columns["fechavencimiento"];
                this.columncodigomoneda = base.Columns["codigomoneda"];
            }
            
            private void InitClass() {
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columnfechaemision = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaemision);
                this.columncodigoproveedor = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproveedor);
                this.columnnombreproveedor = new global::System.Data.DataColumn("nombreproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombreproveedor);
                this.columnmonto = new global::System.Data.DataColumn("monto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonto);
                this.columndiascredito = new global::System.Data.DataColumn("diascredito", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiascredito);
                this.columndiastranscurridos = new global::System.Data.DataColumn("diastranscurridos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiastranscurridos);
                this.columnpagar = new global::System.Data.DataColumn("pagar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpagar);
                this.columncodigobanco = new global::System.Data.DataColumn("codigobanco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigobanco);
                this.columnnombrebanco = new global::System.Data.DataColumn("nombrebanco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrebanco);
                this.columnfechavencimiento = new global::System.Data.DataColumn("fechavencimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechavencimiento);
                this.columncodigomoneda = new global::System.Data.DataColumn("codigomoneda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigomoneda);
            }
        }
    }
}
