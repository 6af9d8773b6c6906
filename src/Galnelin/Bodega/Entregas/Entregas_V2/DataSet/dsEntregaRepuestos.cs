// Typed DataSet dsEntregaRepuestos (designer class missing from src): the lines of the document being delivered with their readings, barcode look-ups and requisitions waiting for the document (ctlDetalleDocumentos, ctlRequisicionesEnEspera).
namespace Galnelin.Bodega.Entregas.Entregas_V2.DataSet {
    
    
    public partial class dsEntregaRepuestos : global::System.Data.DataSet {
        
        private dtEntregasDataTable tabledtEntregas;
        
        private dtDetalleLecturasDataTable tabledtDetalleLecturas;
        
        private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
        
        private dtRequisicionesEnEsperaDataTable tabledtRequisicionesEnEspera;
        
        public dsEntregaRepuestos() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public dtEntregasDataTable dtEntregas {
            get {
                return this.tabledtEntregas;
            }
        }
        
        public dtDetalleLecturasDataTable dtDetalleLecturas {
            get {
                return this.tabledtDetalleLecturas;
            }
        }
        
        public dtLecturasCodigoBarraDataTable dtLecturasCodigoBarra {
            get {
                return this.tabledtLecturasCodigoBarra;
            }
        }
        
        public dtRequisicionesEnEsperaDataTable dtRequisicionesEnEspera {
            get {
                return this.tabledtRequisicionesEnEspera;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsEntregaRepuestos cln = ((dsEntregaRepuestos)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tabledtEntregas = ((dtEntregasDataTable)(base.Tables["dtEntregas"]));
            if ((this.tabledtEntregas != null)) {
                this.tabledtEntregas.InitVars();
            }
            this.tabledtDetalleLecturas = ((dtDetalleLecturasDataTable)(base.Tables["dtDetalleLecturas"]));
            if ((this.tabledtDetalleLecturas != null)) {
                this.tabledtDetalleLecturas.InitVars();
            }
            this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(base.Tables["dtLecturasCodigoBarra"]));
            if ((this.tabledtLecturasCodigoBarra != null)) {
                this.tabledtLecturasCodigoBarra.InitVars();
            }
            this.tabledtRequisicionesEnEspera = ((dtRequisicionesEnEsperaDataTable)(base.Tables["dtRequisicionesEnEspera"]));
            if ((this.tabledtRequisicionesEnEspera != null)) {
                this.tabledtRequisicionesEnEspera.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEntregaRepuestos";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtEntregas = new dtEntregasDataTable();
            base.Tables.Add(this.tabledtEntregas);
            this.tabledtDetalleLecturas = new dtDetalleLecturasDataTable();
            base.Tables.Add(this.tabledtDetalleLecturas);
            this.tabledtLecturasCodigoBarra = new dtLecturasCodigoBarraDataTable();
            base.Tables.Add(this.tabledtLecturasCodigoBarra);
            this.tabledtRequisicionesEnEspera = new dtRequisicionesEnEsperaDataTable();
            base.Tables.Add(this.tabledtRequisicionesEnEspera);
            this.Relations.Add(new global::System.Data.DataRelation("dtEntregas_dtDetalleLecturas", new global::System.Data.DataColumn[] {
                        this.tabledtEntregas.detalle_idColumn}, new global::System.Data.DataColumn[] {
                        this.tabledtDetalleLecturas.id_detalleColumn}, false));
        }
        
        public partial class dtEntregasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtEntregasRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad_facturada;
            
            private global::System.Data.DataColumn columncantidad_leida;
            
            private global::System.Data.DataColumn columnestado_lectura;
            
            private global::System.Data.DataColumn columndetalle_id;
            
            private global::System.Data.DataColumn columncantidad_entregada;
            
            private global::System.Data.DataColumn columnfotos;
            
            private global::System.Data.DataColumn columncantidad_inventario;
            
            private global::System.Data.DataColumn columncantidad_canje;
            
            private global::System.Data.DataColumn columncantidad_recibida;
            
            private global::System.Data.DataColumn columncantidad_transferida;
            
            private global::System.Data.DataColumn columnes_especial;
            
            private global::System.Data.DataColumn columnes_servicio;
            
            private global::System.Data.DataColumn columnesta_en_factura;
            
            private global::System.Data.DataColumn columncaja;
            
            private global::System.Data.DataColumn columnsucursal_requisicion_origen;
            
            private global::System.Data.DataColumn columndescripcion_disponibilidad;
            
            private global::System.Data.DataColumn columncantidad_solicitada_grupo;
            
            private global::System.Data.DataColumn columncantidad_empacada;
            
            public dtEntregasDataTable() {
                this.TableName = "dtEntregas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public global::System.Data.DataColumn cantidad_facturadaColumn {
                get {
                    return this.columncantidad_facturada;
                }
            }
            
            public global::System.Data.DataColumn cantidad_leidaColumn {
                get {
                    return this.columncantidad_leida;
                }
            }
            
            public global::System.Data.DataColumn estado_lecturaColumn {
                get {
                    return this.columnestado_lectura;
                }
            }
            
            public global::System.Data.DataColumn detalle_idColumn {
                get {
                    return this.columndetalle_id;
                }
            }
            
            public global::System.Data.DataColumn cantidad_entregadaColumn {
                get {
                    return this.columncantidad_entregada;
                }
            }
            
            public global::System.Data.DataColumn fotosColumn {
                get {
                    return this.columnfotos;
                }
            }
            
            public global::System.Data.DataColumn cantidad_inventarioColumn {
                get {
                    return this.columncantidad_inventario;
                }
            }
            
            public global::System.Data.DataColumn cantidad_canjeColumn {
                get {
                    return this.columncantidad_canje;
                }
            }
            
            public global::System.Data.DataColumn cantidad_recibidaColumn {
                get {
                    return this.columncantidad_recibida;
                }
            }
            
            public global::System.Data.DataColumn cantidad_transferidaColumn {
                get {
                    return this.columncantidad_transferida;
                }
            }
            
            public global::System.Data.DataColumn es_especialColumn {
                get {
                    return this.columnes_especial;
                }
            }
            
            public global::System.Data.DataColumn es_servicioColumn {
                get {
                    return this.columnes_servicio;
                }
            }
            
            public global::System.Data.DataColumn esta_en_facturaColumn {
                get {
                    return this.columnesta_en_factura;
                }
            }
            
            public global::System.Data.DataColumn cajaColumn {
                get {
                    return this.columncaja;
                }
            }
            
            public global::System.Data.DataColumn sucursal_requisicion_origenColumn {
                get {
                    return this.columnsucursal_requisicion_origen;
                }
            }
            
            public global::System.Data.DataColumn descripcion_disponibilidadColumn {
                get {
                    return this.columndescripcion_disponibilidad;
                }
            }
            
            public global::System.Data.DataColumn cantidad_solicitada_grupoColumn {
                get {
                    return this.columncantidad_solicitada_grupo;
                }
            }
            
            public global::System.Data.DataColumn cantidad_empacadaColumn {
                get {
                    return this.columncantidad_empacada;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtEntregasRow this[int index] {
                get {
                    return ((dtEntregasRow)(this.Rows[index]));
                }
            }
            
            public void AdddtEntregasRow(dtEntregasRow row) {
                this.Rows.Add(row);
            }
            
            public dtEntregasRow AdddtEntregasRow(string codigoproducto, string descripcion, int cantidad_facturada, int cantidad_leida, global::System.Drawing.Bitmap estado_lectura, int detalle_id, int cantidad_entregada, bool fotos, int cantidad_inventario, int cantidad_canje, int cantidad_recibida, int cantidad_transferida, bool es_especial, bool es_servicio, bool esta_en_factura, string caja, string sucursal_requisicion_origen, string descripcion_disponibilidad, int cantidad_solicitada_grupo, int cantidad_empacada) {
                dtEntregasRow rowdtEntregas = ((dtEntregasRow)(this.NewRow()));
                rowdtEntregas[this.columncodigoproducto] = codigoproducto;
                rowdtEntregas[this.columndescripcion] = descripcion;
                rowdtEntregas[this.columncantidad_facturada] = cantidad_facturada;
                rowdtEntregas[this.columncantidad_leida] = cantidad_leida;
                rowdtEntregas[this.columnestado_lectura] = estado_lectura;
                rowdtEntregas[this.columndetalle_id] = detalle_id;
                rowdtEntregas[this.columncantidad_entregada] = cantidad_entregada;
                rowdtEntregas[this.columnfotos] = fotos;
                rowdtEntregas[this.columncantidad_inventario] = cantidad_inventario;
                rowdtEntregas[this.columncantidad_canje] = cantidad_canje;
                rowdtEntregas[this.columncantidad_recibida] = cantidad_recibida;
                rowdtEntregas[this.columncantidad_transferida] = cantidad_transferida;
                rowdtEntregas[this.columnes_especial] = es_especial;
                rowdtEntregas[this.columnes_servicio] = es_servicio;
                rowdtEntregas[this.columnesta_en_factura] = esta_en_factura;
                rowdtEntregas[this.columncaja] = caja;
                rowdtEntregas[this.columnsucursal_requisicion_origen] = sucursal_requisicion_origen;
                rowdtEntregas[this.columndescripcion_disponibilidad] = descripcion_disponibilidad;
                rowdtEntregas[this.columncantidad_solicitada_grupo] = cantidad_solicitada_grupo;
                rowdtEntregas[this.columncantidad_empacada] = cantidad_empacada;
                this.Rows.Add(rowdtEntregas);
                return rowdtEntregas;
            }
            
            public global::System.Collections.Generic.IEnumerator<dtEntregasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtEntregasRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtEntregasDataTable cln = ((dtEntregasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtEntregasDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad_facturada = base.Columns["cantidad_facturada"];
                this.columncantidad_leida = base.Columns["cantidad_leida"];
                this.columnestado_lectura = base.Columns["estado_lectura"];
                this.columndetalle_id = base.Columns["detalle_id"];
                this.columncantidad_entregada = base.Columns["cantidad_entregada"];
                this.columnfotos = base.Columns["fotos"];
                this.columncantidad_inventario = base.Columns["cantidad_inventario"];
                this.columncantidad_canje = base.Columns["cantidad_canje"];
                this.columncantidad_recibida = base.Columns["cantidad_recibida"];
                this.columncantidad_transferida = base.Columns["cantidad_transferida"];
                this.columnes_especial = base.Columns["es_especial"];
                this.columnes_servicio = base.Columns["es_servicio"];
                this.columnesta_en_factura = base.Columns["esta_en_factura"];
                this.columncaja = base.Columns["caja"];
                this.columnsucursal_requisicion_origen = base.Columns["sucursal_requisicion_origen"];
                this.columndescripcion_disponibilidad = base.Columns["descripcion_disponibilidad"];
                this.columncantidad_solicitada_grupo = base.Columns["cantidad_solicitada_grupo"];
                this.columncantidad_empacada = base.Columns["cantidad_empacada"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad_facturada = new global::System.Data.DataColumn("cantidad_facturada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_facturada);
                this.columncantidad_leida = new global::System.Data.DataColumn("cantidad_leida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_leida);
                this.columnestado_lectura = new global::System.Data.DataColumn("estado_lectura", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado_lectura);
                this.columndetalle_id = new global::System.Data.DataColumn("detalle_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndetalle_id);
                this.columncantidad_entregada = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada);
                this.columnfotos = new global::System.Data.DataColumn("fotos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfotos);
                this.columncantidad_inventario = new global::System.Data.DataColumn("cantidad_inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_inventario);
                this.columncantidad_canje = new global::System.Data.DataColumn("cantidad_canje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_canje);
                this.columncantidad_recibida = new global::System.Data.DataColumn("cantidad_recibida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_recibida);
                this.columncantidad_transferida = new global::System.Data.DataColumn("cantidad_transferida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_transferida);
                this.columnes_especial = new global::System.Data.DataColumn("es_especial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_especial);
                this.columnes_servicio = new global::System.Data.DataColumn("es_servicio", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_servicio);
                this.columnesta_en_factura = new global::System.Data.DataColumn("esta_en_factura", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesta_en_factura);
                this.columncaja = new global::System.Data.DataColumn("caja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncaja);
                this.columnsucursal_requisicion_origen = new global::System.Data.DataColumn("sucursal_requisicion_origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal_requisicion_origen);
                this.columndescripcion_disponibilidad = new global::System.Data.DataColumn("descripcion_disponibilidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_disponibilidad);
                this.columncantidad_solicitada_grupo = new global::System.Data.DataColumn("cantidad_solicitada_grupo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitada_grupo);
                this.columncantidad_empacada = new global::System.Data.DataColumn("cantidad_empacada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_empacada);
            }
            
            public dtEntregasRow NewdtEntregasRow() {
                return ((dtEntregasRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtEntregasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtEntregasRow);
            }
        }
        
        public partial class dtDetalleLecturasDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtDetalleLecturasRow> {
            
            private global::System.Data.DataColumn columnid_lectura;
            
            private global::System.Data.DataColumn columnid_detalle;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnnombre_empleado_entregas;
            
            private global::System.Data.DataColumn columnfecha_lectura;
            
            private global::System.Data.DataColumn columncantidad_leida;
            
            private global::System.Data.DataColumn columntipo_lectura;
            
            private global::System.Data.DataColumn columnsucursal_lectura;
            
            private global::System.Data.DataColumn columndescripcion_disponibilidad;
            
            private global::System.Data.DataColumn columnid_disponibilidad_estado_factura;
            
            private global::System.Data.DataColumn columnsucursal_requisicion_origen;
            
            public dtDetalleLecturasDataTable() {
                this.TableName = "dtDetalleLecturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_lecturaColumn {
                get {
                    return this.columnid_lectura;
                }
            }
            
            public global::System.Data.DataColumn id_detalleColumn {
                get {
                    return this.columnid_detalle;
                }
            }
            
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            public global::System.Data.DataColumn nombre_empleado_entregasColumn {
                get {
                    return this.columnnombre_empleado_entregas;
                }
            }
            
            public global::System.Data.DataColumn fecha_lecturaColumn {
                get {
                    return this.columnfecha_lectura;
                }
            }
            
            public global::System.Data.DataColumn cantidad_leidaColumn {
                get {
                    return this.columncantidad_leida;
                }
            }
            
            public global::System.Data.DataColumn tipo_lecturaColumn {
                get {
                    return this.columntipo_lectura;
                }
            }
            
            public global::System.Data.DataColumn sucursal_lecturaColumn {
                get {
                    return this.columnsucursal_lectura;
                }
            }
            
            public global::System.Data.DataColumn descripcion_disponibilidadColumn {
                get {
                    return this.columndescripcion_disponibilidad;
                }
            }
            
            public global::System.Data.DataColumn id_disponibilidad_estado_facturaColumn {
                get {
                    return this.columnid_disponibilidad_estado_factura;
                }
            }
            
            public global::System.Data.DataColumn sucursal_requisicion_origenColumn {
                get {
                    return this.columnsucursal_requisicion_origen;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtDetalleLecturasRow this[int index] {
                get {
                    return ((dtDetalleLecturasRow)(this.Rows[index]));
                }
            }
            
            public void AdddtDetalleLecturasRow(dtDetalleLecturasRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtDetalleLecturasRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtDetalleLecturasRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtDetalleLecturasDataTable cln = ((dtDetalleLecturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtDetalleLecturasDataTable();
            }
            
            internal void InitVars() {
                this.columnid_lectura = base.Columns["id_lectura"];
                this.columnid_detalle = base.Columns["id_detalle"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnnombre_empleado_entregas = base.Columns["nombre_empleado_entregas"];
                this.columnfecha_lectura = base.Columns["fecha_lectura"];
                this.columncantidad_leida = base.Columns["cantidad_leida"];
                this.columntipo_lectura = base.Columns["tipo_lectura"];
                this.columnsucursal_lectura = base.Columns["sucursal_lectura"];
                this.columndescripcion_disponibilidad = base.Columns["descripcion_disponibilidad"];
                this.columnid_disponibilidad_estado_factura = base.Columns["id_disponibilidad_estado_factura"];
                this.columnsucursal_requisicion_origen = base.Columns["sucursal_requisicion_origen"];
            }
            
            private void InitClass() {
                this.columnid_lectura = new global::System.Data.DataColumn("id_lectura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_lectura);
                this.columnid_detalle = new global::System.Data.DataColumn("id_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_detalle);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnnombre_empleado_entregas = new global::System.Data.DataColumn("nombre_empleado_entregas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_empleado_entregas);
                this.columnfecha_lectura = new global::System.Data.DataColumn("fecha_lectura", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha_lectura);
                this.columncantidad_leida = new global::System.Data.DataColumn("cantidad_leida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_leida);
                this.columntipo_lectura = new global::System.Data.DataColumn("tipo_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_lectura);
                this.columnsucursal_lectura = new global::System.Data.DataColumn("sucursal_lectura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal_lectura);
                this.columndescripcion_disponibilidad = new global::System.Data.DataColumn("descripcion_disponibilidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_disponibilidad);
                this.columnid_disponibilidad_estado_factura = new global::System.Data.DataColumn("id_disponibilidad_estado_factura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_disponibilidad_estado_factura);
                this.columnsucursal_requisicion_origen = new global::System.Data.DataColumn("sucursal_requisicion_origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal_requisicion_origen);
            }
            
            public dtDetalleLecturasRow NewdtDetalleLecturasRow() {
                return ((dtDetalleLecturasRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDetalleLecturasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtDetalleLecturasRow);
            }
        }
        
        public partial class dtLecturasCodigoBarraDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtLecturasCodigoBarraRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            public dtLecturasCodigoBarraDataTable() {
                this.TableName = "dtLecturasCodigoBarra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtLecturasCodigoBarraRow this[int index] {
                get {
                    return ((dtLecturasCodigoBarraRow)(this.Rows[index]));
                }
            }
            
            public void AdddtLecturasCodigoBarraRow(dtLecturasCodigoBarraRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtLecturasCodigoBarraRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtLecturasCodigoBarraRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtLecturasCodigoBarraDataTable cln = ((dtLecturasCodigoBarraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtLecturasCodigoBarraDataTable();
            }
            
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
            
            public dtLecturasCodigoBarraRow NewdtLecturasCodigoBarraRow() {
                return ((dtLecturasCodigoBarraRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtLecturasCodigoBarraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtLecturasCodigoBarraRow);
            }
        }
        
        public partial class dtRequisicionesEnEsperaDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<dtRequisicionesEnEsperaRow> {
            
            private global::System.Data.DataColumn columnnumero_requisicion;
            
            private global::System.Data.DataColumn columnsucursal_provee;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnobservaciones;
            
            private global::System.Data.DataColumn columntracking;
            
            private global::System.Data.DataColumn columnver_requisicion;
            
            private global::System.Data.DataColumn columnimg_cliente_pasara;
            
            private global::System.Data.DataColumn columnimg_rutero_pasara;
            
            private global::System.Data.DataColumn columnid_tipo_entrega;
            
            private global::System.Data.DataColumn columndescripcion_transporte;
            
            private global::System.Data.DataColumn columndescripcion_entrega;
            
            public dtRequisicionesEnEsperaDataTable() {
                this.TableName = "dtRequisicionesEnEspera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numero_requisicionColumn {
                get {
                    return this.columnnumero_requisicion;
                }
            }
            
            public global::System.Data.DataColumn sucursal_proveeColumn {
                get {
                    return this.columnsucursal_provee;
                }
            }
            
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            public global::System.Data.DataColumn observacionesColumn {
                get {
                    return this.columnobservaciones;
                }
            }
            
            public global::System.Data.DataColumn trackingColumn {
                get {
                    return this.columntracking;
                }
            }
            
            public global::System.Data.DataColumn ver_requisicionColumn {
                get {
                    return this.columnver_requisicion;
                }
            }
            
            public global::System.Data.DataColumn img_cliente_pasaraColumn {
                get {
                    return this.columnimg_cliente_pasara;
                }
            }
            
            public global::System.Data.DataColumn img_rutero_pasaraColumn {
                get {
                    return this.columnimg_rutero_pasara;
                }
            }
            
            public global::System.Data.DataColumn id_tipo_entregaColumn {
                get {
                    return this.columnid_tipo_entrega;
                }
            }
            
            public global::System.Data.DataColumn descripcion_transporteColumn {
                get {
                    return this.columndescripcion_transporte;
                }
            }
            
            public global::System.Data.DataColumn descripcion_entregaColumn {
                get {
                    return this.columndescripcion_entrega;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public dtRequisicionesEnEsperaRow this[int index] {
                get {
                    return ((dtRequisicionesEnEsperaRow)(this.Rows[index]));
                }
            }
            
            public void AdddtRequisicionesEnEsperaRow(dtRequisicionesEnEsperaRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<dtRequisicionesEnEsperaRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((dtRequisicionesEnEsperaRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                dtRequisicionesEnEsperaDataTable cln = ((dtRequisicionesEnEsperaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRequisicionesEnEsperaDataTable();
            }
            
            internal void InitVars() {
                this.columnnumero_requisicion = base.Columns["numero_requisicion"];
                this.columnsucursal_provee = base.Columns["sucursal_provee"];
                this.columnestado = base.Columns["estado"];
                this.columnobservaciones = base.Columns["observaciones"];
                this.columntracking = base.Columns["tracking"];
                this.columnver_requisicion = base.Columns["ver_requisicion"];
                this.columnimg_cliente_pasara = base.Columns["img_cliente_pasara"];
                this.columnimg_rutero_pasara = base.Columns["img_rutero_pasara"];
                this.columnid_tipo_entrega = base.Columns["id_tipo_entrega"];
                this.columndescripcion_transporte = base.Columns["descripcion_transporte"];
                this.columndescripcion_entrega = base.Columns["descripcion_entrega"];
            }
            
            private void InitClass() {
                this.columnnumero_requisicion = new global::System.Data.DataColumn("numero_requisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_requisicion);
                this.columnsucursal_provee = new global::System.Data.DataColumn("sucursal_provee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal_provee);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columnobservaciones = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservaciones);
                this.columntracking = new global::System.Data.DataColumn("tracking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntracking);
                this.columnver_requisicion = new global::System.Data.DataColumn("ver_requisicion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnver_requisicion);
                this.columnimg_cliente_pasara = new global::System.Data.DataColumn("img_cliente_pasara", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg_cliente_pasara);
                this.columnimg_rutero_pasara = new global::System.Data.DataColumn("img_rutero_pasara", typeof(global::System.Drawing.Bitmap), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg_rutero_pasara);
                this.columnid_tipo_entrega = new global::System.Data.DataColumn("id_tipo_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipo_entrega);
                this.columndescripcion_transporte = new global::System.Data.DataColumn("descripcion_transporte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_transporte);
                this.columndescripcion_entrega = new global::System.Data.DataColumn("descripcion_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_entrega);
            }
            
            public dtRequisicionesEnEsperaRow NewdtRequisicionesEnEsperaRow() {
                return ((dtRequisicionesEnEsperaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtRequisicionesEnEsperaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(dtRequisicionesEnEsperaRow);
            }
        }
        
        public class dtEntregasRow : global::System.Data.DataRow {
            
            private dtEntregasDataTable tabledtEntregas;
            
            internal dtEntregasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtEntregas = ((dtEntregasDataTable)(this.Table));
            }
            
            public int cantidad_canje {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_canjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_canje\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_canjeColumn] = value;
                }
            }
            
            public int cantidad_entregada {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_entregadaColumn] = value;
                }
            }
            
            public int cantidad_facturada {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_facturadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_facturada\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_facturadaColumn] = value;
                }
            }
            
            public int cantidad_leida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_leidaColumn] = value;
                }
            }
            
            public int cantidad_recibida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_recibidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_recibida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_recibidaColumn] = value;
                }
            }
            
            public int cantidad_solicitada_grupo {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_solicitada_grupoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitada_grupo\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_solicitada_grupoColumn] = value;
                }
            }
            
            public int cantidad_transferida {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.cantidad_transferidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_transferida\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.cantidad_transferidaColumn] = value;
                }
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledtEntregas.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabledtEntregas.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.descripcionColumn] = value;
                }
            }
            
            public int detalle_id {
                get {
                    try {
                        return ((int)(this[this.tabledtEntregas.detalle_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'detalle_id\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.detalle_idColumn] = value;
                }
            }
            
            public bool es_especial {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.es_especialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_especial\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.es_especialColumn] = value;
                }
            }
            
            public bool es_servicio {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.es_servicioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_servicio\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.es_servicioColumn] = value;
                }
            }
            
            public bool esta_en_factura {
                get {
                    try {
                        return ((bool)(this[this.tabledtEntregas.esta_en_facturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'esta_en_factura\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.esta_en_facturaColumn] = value;
                }
            }
            
            public global::System.Drawing.Bitmap estado_lectura {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtEntregas.estado_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado_lectura\' de la tabla \'dtEntregas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEntregas.estado_lecturaColumn] = value;
                }
            }
        }
        
        public class dtDetalleLecturasRow : global::System.Data.DataRow {
            
            private dtDetalleLecturasDataTable tabledtDetalleLecturas;
            
            internal dtDetalleLecturasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDetalleLecturas = ((dtDetalleLecturasDataTable)(this.Table));
            }
            
            public int cantidad_leida {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.cantidad_leidaColumn] = value;
                }
            }
            
            public int id_detalle {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.id_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_detalle\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.id_detalleColumn] = value;
                }
            }
            
            public int id_disponibilidad_estado_factura {
                get {
                    try {
                        return ((int)(this[this.tabledtDetalleLecturas.id_disponibilidad_estado_facturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_disponibilidad_estado_factura\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.id_disponibilidad_estado_facturaColumn] = value;
                }
            }
            
            public string sucursal_requisicion_origen {
                get {
                    try {
                        return ((string)(this[this.tabledtDetalleLecturas.sucursal_requisicion_origenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal_requisicion_origen\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.sucursal_requisicion_origenColumn] = value;
                }
            }
            
            public string tipo_lectura {
                get {
                    try {
                        return ((string)(this[this.tabledtDetalleLecturas.tipo_lecturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_lectura\' de la tabla \'dtDetalleLecturas\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDetalleLecturas.tipo_lecturaColumn] = value;
                }
            }
            
            public bool Isid_detalleNull() {
                return this.IsNull(this.tabledtDetalleLecturas.id_detalleColumn);
            }
            
            public void Setid_detalleNull() {
                this[this.tabledtDetalleLecturas.id_detalleColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class dtLecturasCodigoBarraRow : global::System.Data.DataRow {
            
            private dtLecturasCodigoBarraDataTable tabledtLecturasCodigoBarra;
            
            internal dtLecturasCodigoBarraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtLecturasCodigoBarra = ((dtLecturasCodigoBarraDataTable)(this.Table));
            }
            
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLecturasCodigoBarra.codigoproductoColumn] = value;
                }
            }
            
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tabledtLecturasCodigoBarra.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'dtLecturasCodigoBarra\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtLecturasCodigoBarra.descripcionColumn] = value;
                }
            }
        }
        
        public class dtRequisicionesEnEsperaRow : global::System.Data.DataRow {
            
            private dtRequisicionesEnEsperaDataTable tabledtRequisicionesEnEspera;
            
            internal dtRequisicionesEnEsperaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtRequisicionesEnEspera = ((dtRequisicionesEnEsperaDataTable)(this.Table));
            }
            
            public int id_tipo_entrega {
                get {
                    try {
                        return ((int)(this[this.tabledtRequisicionesEnEspera.id_tipo_entregaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_tipo_entrega\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.id_tipo_entregaColumn] = value;
                }
            }
            
            public global::System.Drawing.Bitmap img_cliente_pasara {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtRequisicionesEnEspera.img_cliente_pasaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'img_cliente_pasara\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.img_cliente_pasaraColumn] = value;
                }
            }
            
            public global::System.Drawing.Bitmap img_rutero_pasara {
                get {
                    try {
                        return ((global::System.Drawing.Bitmap)(this[this.tabledtRequisicionesEnEspera.img_rutero_pasaraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'img_rutero_pasara\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.img_rutero_pasaraColumn] = value;
                }
            }
            
            public int numero_requisicion {
                get {
                    try {
                        return ((int)(this[this.tabledtRequisicionesEnEspera.numero_requisicionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numero_requisicion\' de la tabla \'dtRequisicionesEnEspera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRequisicionesEnEspera.numero_requisicionColumn] = value;
                }
            }
        }
    }
}
