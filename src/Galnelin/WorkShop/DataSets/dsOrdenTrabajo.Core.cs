// Core of the typed DataSet dsOrdenTrabajo (work orders): the DataSet body, its tables and relations, and the row members that dsOrdenTrabajo.cs and dsOrdenTrabajo.Designer.cs do not hold.
namespace Galnelin.WorkShop.DataSets {
    
    
    public partial class dsOrdenTrabajo : global::System.Data.DataSet {
        
        private ordentrabajoDataTable tableordentrabajo;
        
        private trabajosugeridoDataTable tabletrabajosugerido;
        
        private ordentrabajodetalleDataTable tableordentrabajodetalle;
        
        private entregasDataTable tableentregas;
        
        private hojainspeccionDataTable tablehojainspeccion;
        
        private t_hojainspeccion_inspeccionDataTable tablet_hojainspeccion_inspeccion;
        
        private t_hojainspeccion_servicioDataTable tablet_hojainspeccion_servicio;
        
        private t_hojainspeccion_sintomaDataTable tablet_hojainspeccion_sintoma;
        
        private t_ordentrabajo_estadoDataTable tablet_ordentrabajo_estado;
        
        private t_ordentrabajo_cotizacionDataTable tablet_ordentrabajo_cotizacion;
        
        private t_ordentrabajo_plantillaDataTable tablet_ordentrabajo_plantilla;
        
        private entrega_tipoDataTable tableentrega_tipo;
        
        private cotizacionesDataTable tablecotizaciones;
        
        public dsOrdenTrabajo() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ordentrabajoDataTable ordentrabajo {
            get {
                return this.tableordentrabajo;
            }
        }
        
        public trabajosugeridoDataTable trabajosugerido {
            get {
                return this.tabletrabajosugerido;
            }
        }
        
        public ordentrabajodetalleDataTable ordentrabajodetalle {
            get {
                return this.tableordentrabajodetalle;
            }
        }
        
        public entregasDataTable entregas {
            get {
                return this.tableentregas;
            }
        }
        
        public hojainspeccionDataTable hojainspeccion {
            get {
                return this.tablehojainspeccion;
            }
        }
        
        public t_hojainspeccion_inspeccionDataTable t_hojainspeccion_inspeccion {
            get {
                return this.tablet_hojainspeccion_inspeccion;
            }
        }
        
        public t_hojainspeccion_servicioDataTable t_hojainspeccion_servicio {
            get {
                return this.tablet_hojainspeccion_servicio;
            }
        }
        
        public t_hojainspeccion_sintomaDataTable t_hojainspeccion_sintoma {
            get {
                return this.tablet_hojainspeccion_sintoma;
            }
        }
        
        public t_ordentrabajo_estadoDataTable t_ordentrabajo_estado {
            get {
                return this.tablet_ordentrabajo_estado;
            }
        }
        
        public t_ordentrabajo_cotizacionDataTable t_ordentrabajo_cotizacion {
            get {
                return this.tablet_ordentrabajo_cotizacion;
            }
        }
        
        public t_ordentrabajo_plantillaDataTable t_ordentrabajo_plantilla {
            get {
                return this.tablet_ordentrabajo_plantilla;
            }
        }
        
        public entrega_tipoDataTable entrega_tipo {
            get {
                return this.tableentrega_tipo;
            }
        }
        
        public cotizacionesDataTable cotizaciones {
            get {
                return this.tablecotizaciones;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsOrdenTrabajo cln = ((dsOrdenTrabajo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableordentrabajo = ((ordentrabajoDataTable)(base.Tables["ordentrabajo"]));
            if ((this.tableordentrabajo != null)) {
                this.tableordentrabajo.InitVars();
            }
            this.tabletrabajosugerido = ((trabajosugeridoDataTable)(base.Tables["trabajosugerido"]));
            if ((this.tabletrabajosugerido != null)) {
                this.tabletrabajosugerido.InitVars();
            }
            this.tableordentrabajodetalle = ((ordentrabajodetalleDataTable)(base.Tables["ordentrabajodetalle"]));
            if ((this.tableordentrabajodetalle != null)) {
                this.tableordentrabajodetalle.InitVars();
            }
            this.tableentregas = ((entregasDataTable)(base.Tables["entregas"]));
            if ((this.tableentregas != null)) {
                this.tableentregas.InitVars();
            }
            this.tablehojainspeccion = ((hojainspeccionDataTable)(base.Tables["hojainspeccion"]));
            if ((this.tablehojainspeccion != null)) {
                this.tablehojainspeccion.InitVars();
            }
            this.tablet_hojainspeccion_inspeccion = ((t_hojainspeccion_inspeccionDataTable)(base.Tables["t_hojainspeccion_inspeccion"]));
            if ((this.tablet_hojainspeccion_inspeccion != null)) {
                this.tablet_hojainspeccion_inspeccion.InitVars();
            }
            this.tablet_hojainspeccion_servicio = ((t_hojainspeccion_servicioDataTable)(base.Tables["t_hojainspeccion_servicio"]));
            if ((this.tablet_hojainspeccion_servicio != null)) {
                this.tablet_hojainspeccion_servicio.InitVars();
            }
            this.tablet_hojainspeccion_sintoma = ((t_hojainspeccion_sintomaDataTable)(base.Tables["t_hojainspeccion_sintoma"]));
            if ((this.tablet_hojainspeccion_sintoma != null)) {
                this.tablet_hojainspeccion_sintoma.InitVars();
            }
            this.tablet_ordentrabajo_estado = ((t_ordentrabajo_estadoDataTable)(base.Tables["t_ordentrabajo_estado"]));
            if ((this.tablet_ordentrabajo_estado != null)) {
                this.tablet_ordentrabajo_estado.InitVars();
            }
            this.tablet_ordentrabajo_cotizacion = ((t_ordentrabajo_cotizacionDataTable)(base.Tables["t_ordentrabajo_cotizacion"]));
            if ((this.tablet_ordentrabajo_cotizacion != null)) {
                this.tablet_ordentrabajo_cotizacion.InitVars();
            }
            this.tablet_ordentrabajo_plantilla = ((t_ordentrabajo_plantillaDataTable)(base.Tables["t_ordentrabajo_plantilla"]));
            if ((this.tablet_ordentrabajo_plantilla != null)) {
                this.tablet_ordentrabajo_plantilla.InitVars();
            }
            this.tableentrega_tipo = ((entrega_tipoDataTable)(base.Tables["entrega_tipo"]));
            if ((this.tableentrega_tipo != null)) {
                this.tableentrega_tipo.InitVars();
            }
            this.tablecotizaciones = ((cotizacionesDataTable)(base.Tables["cotizaciones"]));
            if ((this.tablecotizaciones != null)) {
                this.tablecotizaciones.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsOrdenTrabajo";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableordentrabajo = new ordentrabajoDataTable();
            base.Tables.Add(this.tableordentrabajo);
            this.tabletrabajosugerido = new trabajosugeridoDataTable();
            base.Tables.Add(this.tabletrabajosugerido);
            this.tableordentrabajodetalle = new ordentrabajodetalleDataTable();
            base.Tables.Add(this.tableordentrabajodetalle);
            this.tableentregas = new entregasDataTable();
            base.Tables.Add(this.tableentregas);
            this.tablehojainspeccion = new hojainspeccionDataTable();
            base.Tables.Add(this.tablehojainspeccion);
            this.tablet_hojainspeccion_inspeccion = new t_hojainspeccion_inspeccionDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_inspeccion);
            this.tablet_hojainspeccion_servicio = new t_hojainspeccion_servicioDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_servicio);
            this.tablet_hojainspeccion_sintoma = new t_hojainspeccion_sintomaDataTable();
            base.Tables.Add(this.tablet_hojainspeccion_sintoma);
            this.tablet_ordentrabajo_estado = new t_ordentrabajo_estadoDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_estado);
            this.tablet_ordentrabajo_cotizacion = new t_ordentrabajo_cotizacionDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_cotizacion);
            this.tablet_ordentrabajo_plantilla = new t_ordentrabajo_plantillaDataTable();
            base.Tables.Add(this.tablet_ordentrabajo_plantilla);
            this.tableentrega_tipo = new entrega_tipoDataTable();
            base.Tables.Add(this.tableentrega_tipo);
            this.tablecotizaciones = new cotizacionesDataTable();
            base.Tables.Add(this.tablecotizaciones);
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajotrabajosugerido", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tabletrabajosugerido.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajoordentrabajodetalle", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tableordentrabajodetalle.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajodetalleentregas", new global::System.Data.DataColumn[] {
                        this.tableordentrabajodetalle.ordentrabajodetalleidColumn}, new global::System.Data.DataColumn[] {
                        this.tableentregas.ordentrabajodetalleidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajohojainspeccion", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_inspeccion", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_inspeccion.hojainspeccionidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_servicio", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_servicio.hojainspeccionidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("hojainspecciont_hojainspeccion_sintoma", new global::System.Data.DataColumn[] {
                        this.tablehojainspeccion.hojainspeccionidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_hojainspeccion_sintoma.hojainspeccionidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_estado", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_estado.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_cotizacion", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_cotizacion.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("ordentrabajot_ordentrabajo_plantilla", new global::System.Data.DataColumn[] {
                        this.tableordentrabajo.ordentrabajoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_plantilla.ordentrabajoidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("cotizacionest_ordentrabajo_cotizacion", new global::System.Data.DataColumn[] {
                        this.tablecotizaciones.numerocotizacionColumn, this.tablecotizaciones.sucursalColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_ordentrabajo_cotizacion.numerocotizacionColumn, this.tablet_ordentrabajo_cotizacion.sucursalColumn}, false));
        }
        
        public partial class ordentrabajoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<ordentrabajoRow> {
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columnvehiculoid;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columncontactoid;
            
            private global::System.Data.DataColumn columnnotas;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columnmecanicoid;
            
            private global::System.Data.DataColumn columnconito;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnkilometraje;
            
            private global::System.Data.DataColumn columntipofactura;
            
            private global::System.Data.DataColumn columntipocliente;
            
            private global::System.Data.DataColumn columntipopago;
            
            private global::System.Data.DataColumn columncuentacredito;
            
            private global::System.Data.DataColumn columncarnetexoneracion;
            
            private global::System.Data.DataColumn columnordencompra;
            
            private global::System.Data.DataColumn columndiascredito;
            
            private global::System.Data.DataColumn columnes_exonerada;
            
            private global::System.Data.DataColumn columnes_vip;
            
            private global::System.Data.DataColumn columnmonto_entregado;
            
            private global::System.Data.DataColumn columnmonto;
            
            private global::System.Data.DataColumn columntipoorden;
            
            private global::System.Data.DataColumn columnreclamo_ordentrabajoid;
            
            private global::System.Data.DataColumn columncodigolistaprecio;
            
            private global::System.Data.DataColumn columnvin;
            
            private global::System.Data.DataColumn columnvendedorid;
            
            private global::System.Data.DataColumn columnnombremecanico;
            
            private global::System.Data.DataColumn columnnombrevendedor;
            
            public ordentrabajoDataTable() {
                this.TableName = "ordentrabajo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn vehiculoidColumn {
                get {
                    return this.columnvehiculoid;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn contactoidColumn {
                get {
                    return this.columncontactoid;
                }
            }
            
            public global::System.Data.DataColumn notasColumn {
                get {
                    return this.columnnotas;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn mecanicoidColumn {
                get {
                    return this.columnmecanicoid;
                }
            }
            
            public global::System.Data.DataColumn conitoColumn {
                get {
                    return this.columnconito;
                }
            }
            
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            public global::System.Data.DataColumn kilometrajeColumn {
                get {
                    return this.columnkilometraje;
                }
            }
            
            public global::System.Data.DataColumn tipofacturaColumn {
                get {
                    return this.columntipofactura;
                }
            }
            
            public global::System.Data.DataColumn tipoclienteColumn {
                get {
                    return this.columntipocliente;
                }
            }
            
            public global::System.Data.DataColumn tipopagoColumn {
                get {
                    return this.columntipopago;
                }
            }
            
            public global::System.Data.DataColumn cuentacreditoColumn {
                get {
                    return this.columncuentacredito;
                }
            }
            
            public global::System.Data.DataColumn carnetexoneracionColumn {
                get {
                    return this.columncarnetexoneracion;
                }
            }
            
            public global::System.Data.DataColumn ordencompraColumn {
                get {
                    return this.columnordencompra;
                }
            }
            
            public global::System.Data.DataColumn diascreditoColumn {
                get {
                    return this.columndiascredito;
                }
            }
            
            public global::System.Data.DataColumn es_exoneradaColumn {
                get {
                    return this.columnes_exonerada;
                }
            }
            
            public global::System.Data.DataColumn es_vipColumn {
                get {
                    return this.columnes_vip;
                }
            }
            
            public global::System.Data.DataColumn monto_entregadoColumn {
                get {
                    return this.columnmonto_entregado;
                }
            }
            
            public global::System.Data.DataColumn montoColumn {
                get {
                    return this.columnmonto;
                }
            }
            
            public global::System.Data.DataColumn tipoordenColumn {
                get {
                    return this.columntipoorden;
                }
            }
            
            public global::System.Data.DataColumn reclamo_ordentrabajoidColumn {
                get {
                    return this.columnreclamo_ordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn codigolistaprecioColumn {
                get {
                    return this.columncodigolistaprecio;
                }
            }
            
            public global::System.Data.DataColumn vinColumn {
                get {
                    return this.columnvin;
                }
            }
            
            public global::System.Data.DataColumn vendedoridColumn {
                get {
                    return this.columnvendedorid;
                }
            }
            
            public global::System.Data.DataColumn nombremecanicoColumn {
                get {
                    return this.columnnombremecanico;
                }
            }
            
            public global::System.Data.DataColumn nombrevendedorColumn {
                get {
                    return this.columnnombrevendedor;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ordentrabajoRow this[int index] {
                get {
                    return ((ordentrabajoRow)(this.Rows[index]));
                }
            }
            
            public void AddordentrabajoRow(ordentrabajoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<ordentrabajoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((ordentrabajoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ordentrabajoDataTable cln = ((ordentrabajoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ordentrabajoDataTable();
            }
            
            internal void InitVars() {
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnclienteid = base.Columns["clienteid"];
                this.columnvehiculoid = base.Columns["vehiculoid"];
                this.columnfecha = base.Columns["fecha"];
                this.columncontactoid = base.Columns["contactoid"];
                this.columnnotas = base.Columns["notas"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columnmecanicoid = base.Columns["mecanicoid"];
                this.columnconito = base.Columns["conito"];
                this.columnestado = base.Columns["estado"];
                this.columnkilometraje = base.Columns["kilometraje"];
                this.columntipofactura = base.Columns["tipofactura"];
                this.columntipocliente = base.Columns["tipocliente"];
                this.columntipopago = base.Columns["tipopago"];
                this.columncuentacredito = base.Columns["cuentacredito"];
                this.columncarnetexoneracion = base.Columns["carnetexoneracion"];
                this.columnordencompra = base.Columns["ordencompra"];
                this.columndiascredito = base.Columns["diascredito"];
                this.columnes_exonerada = base.Columns["es_exonerada"];
                this.columnes_vip = base.Columns["es_vip"];
                this.columnmonto_entregado = base.Columns["monto_entregado"];
                this.columnmonto = base.Columns["monto"];
                this.columntipoorden = base.Columns["tipoorden"];
                this.columnreclamo_ordentrabajoid = base.Columns["reclamo_ordentrabajoid"];
                this.columncodigolistaprecio = base.Columns["codigolistaprecio"];
                this.columnvin = base.Columns["vin"];
                this.columnvendedorid = base.Columns["vendedorid"];
                this.columnnombremecanico = base.Columns["nombremecanico"];
                this.columnnombrevendedor = base.Columns["nombrevendedor"];
            }
            
            private void InitClass() {
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columnvehiculoid = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehiculoid);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columncontactoid = new global::System.Data.DataColumn("contactoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontactoid);
                this.columnnotas = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotas);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columnmecanicoid = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmecanicoid);
                this.columnconito = new global::System.Data.DataColumn("conito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconito);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columnkilometraje = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilometraje);
                this.columntipofactura = new global::System.Data.DataColumn("tipofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipofactura);
                this.columntipocliente = new global::System.Data.DataColumn("tipocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipocliente);
                this.columntipopago = new global::System.Data.DataColumn("tipopago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipopago);
                this.columncuentacredito = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncuentacredito);
                this.columncarnetexoneracion = new global::System.Data.DataColumn("carnetexoneracion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarnetexoneracion);
                this.columnordencompra = new global::System.Data.DataColumn("ordencompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordencompra);
                this.columndiascredito = new global::System.Data.DataColumn("diascredito", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiascredito);
                this.columnes_exonerada = new global::System.Data.DataColumn("es_exonerada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_exonerada);
                this.columnes_vip = new global::System.Data.DataColumn("es_vip", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_vip);
                this.columnmonto_entregado = new global::System.Data.DataColumn("monto_entregado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonto_entregado);
                this.columnmonto = new global::System.Data.DataColumn("monto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonto);
                this.columntipoorden = new global::System.Data.DataColumn("tipoorden", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipoorden);
                this.columnreclamo_ordentrabajoid = new global::System.Data.DataColumn("reclamo_ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreclamo_ordentrabajoid);
                this.columncodigolistaprecio = new global::System.Data.DataColumn("codigolistaprecio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigolistaprecio);
                this.columnvin = new global::System.Data.DataColumn("vin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvin);
                this.columnvendedorid = new global::System.Data.DataColumn("vendedorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvendedorid);
                this.columnnombremecanico = new global::System.Data.DataColumn("nombremecanico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombremecanico);
                this.columnnombrevendedor = new global::System.Data.DataColumn("nombrevendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrevendedor);
            }
            
            public ordentrabajoRow NewordentrabajoRow() {
                return ((ordentrabajoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ordentrabajoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ordentrabajoRow);
            }
        }
        
        public partial class trabajosugeridoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<trabajosugeridoRow> {
            
            private global::System.Data.DataColumn columntrabajosugeridoid;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnnumerocotizacion;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidadsugerida;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnautorizado;
            
            private global::System.Data.DataColumn columncantidadautorizada;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnservicio;
            
            private global::System.Data.DataColumn columncancelado;
            
            private global::System.Data.DataColumn columnnotas;
            
            private global::System.Data.DataColumn columnrequerido;
            
            private global::System.Data.DataColumn columnsugerido;
            
            private global::System.Data.DataColumn columnen_ordentrabajo;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columnsubtotal_autorizado;
            
            public trabajosugeridoDataTable() {
                this.TableName = "trabajosugerido";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn trabajosugeridoidColumn {
                get {
                    return this.columntrabajosugeridoid;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn numerocotizacionColumn {
                get {
                    return this.columnnumerocotizacion;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn cantidadsugeridaColumn {
                get {
                    return this.columncantidadsugerida;
                }
            }
            
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn autorizadoColumn {
                get {
                    return this.columnautorizado;
                }
            }
            
            public global::System.Data.DataColumn cantidadautorizadaColumn {
                get {
                    return this.columncantidadautorizada;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn servicioColumn {
                get {
                    return this.columnservicio;
                }
            }
            
            public global::System.Data.DataColumn canceladoColumn {
                get {
                    return this.columncancelado;
                }
            }
            
            public global::System.Data.DataColumn notasColumn {
                get {
                    return this.columnnotas;
                }
            }
            
            public global::System.Data.DataColumn requeridoColumn {
                get {
                    return this.columnrequerido;
                }
            }
            
            public global::System.Data.DataColumn sugeridoColumn {
                get {
                    return this.columnsugerido;
                }
            }
            
            public global::System.Data.DataColumn en_ordentrabajoColumn {
                get {
                    return this.columnen_ordentrabajo;
                }
            }
            
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            public global::System.Data.DataColumn subtotal_autorizadoColumn {
                get {
                    return this.columnsubtotal_autorizado;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public trabajosugeridoRow this[int index] {
                get {
                    return ((trabajosugeridoRow)(this.Rows[index]));
                }
            }
            
            public void AddtrabajosugeridoRow(trabajosugeridoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<trabajosugeridoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((trabajosugeridoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                trabajosugeridoDataTable cln = ((trabajosugeridoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new trabajosugeridoDataTable();
            }
            
            internal void InitVars() {
                this.columntrabajosugeridoid = base.Columns["trabajosugeridoid"];
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnnumerocotizacion = base.Columns["numerocotizacion"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidadsugerida = base.Columns["cantidadsugerida"];
                this.columnprecio = base.Columns["precio"];
                this.columndescuento = base.Columns["descuento"];
                this.columnautorizado = base.Columns["autorizado"];
                this.columncantidadautorizada = base.Columns["cantidadautorizada"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnservicio = base.Columns["servicio"];
                this.columncancelado = base.Columns["cancelado"];
                this.columnnotas = base.Columns["notas"];
                this.columnrequerido = base.Columns["requerido"];
                this.columnsugerido = base.Columns["sugerido"];
                this.columnen_ordentrabajo = base.Columns["en_ordentrabajo"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columnsubtotal_autorizado = base.Columns["subtotal_autorizado"];
            }
            
            private void InitClass() {
                this.columntrabajosugeridoid = new global::System.Data.DataColumn("trabajosugeridoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrabajosugeridoid);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnnumerocotizacion = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerocotizacion);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidadsugerida = new global::System.Data.DataColumn("cantidadsugerida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadsugerida);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnautorizado = new global::System.Data.DataColumn("autorizado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnautorizado);
                this.columncantidadautorizada = new global::System.Data.DataColumn("cantidadautorizada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadautorizada);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnservicio = new global::System.Data.DataColumn("servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnservicio);
                this.columncancelado = new global::System.Data.DataColumn("cancelado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncancelado);
                this.columnnotas = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotas);
                this.columnrequerido = new global::System.Data.DataColumn("requerido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequerido);
                this.columnsugerido = new global::System.Data.DataColumn("sugerido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsugerido);
                this.columnen_ordentrabajo = new global::System.Data.DataColumn("en_ordentrabajo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnen_ordentrabajo);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columnsubtotal_autorizado = new global::System.Data.DataColumn("subtotal_autorizado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal_autorizado);
            }
            
            public trabajosugeridoRow NewtrabajosugeridoRow() {
                return ((trabajosugeridoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new trabajosugeridoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(trabajosugeridoRow);
            }
        }
        
        public partial class ordentrabajodetalleDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<ordentrabajodetalleRow> {
            
            private global::System.Data.DataColumn columnordentrabajodetalleid;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnservicio;
            
            private global::System.Data.DataColumn columntrabajosugeridoid;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columnes_facturado;
            
            private global::System.Data.DataColumn columnfacturar;
            
            private global::System.Data.DataColumn columncantidadentregada;
            
            private global::System.Data.DataColumn columnes_agregado;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columnnumerofactura;
            
            private global::System.Data.DataColumn columnmecanicoid;
            
            private global::System.Data.DataColumn columntipoprecioacordado;
            
            private global::System.Data.DataColumn columnpermitir_cambio_precio;
            
            private global::System.Data.DataColumn columnpermitir_cambio_descuento;
            
            private global::System.Data.DataColumn columnunidadventa;
            
            private global::System.Data.DataColumn columnporcentaje_descuento_obligatorio;
            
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
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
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
            
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            public global::System.Data.DataColumn servicioColumn {
                get {
                    return this.columnservicio;
                }
            }
            
            public global::System.Data.DataColumn trabajosugeridoidColumn {
                get {
                    return this.columntrabajosugeridoid;
                }
            }
            
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            public global::System.Data.DataColumn es_facturadoColumn {
                get {
                    return this.columnes_facturado;
                }
            }
            
            public global::System.Data.DataColumn facturarColumn {
                get {
                    return this.columnfacturar;
                }
            }
            
            public global::System.Data.DataColumn cantidadentregadaColumn {
                get {
                    return this.columncantidadentregada;
                }
            }
            
            public global::System.Data.DataColumn es_agregadoColumn {
                get {
                    return this.columnes_agregado;
                }
            }
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn numerofacturaColumn {
                get {
                    return this.columnnumerofactura;
                }
            }
            
            public global::System.Data.DataColumn mecanicoidColumn {
                get {
                    return this.columnmecanicoid;
                }
            }
            
            public global::System.Data.DataColumn tipoprecioacordadoColumn {
                get {
                    return this.columntipoprecioacordado;
                }
            }
            
            public global::System.Data.DataColumn permitir_cambio_precioColumn {
                get {
                    return this.columnpermitir_cambio_precio;
                }
            }
            
            public global::System.Data.DataColumn permitir_cambio_descuentoColumn {
                get {
                    return this.columnpermitir_cambio_descuento;
                }
            }
            
            public global::System.Data.DataColumn unidadventaColumn {
                get {
                    return this.columnunidadventa;
                }
            }
            
            public global::System.Data.DataColumn porcentaje_descuento_obligatorioColumn {
                get {
                    return this.columnporcentaje_descuento_obligatorio;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ordentrabajodetalleRow this[int index] {
                get {
                    return ((ordentrabajodetalleRow)(this.Rows[index]));
                }
            }
            
            public void AddordentrabajodetalleRow(ordentrabajodetalleRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<ordentrabajodetalleRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((ordentrabajodetalleRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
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
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnprecio = base.Columns["precio"];
                this.columndescuento = base.Columns["descuento"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnestado = base.Columns["estado"];
                this.columnservicio = base.Columns["servicio"];
                this.columntrabajosugeridoid = base.Columns["trabajosugeridoid"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columnes_facturado = base.Columns["es_facturado"];
                this.columnfacturar = base.Columns["facturar"];
                this.columncantidadentregada = base.Columns["cantidadentregada"];
                this.columnes_agregado = base.Columns["es_agregado"];
                this.columntipo = base.Columns["tipo"];
                this.columnnumerofactura = base.Columns["numerofactura"];
                this.columnmecanicoid = base.Columns["mecanicoid"];
                this.columntipoprecioacordado = base.Columns["tipoprecioacordado"];
                this.columnpermitir_cambio_precio = base.Columns["permitir_cambio_precio"];
                this.columnpermitir_cambio_descuento = base.Columns["permitir_cambio_descuento"];
                this.columnunidadventa = base.Columns["unidadventa"];
                this.columnporcentaje_descuento_obligatorio = base.Columns["porcentaje_descuento_obligatorio"];
            }
            
            private void InitClass() {
                this.columnordentrabajodetalleid = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajodetalleid);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columnservicio = new global::System.Data.DataColumn("servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnservicio);
                this.columntrabajosugeridoid = new global::System.Data.DataColumn("trabajosugeridoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrabajosugeridoid);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columnes_facturado = new global::System.Data.DataColumn("es_facturado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_facturado);
                this.columnfacturar = new global::System.Data.DataColumn("facturar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacturar);
                this.columncantidadentregada = new global::System.Data.DataColumn("cantidadentregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadentregada);
                this.columnes_agregado = new global::System.Data.DataColumn("es_agregado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_agregado);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnnumerofactura = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerofactura);
                this.columnmecanicoid = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmecanicoid);
                this.columntipoprecioacordado = new global::System.Data.DataColumn("tipoprecioacordado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipoprecioacordado);
                this.columnpermitir_cambio_precio = new global::System.Data.DataColumn("permitir_cambio_precio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpermitir_cambio_precio);
                this.columnpermitir_cambio_descuento = new global::System.Data.DataColumn("permitir_cambio_descuento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpermitir_cambio_descuento);
                this.columnunidadventa = new global::System.Data.DataColumn("unidadventa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunidadventa);
                this.columnporcentaje_descuento_obligatorio = new global::System.Data.DataColumn("porcentaje_descuento_obligatorio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporcentaje_descuento_obligatorio);
            }
            
            public ordentrabajodetalleRow NewordentrabajodetalleRow() {
                return ((ordentrabajodetalleRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ordentrabajodetalleRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ordentrabajodetalleRow);
            }
        }
        
        public partial class entregasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnentregaid;
            
            private global::System.Data.DataColumn columnordentrabajodetalleid;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columnmecanicoid;
            
            public entregasDataTable() {
                this.TableName = "entregas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn entregaidColumn {
                get {
                    return this.columnentregaid;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajodetalleidColumn {
                get {
                    return this.columnordentrabajodetalleid;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            public global::System.Data.DataColumn mecanicoidColumn {
                get {
                    return this.columnmecanicoid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                entregasDataTable cln = ((entregasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new entregasDataTable();
            }
            
            internal void InitVars() {
                this.columnentregaid = base.Columns["entregaid"];
                this.columnordentrabajodetalleid = base.Columns["ordentrabajodetalleid"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnfecha = base.Columns["fecha"];
                this.columntipo = base.Columns["tipo"];
                this.columnmecanicoid = base.Columns["mecanicoid"];
            }
            
            private void InitClass() {
                this.columnentregaid = new global::System.Data.DataColumn("entregaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentregaid);
                this.columnordentrabajodetalleid = new global::System.Data.DataColumn("ordentrabajodetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajodetalleid);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnmecanicoid = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmecanicoid);
            }
        }
        
        public partial class hojainspeccionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<hojainspeccionRow> {
            
            private global::System.Data.DataColumn columnhojainspeccionid;
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columnmecanicoid;
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columnnotas;
            
            public hojainspeccionDataTable() {
                this.TableName = "hojainspeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn {
                get {
                    return this.columnhojainspeccionid;
                }
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn mecanicoidColumn {
                get {
                    return this.columnmecanicoid;
                }
            }
            
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            public global::System.Data.DataColumn notasColumn {
                get {
                    return this.columnnotas;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public hojainspeccionRow this[int index] {
                get {
                    return ((hojainspeccionRow)(this.Rows[index]));
                }
            }
            
            public void AddhojainspeccionRow(hojainspeccionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<hojainspeccionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((hojainspeccionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                hojainspeccionDataTable cln = ((hojainspeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new hojainspeccionDataTable();
            }
            
            internal void InitVars() {
                this.columnhojainspeccionid = base.Columns["hojainspeccionid"];
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnfecha = base.Columns["fecha"];
                this.columnmecanicoid = base.Columns["mecanicoid"];
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columnnotas = base.Columns["notas"];
            }
            
            private void InitClass() {
                this.columnhojainspeccionid = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhojainspeccionid);
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columnmecanicoid = new global::System.Data.DataColumn("mecanicoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmecanicoid);
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columnnotas = new global::System.Data.DataColumn("notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotas);
            }
            
            public hojainspeccionRow NewhojainspeccionRow() {
                return ((hojainspeccionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new hojainspeccionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(hojainspeccionRow);
            }
        }
        
        public partial class t_hojainspeccion_inspeccionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_inspeccionRow> {
            
            private global::System.Data.DataColumn columnhojainspeccionid;
            
            private global::System.Data.DataColumn columninspeccionid;
            
            public t_hojainspeccion_inspeccionDataTable() {
                this.TableName = "t_hojainspeccion_inspeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn {
                get {
                    return this.columnhojainspeccionid;
                }
            }
            
            public global::System.Data.DataColumn inspeccionidColumn {
                get {
                    return this.columninspeccionid;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_inspeccionRow this[int index] {
                get {
                    return ((t_hojainspeccion_inspeccionRow)(this.Rows[index]));
                }
            }
            
            public void Addt_hojainspeccion_inspeccionRow(t_hojainspeccion_inspeccionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_inspeccionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_inspeccionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_inspeccionDataTable cln = ((t_hojainspeccion_inspeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_inspeccionDataTable();
            }
            
            internal void InitVars() {
                this.columnhojainspeccionid = base.Columns["hojainspeccionid"];
                this.columninspeccionid = base.Columns["inspeccionid"];
            }
            
            private void InitClass() {
                this.columnhojainspeccionid = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhojainspeccionid);
                this.columninspeccionid = new global::System.Data.DataColumn("inspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninspeccionid);
            }
            
            public t_hojainspeccion_inspeccionRow Newt_hojainspeccion_inspeccionRow() {
                return ((t_hojainspeccion_inspeccionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_inspeccionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_inspeccionRow);
            }
        }
        
        public partial class t_hojainspeccion_servicioDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_servicioRow> {
            
            private global::System.Data.DataColumn columnhojainspeccionid;
            
            private global::System.Data.DataColumn columnservicioid;
            
            public t_hojainspeccion_servicioDataTable() {
                this.TableName = "t_hojainspeccion_servicio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn {
                get {
                    return this.columnhojainspeccionid;
                }
            }
            
            public global::System.Data.DataColumn servicioidColumn {
                get {
                    return this.columnservicioid;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_servicioRow this[int index] {
                get {
                    return ((t_hojainspeccion_servicioRow)(this.Rows[index]));
                }
            }
            
            public void Addt_hojainspeccion_servicioRow(t_hojainspeccion_servicioRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_servicioRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_servicioRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_servicioDataTable cln = ((t_hojainspeccion_servicioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_servicioDataTable();
            }
            
            internal void InitVars() {
                this.columnhojainspeccionid = base.Columns["hojainspeccionid"];
                this.columnservicioid = base.Columns["servicioid"];
            }
            
            private void InitClass() {
                this.columnhojainspeccionid = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhojainspeccionid);
                this.columnservicioid = new global::System.Data.DataColumn("servicioid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnservicioid);
            }
            
            public t_hojainspeccion_servicioRow Newt_hojainspeccion_servicioRow() {
                return ((t_hojainspeccion_servicioRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_servicioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_servicioRow);
            }
        }
        
        public partial class t_hojainspeccion_sintomaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_hojainspeccion_sintomaRow> {
            
            private global::System.Data.DataColumn columnhojainspeccionid;
            
            private global::System.Data.DataColumn columnsintomaid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public t_hojainspeccion_sintomaDataTable() {
                this.TableName = "t_hojainspeccion_sintoma";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn hojainspeccionidColumn {
                get {
                    return this.columnhojainspeccionid;
                }
            }
            
            public global::System.Data.DataColumn sintomaidColumn {
                get {
                    return this.columnsintomaid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_hojainspeccion_sintomaRow this[int index] {
                get {
                    return ((t_hojainspeccion_sintomaRow)(this.Rows[index]));
                }
            }
            
            public void Addt_hojainspeccion_sintomaRow(t_hojainspeccion_sintomaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_hojainspeccion_sintomaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_hojainspeccion_sintomaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_hojainspeccion_sintomaDataTable cln = ((t_hojainspeccion_sintomaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_hojainspeccion_sintomaDataTable();
            }
            
            internal void InitVars() {
                this.columnhojainspeccionid = base.Columns["hojainspeccionid"];
                this.columnsintomaid = base.Columns["sintomaid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnhojainspeccionid = new global::System.Data.DataColumn("hojainspeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhojainspeccionid);
                this.columnsintomaid = new global::System.Data.DataColumn("sintomaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsintomaid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            public t_hojainspeccion_sintomaRow Newt_hojainspeccion_sintomaRow() {
                return ((t_hojainspeccion_sintomaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_hojainspeccion_sintomaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_hojainspeccion_sintomaRow);
            }
        }
        
        public partial class t_ordentrabajo_estadoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_estadoRow> {
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnestadoid;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columnhora;
            
            private global::System.Data.DataColumn columnred;
            
            public t_ordentrabajo_estadoDataTable() {
                this.TableName = "t_ordentrabajo_estado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn estadoidColumn {
                get {
                    return this.columnestadoid;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn horaColumn {
                get {
                    return this.columnhora;
                }
            }
            
            public global::System.Data.DataColumn redColumn {
                get {
                    return this.columnred;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_estadoRow this[int index] {
                get {
                    return ((t_ordentrabajo_estadoRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_estadoRow(t_ordentrabajo_estadoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_estadoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_estadoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_estadoDataTable cln = ((t_ordentrabajo_estadoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_estadoDataTable();
            }
            
            internal void InitVars() {
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnestadoid = base.Columns["estadoid"];
                this.columnfecha = base.Columns["fecha"];
                this.columnhora = base.Columns["hora"];
                this.columnred = base.Columns["red"];
            }
            
            private void InitClass() {
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnestadoid = new global::System.Data.DataColumn("estadoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestadoid);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columnhora = new global::System.Data.DataColumn("hora", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhora);
                this.columnred = new global::System.Data.DataColumn("red", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnred);
            }
            
            public t_ordentrabajo_estadoRow Newt_ordentrabajo_estadoRow() {
                return ((t_ordentrabajo_estadoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_estadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_estadoRow);
            }
        }
        
        public partial class t_ordentrabajo_cotizacionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_cotizacionRow> {
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnnumerocotizacion;
            
            private global::System.Data.DataColumn columnsucursal;
            
            public t_ordentrabajo_cotizacionDataTable() {
                this.TableName = "t_ordentrabajo_cotizacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn numerocotizacionColumn {
                get {
                    return this.columnnumerocotizacion;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_cotizacionRow this[int index] {
                get {
                    return ((t_ordentrabajo_cotizacionRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_cotizacionRow(t_ordentrabajo_cotizacionRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_cotizacionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_cotizacionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_cotizacionDataTable cln = ((t_ordentrabajo_cotizacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_cotizacionDataTable();
            }
            
            internal void InitVars() {
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnnumerocotizacion = base.Columns["numerocotizacion"];
                this.columnsucursal = base.Columns["sucursal"];
            }
            
            private void InitClass() {
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnnumerocotizacion = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerocotizacion);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
            }
            
            public t_ordentrabajo_cotizacionRow Newt_ordentrabajo_cotizacionRow() {
                return ((t_ordentrabajo_cotizacionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_cotizacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_cotizacionRow);
            }
        }
        
        public partial class t_ordentrabajo_plantillaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<t_ordentrabajo_plantillaRow> {
            
            private global::System.Data.DataColumn columnordentrabajoid;
            
            private global::System.Data.DataColumn columnplantillaid;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columnkilometraje;
            
            public t_ordentrabajo_plantillaDataTable() {
                this.TableName = "t_ordentrabajo_plantilla";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ordentrabajoidColumn {
                get {
                    return this.columnordentrabajoid;
                }
            }
            
            public global::System.Data.DataColumn plantillaidColumn {
                get {
                    return this.columnplantillaid;
                }
            }
            
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            public global::System.Data.DataColumn kilometrajeColumn {
                get {
                    return this.columnkilometraje;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public t_ordentrabajo_plantillaRow this[int index] {
                get {
                    return ((t_ordentrabajo_plantillaRow)(this.Rows[index]));
                }
            }
            
            public void Addt_ordentrabajo_plantillaRow(t_ordentrabajo_plantillaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<t_ordentrabajo_plantillaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((t_ordentrabajo_plantillaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                t_ordentrabajo_plantillaDataTable cln = ((t_ordentrabajo_plantillaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_ordentrabajo_plantillaDataTable();
            }
            
            internal void InitVars() {
                this.columnordentrabajoid = base.Columns["ordentrabajoid"];
                this.columnplantillaid = base.Columns["plantillaid"];
                this.columnfecha = base.Columns["fecha"];
                this.columnkilometraje = base.Columns["kilometraje"];
            }
            
            private void InitClass() {
                this.columnordentrabajoid = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnordentrabajoid);
                this.columnplantillaid = new global::System.Data.DataColumn("plantillaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplantillaid);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columnkilometraje = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilometraje);
            }
            
            public t_ordentrabajo_plantillaRow Newt_ordentrabajo_plantillaRow() {
                return ((t_ordentrabajo_plantillaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_ordentrabajo_plantillaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(t_ordentrabajo_plantillaRow);
            }
        }
        
        public partial class entrega_tipoDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<entrega_tipoRow> {
            
            private global::System.Data.DataColumn columntipoid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public entrega_tipoDataTable() {
                this.TableName = "entrega_tipo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn tipoidColumn {
                get {
                    return this.columntipoid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public entrega_tipoRow this[int index] {
                get {
                    return ((entrega_tipoRow)(this.Rows[index]));
                }
            }
            
            public void Addentrega_tipoRow(entrega_tipoRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<entrega_tipoRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((entrega_tipoRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                entrega_tipoDataTable cln = ((entrega_tipoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new entrega_tipoDataTable();
            }
            
            internal void InitVars() {
                this.columntipoid = base.Columns["tipoid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columntipoid = new global::System.Data.DataColumn("tipoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipoid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            public entrega_tipoRow Newentrega_tipoRow() {
                return ((entrega_tipoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new entrega_tipoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(entrega_tipoRow);
            }
        }
        
        public partial class cotizacionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<cotizacionesRow> {
            
            private global::System.Data.DataColumn columnnumerocotizacion;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columncodigocliente;
            
            private global::System.Data.DataColumn columncuentacredito;
            
            private global::System.Data.DataColumn columnnombrecliente;
            
            private global::System.Data.DataColumn columntipocotizacion;
            
            private global::System.Data.DataColumn columncarnetexoneracionimpuesto;
            
            private global::System.Data.DataColumn columnfechaemision;
            
            private global::System.Data.DataColumn columnfechavencimiento;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnimpuesto;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnobservaciones;
            
            private global::System.Data.DataColumn columnatencion;
            
            private global::System.Data.DataColumn columncodigovendedor;
            
            private global::System.Data.DataColumn columnfacturada;
            
            private global::System.Data.DataColumn columnformapago;
            
            private global::System.Data.DataColumn columntelefono1;
            
            private global::System.Data.DataColumn columntelefono2;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columncelular;
            
            private global::System.Data.DataColumn columncorreoelectronico;
            
            private global::System.Data.DataColumn columntipofacturacion;
            
            public cotizacionesDataTable() {
                this.TableName = "cotizaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerocotizacionColumn {
                get {
                    return this.columnnumerocotizacion;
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
            
            public global::System.Data.DataColumn tipocotizacionColumn {
                get {
                    return this.columntipocotizacion;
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
            
            public global::System.Data.DataColumn fechavencimientoColumn {
                get {
                    return this.columnfechavencimiento;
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
            
            public global::System.Data.DataColumn observacionesColumn {
                get {
                    return this.columnobservaciones;
                }
            }
            
            public global::System.Data.DataColumn atencionColumn {
                get {
                    return this.columnatencion;
                }
            }
            
            public global::System.Data.DataColumn codigovendedorColumn {
                get {
                    return this.columncodigovendedor;
                }
            }
            
            public global::System.Data.DataColumn facturadaColumn {
                get {
                    return this.columnfacturada;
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
            
            public global::System.Data.DataColumn correoelectronicoColumn {
                get {
                    return this.columncorreoelectronico;
                }
            }
            
            public global::System.Data.DataColumn tipofacturacionColumn {
                get {
                    return this.columntipofacturacion;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public cotizacionesRow this[int index] {
                get {
                    return ((cotizacionesRow)(this.Rows[index]));
                }
            }
            
            public void AddcotizacionesRow(cotizacionesRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<cotizacionesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((cotizacionesRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                cotizacionesDataTable cln = ((cotizacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new cotizacionesDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerocotizacion = base.Columns["numerocotizacion"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columncodigocliente = base.Columns["codigocliente"];
                this.columncuentacredito = base.Columns["cuentacredito"];
                this.columnnombrecliente = base.Columns["nombrecliente"];
                this.columntipocotizacion = base.Columns["tipocotizacion"];
                this.columncarnetexoneracionimpuesto = base.Columns["carnetexoneracionimpuesto"];
                this.columnfechaemision = base.Columns["fechaemision"];
                this.columnfechavencimiento = base.Columns["fechavencimiento"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columndescuento = base.Columns["descuento"];
                this.columnimpuesto = base.Columns["impuesto"];
                this.columntotal = base.Columns["total"];
                this.columnobservaciones = base.Columns["observaciones"];
                this.columnatencion = base.Columns["atencion"];
                this.columncodigovendedor = base.Columns["codigovendedor"];
                this.columnfacturada = base.Columns["facturada"];
                this.columnformapago = base.Columns["formapago"];
                this.columntelefono1 = base.Columns["telefono1"];
                this.columntelefono2 = base.Columns["telefono2"];
                this.columnfax = base.Columns["fax"];
                this.columncelular = base.Columns["celular"];
                this.columncorreoelectronico = base.Columns["correoelectronico"];
                this.columntipofacturacion = base.Columns["tipofacturacion"];
            }
            
            private void InitClass() {
                this.columnnumerocotizacion = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerocotizacion);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columncodigocliente = new global::System.Data.DataColumn("codigocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocliente);
                this.columncuentacredito = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncuentacredito);
                this.columnnombrecliente = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrecliente);
                this.columntipocotizacion = new global::System.Data.DataColumn("tipocotizacion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipocotizacion);
                this.columncarnetexoneracionimpuesto = new global::System.Data.DataColumn("carnetexoneracionimpuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncarnetexoneracionimpuesto);
                this.columnfechaemision = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaemision);
                this.columnfechavencimiento = new global::System.Data.DataColumn("fechavencimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechavencimiento);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnimpuesto = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimpuesto);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                this.columnobservaciones = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservaciones);
                this.columnatencion = new global::System.Data.DataColumn("atencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnatencion);
                this.columncodigovendedor = new global::System.Data.DataColumn("codigovendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigovendedor);
                this.columnfacturada = new global::System.Data.DataColumn("facturada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacturada);
                this.columnformapago = new global::System.Data.DataColumn("formapago", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformapago);
                this.columntelefono1 = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono1);
                this.columntelefono2 = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono2);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columncelular = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncelular);
                this.columncorreoelectronico = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorreoelectronico);
                this.columntipofacturacion = new global::System.Data.DataColumn("tipofacturacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipofacturacion);
            }
            
            public cotizacionesRow NewcotizacionesRow() {
                return ((cotizacionesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cotizacionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(cotizacionesRow);
            }
        }
        
        public partial class ordentrabajoRow : global::System.Data.DataRow {
            
            private ordentrabajoDataTable tableordentrabajo;
            
            internal ordentrabajoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableordentrabajo = ((ordentrabajoDataTable)(this.Table));
            }
            
            public int ordentrabajoid {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajo.ordentrabajoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ordentrabajoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.ordentrabajoidColumn] = value;
                }
            }
            
            public string clienteid {
                get {
                    try {
                        return ((string)(this[this.tableordentrabajo.clienteidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'clienteid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.clienteidColumn] = value;
                }
            }
            
            public int vehiculoid {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajo.vehiculoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'vehiculoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.vehiculoidColumn] = value;
                }
            }
            
            public int contactoid {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajo.contactoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'contactoid\' de la tabla \'ordentrabajo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajo.contactoidColumn] = value;
                }
            }
        }
        
        public partial class ordentrabajodetalleRow : global::System.Data.DataRow {
            
            
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajodetalle.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.cantidadColumn] = value;
                }
            }
            
            public int cantidadentregada {
                get {
                    try {
                        return ((int)(this[this.tableordentrabajodetalle.cantidadentregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadentregada\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.cantidadentregadaColumn] = value;
                }
            }
            
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.descuentoColumn] = value;
                }
            }
            
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.precioColumn] = value;
                }
            }
            
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableordentrabajodetalle.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'ordentrabajodetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableordentrabajodetalle.subtotalColumn] = value;
                }
            }
        }
        
        public partial class hojainspeccionRow : global::System.Data.DataRow {
            
            private hojainspeccionDataTable tablehojainspeccion;
            
            internal hojainspeccionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablehojainspeccion = ((hojainspeccionDataTable)(this.Table));
            }
        }
        
        public class t_ordentrabajo_plantillaRow : global::System.Data.DataRow {
            
            private t_ordentrabajo_plantillaDataTable tablet_ordentrabajo_plantilla;
            
            internal t_ordentrabajo_plantillaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_ordentrabajo_plantilla = ((t_ordentrabajo_plantillaDataTable)(this.Table));
            }
        }
    }
}
