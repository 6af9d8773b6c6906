// Typed DataSet dsEntregasOTNuevo (designer class missing from src): invoices, loyalty redemptions and work-order lines of a vehicle being handed over (frmEntregarVehiculoOT).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsEntregasOTNuevo : global::System.Data.DataSet {
        
        private facturasDataTable tablefacturas;
        
        private canjesDataTable tablecanjes;
        
        private ordentrabajodetalleDataTable tableordentrabajodetalle;
        
        public dsEntregasOTNuevo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public facturasDataTable facturas {
            get {
                return this.tablefacturas;
            }
        }
        
        public canjesDataTable canjes {
            get {
                return this.tablecanjes;
            }
        }
        
        public ordentrabajodetalleDataTable ordentrabajodetalle {
            get {
                return this.tableordentrabajodetalle;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEntregasOTNuevo cln = ((dsEntregasOTNuevo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablefacturas = ((facturasDataTable)(base.Tables["facturas"]));
            if ((this.tablefacturas != null)) {
                this.tablefacturas.InitVars();
            }
            this.tablecanjes = ((canjesDataTable)(base.Tables["canjes"]));
            if ((this.tablecanjes != null)) {
                this.tablecanjes.InitVars();
            }
            this.tableordentrabajodetalle = ((ordentrabajodetalleDataTable)(base.Tables["ordentrabajodetalle"]));
            if ((this.tableordentrabajodetalle != null)) {
                this.tableordentrabajodetalle.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEntregasOTNuevo";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefacturas = new facturasDataTable();
            base.Tables.Add(this.tablefacturas);
            this.tablecanjes = new canjesDataTable();
            base.Tables.Add(this.tablecanjes);
            this.tableordentrabajodetalle = new ordentrabajodetalleDataTable();
            base.Tables.Add(this.tableordentrabajodetalle);
        }
        
        public partial class facturasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerofactura;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnnombrecliente;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnfechaemision;
            
            private global::System.Data.DataColumn columnpendiente;
            
            public facturasDataTable() {
                this.TableName = "facturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerofacturaColumn {
                get {
                    return this.columnnumerofactura;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn nombreclienteColumn {
                get {
                    return this.columnnombrecliente;
                }
            }
            
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            public global::System.Data.DataColumn fechaemisionColumn {
                get {
                    return this.columnfechaemision;
                }
            }
            
            public global::System.Data.DataColumn pendienteColumn {
                get {
                    return this.columnpendiente;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                facturasDataTable cln = ((facturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new facturasDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerofactura = base.Columns["numerofactura"];
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnnombrecliente = base.Columns["nombrecliente"];
                this.columntotal = base.Columns["total"];
                this.columnfechaemision = base.Columns["fechaemision"];
                this.columnpendiente = base.Columns["pendiente"];
            }
            
            private void InitClass() {
                this.columnnumerofactura = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerofactura);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnnombrecliente = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrecliente);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                this.columnfechaemision = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaemision);
                this.columnpendiente = new global::System.Data.DataColumn("pendiente", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpendiente);
            }
        }
        
        public partial class canjesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncanjeid;
            
            private global::System.Data.DataColumn columnnombrecliente;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnfecha;
            
            public canjesDataTable() {
                this.TableName = "canjes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn canjeidColumn {
                get {
                    return this.columncanjeid;
                }
            }
            
            public global::System.Data.DataColumn nombreclienteColumn {
                get {
                    return this.columnnombrecliente;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                canjesDataTable cln = ((canjesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new canjesDataTable();
            }
            
            internal void InitVars() {
                this.columncanjeid = base.Columns["canjeid"];
                this.columnnombrecliente = base.Columns["nombrecliente"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnfecha = base.Columns["fecha"];
            }
            
            private void InitClass() {
                this.columncanjeid = new global::System.Data.DataColumn("canjeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncanjeid);
                this.columnnombrecliente = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrecliente);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
            }
        }
        
        public partial class ordentrabajodetalleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnordentrabajodetalleid;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidadordentrabajo;
            
            private global::System.Data.DataColumn columncantidadentregada;
            
            private global::System.Data.DataColumn columnfacturado;
            
            private global::System.Data.DataColumn columnnumerofactura;
            
            private global::System.Data.DataColumn columncanjeid;
            
            public ordentrabajodetalleDataTable() {
                this.TableName = "ordentrabajodetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn {
                get {
                    return this.columnordentrabajodetalleid;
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
            
            public global::System.Data.DataColumn cantidadordentrabajoColumn {
                get {
                    return this.columncantidadordentrabajo;
                }
            }
            
            public global::System.Data.DataColumn cantidadentregadaColumn {
                get {
                    return this.columncantidadentregada;
                }
            }
            
            public global::System.Data.DataColumn facturadoColumn {
                get {
                    return this.columnfacturado;
                }
            }
            
            public global::System.Data.DataColumn numerofacturaColumn {
                get {
                    return this.columnnumerofactura;
                }
            }
            
            public global::System.Data.DataColumn canjeidColumn {
                get {
                    return this.columncanjeid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                ordentrabajodetalleDataTable cln = ((ordentrabajodetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ordentrabajodetalleDataTable();
            }
            
            internal void InitVars() {
                this.columnordentrabajodetalleid = base.Columns["ordentrabajodetalleid"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidadordentrabajo = base.Columns["cantidadordentrabajo"];
                this.columncantidadentregada = base.Columns["cantidadentregada"];
                this.columnfacturado = base.Columns["facturado"];
                this.columnnumerofactura = base.Columns["numerofactura"];
                this.columncanjeid = base.Columns["canjeid"];
            }
            
            private void InitClass() {
                this.columnordentrabajodetalleid = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajodetalleid);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidadordentrabajo = new global::System.Data.DataColumn("cantidadordentrabajo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadordentrabajo);
                this.columncantidadentregada = new global::System.Data.DataColumn("cantidadentregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadentregada);
                this.columnfacturado = new global::System.Data.DataColumn("facturado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacturado);
                this.columnnumerofactura = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerofactura);
                this.columncanjeid = new global::System.Data.DataColumn("canjeid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncanjeid);
            }
        }
    }
}
