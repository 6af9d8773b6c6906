// Typed DataSet dsFacturacion (designer class missing from src): the invoices of a work order and their lines (frmEntregaVehiculo).
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsFacturacion : global::System.Data.DataSet {
        
        private facturasDataTable tablefacturas;
        
        private facturasdetalleDataTable tablefacturasdetalle;
        
        public dsFacturacion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public facturasDataTable facturas {
            get {
                return this.tablefacturas;
            }
        }
        
        public facturasdetalleDataTable facturasdetalle {
            get {
                return this.tablefacturasdetalle;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsFacturacion cln = ((dsFacturacion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablefacturas = ((facturasDataTable)(base.Tables["facturas"]));
            if ((this.tablefacturas != null)) {
                this.tablefacturas.InitVars();
            }
            this.tablefacturasdetalle = ((facturasdetalleDataTable)(base.Tables["facturasdetalle"]));
            if ((this.tablefacturasdetalle != null)) {
                this.tablefacturasdetalle.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsFacturacion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefacturas = new facturasDataTable();
            base.Tables.Add(this.tablefacturas);
            this.tablefacturasdetalle = new facturasdetalleDataTable();
            base.Tables.Add(this.tablefacturasdetalle);
            this.Relations.Add(new global::System.Data.DataRelation("facturasfacturasdetalle", new global::System.Data.DataColumn[] {
                        this.tablefacturas.numerofacturaColumn, this.tablefacturas.sucursalColumn}, new global::System.Data.DataColumn[] {
                        this.tablefacturasdetalle.numerofacturaColumn, this.tablefacturasdetalle.sucursalColumn}, false));
        }
        
        public partial class facturasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerofactura;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columncodigocliente;
            
            private global::System.Data.DataColumn columncuentacredito;
            
            private global::System.Data.DataColumn columnnombrecliente;
            
            private global::System.Data.DataColumn columntipofactura;
            
            private global::System.Data.DataColumn columnnumeroordencompra;
            
            private global::System.Data.DataColumn columnnumeroordentrabajo;
            
            private global::System.Data.DataColumn columncarnetexoneracionimpuesto;
            
            private global::System.Data.DataColumn columnfechaemision;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnimpuesto;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnnumerocotizacion;
            
            private global::System.Data.DataColumn columnobservaciones;
            
            private global::System.Data.DataColumn columnnula;
            
            private global::System.Data.DataColumn columnatencion;
            
            private global::System.Data.DataColumn columnformapago;
            
            private global::System.Data.DataColumn columntelefono1;
            
            private global::System.Data.DataColumn columntelefono2;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columncelular;
            
            private global::System.Data.DataColumn columncorreolectronico;
            
            private global::System.Data.DataColumn columntipofacturacion;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columncorreoelectronico;
            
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
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn codigoclienteColumn {
                get {
                    return this.columncodigocliente;
                }
            }
            
            public global::System.Data.DataColumn cuentacreditoColumn {
                get {
                    return this.columncuentacredito;
                }
            }
            
            public global::System.Data.DataColumn nombreclienteColumn {
                get {
                    return this.columnnombrecliente;
                }
            }
            
            public global::System.Data.DataColumn tipofacturaColumn {
                get {
                    return this.columntipofactura;
                }
            }
            
            public global::System.Data.DataColumn numeroordencompraColumn {
                get {
                    return this.columnnumeroordencompra;
                }
            }
            
            public global::System.Data.DataColumn numeroordentrabajoColumn {
                get {
                    return this.columnnumeroordentrabajo;
                }
            }
            
            public global::System.Data.DataColumn carnetexoneracionimpuestoColumn {
                get {
                    return this.columncarnetexoneracionimpuesto;
                }
            }
            
            public global::System.Data.DataColumn fechaemisionColumn {
                get {
                    return this.columnfechaemision;
                }
            }
            
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn impuestoColumn {
                get {
                    return this.columnimpuesto;
                }
            }
            
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            public global::System.Data.DataColumn numerocotizacionColumn {
                get {
                    return this.columnnumerocotizacion;
                }
            }
            
            public global::System.Data.DataColumn observacionesColumn {
                get {
                    return this.columnobservaciones;
                }
            }
            
            public global::System.Data.DataColumn nulaColumn {
                get {
                    return this.columnnula;
                }
            }
            
            public global::System.Data.DataColumn atencionColumn {
                get {
                    return this.columnatencion;
                }
            }
            
            public global::System.Data.DataColumn formapagoColumn {
                get {
                    return this.columnformapago;
                }
            }
            
            public global::System.Data.DataColumn telefono1Column {
                get {
                    return this.columntelefono1;
                }
            }
            
            public global::System.Data.DataColumn telefono2Column {
                get {
                    return this.columntelefono2;
                }
            }
            
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            public global::System.Data.DataColumn celularColumn {
                get {
                    return this.columncelular;
                }
            }
            
            public global::System.Data.DataColumn correolectronicoColumn {
                get {
                    return this.columncorreolectronico;
                }
            }
            
            public global::System.Data.DataColumn tipofacturacionColumn {
                get {
                    return this.columntipofacturacion;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn correoelectronicoColumn {
                get {
                    return this.columncorreoelectronico;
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
                this.columnsucursal = base.Columns["sucursal"];
                this.columncodigocliente = base.Columns["codigocliente"];
                this.columncuentacredito = base.Columns["cuentacredito"];
                this.columnnombrecliente = base.Columns["nombrecliente"];
                this.columntipofactura = base.Columns["tipofactura"];
                this.columnnumeroordencompra = base.Columns["numeroordencompra"];
                this.columnnumeroordentrabajo = base.Columns["numeroordentrabajo"];
                this.columncarnetexoneracionimpuesto = base.Columns["carnetexoneracionimpuesto"];
                this.columnfechaemision = base.Columns["fechaemision"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columndescuento = base.Columns["descuento"];
                this.columnimpuesto = base.Columns["impuesto"];
                this.columntotal = base.Columns["total"];
                this.columnnumerocotizacion = base.Columns["numerocotizacion"];
                this.columnobservaciones = base.Columns["observaciones"];
                this.columnnula = base.Columns["nula"];
                this.columnatencion = base.Columns["atencion"];
                this.columnformapago = base.Columns["formapago"];
                this.columntelefono1 = base.Columns["telefono1"];
                this.columntelefono2 = base.Columns["telefono2"];
                this.columnfax = base.Columns["fax"];
                this.columncelular = base.Columns["celular"];
                this.columncorreolectronico = base.Columns["correolectronico"];
                this.columntipofacturacion = base.Columns["tipofacturacion"];
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columncorreoelectronico = base.Columns["correoelectronico"];
            }
            
            private void InitClass() {
                this.columnnumerofactura = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerofactura);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columncodigocliente = new global::System.Data.DataColumn("codigocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocliente);
                this.columncuentacredito = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncuentacredito);
                this.columnnombrecliente = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrecliente);
                this.columntipofactura = new global::System.Data.DataColumn("tipofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipofactura);
                this.columnnumeroordencompra = new global::System.Data.DataColumn("numeroordencompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumeroordencompra);
                this.columnnumeroordentrabajo = new global::System.Data.DataColumn("numeroordentrabajo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumeroordentrabajo);
                this.columncarnetexoneracionimpuesto = new global::System.Data.DataColumn("carnetexoneracionimpuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarnetexoneracionimpuesto);
                this.columnfechaemision = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaemision);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnimpuesto = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimpuesto);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                this.columnnumerocotizacion = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerocotizacion);
                this.columnobservaciones = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservaciones);
                this.columnnula = new global::System.Data.DataColumn("nula", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnula);
                this.columnatencion = new global::System.Data.DataColumn("atencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnatencion);
                this.columnformapago = new global::System.Data.DataColumn("formapago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformapago);
                this.columntelefono1 = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono1);
                this.columntelefono2 = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono2);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columncelular = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncelular);
                this.columncorreolectronico = new global::System.Data.DataColumn("correolectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorreolectronico);
                this.columntipofacturacion = new global::System.Data.DataColumn("tipofacturacion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipofacturacion);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columncorreoelectronico = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorreoelectronico);
            }
        }
        
        public partial class facturasdetalleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerotransaccion;
            
            private global::System.Data.DataColumn columnnumerofactura;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnprecioventa;
            
            private global::System.Data.DataColumn columncomisionvendedor;
            
            private global::System.Data.DataColumn columncomisionmecanico;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public facturasdetalleDataTable() {
                this.TableName = "facturasdetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerotransaccionColumn {
                get {
                    return this.columnnumerotransaccion;
                }
            }
            
            public global::System.Data.DataColumn numerofacturaColumn {
                get {
                    return this.columnnumerofactura;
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
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn precioventaColumn {
                get {
                    return this.columnprecioventa;
                }
            }
            
            public global::System.Data.DataColumn comisionvendedorColumn {
                get {
                    return this.columncomisionvendedor;
                }
            }
            
            public global::System.Data.DataColumn comisionmecanicoColumn {
                get {
                    return this.columncomisionmecanico;
                }
            }
            
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                facturasdetalleDataTable cln = ((facturasdetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new facturasdetalleDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerotransaccion = base.Columns["numerotransaccion"];
                this.columnnumerofactura = base.Columns["numerofactura"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columndescuento = base.Columns["descuento"];
                this.columnprecioventa = base.Columns["precioventa"];
                this.columncomisionvendedor = base.Columns["comisionvendedor"];
                this.columncomisionmecanico = base.Columns["comisionmecanico"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnnumerotransaccion = new global::System.Data.DataColumn("numerotransaccion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerotransaccion);
                this.columnnumerofactura = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerofactura);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnprecioventa = new global::System.Data.DataColumn("precioventa", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecioventa);
                this.columncomisionvendedor = new global::System.Data.DataColumn("comisionvendedor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomisionvendedor);
                this.columncomisionmecanico = new global::System.Data.DataColumn("comisionmecanico", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomisionmecanico);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
    }
}
