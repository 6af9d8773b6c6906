// Typed DataSet dsRequisicion (designer class missing from src): a requisition with its transfers and their lines (frmConsultaRequisiciones fills Tables[0..2] by position, so the order matters), requisition lines with their observations, and the requisition reasons.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsRequisicion : global::System.Data.DataSet {
        
        private requisicionDataTable tablerequisicion;
        
        private transferenciaDataTable tabletransferencia;
        
        private transferenciadetalleDataTable tabletransferenciadetalle;
        
        private requisiciondetalleDataTable tablerequisiciondetalle;
        
        private requisicion_detalle_estadisticaDataTable tablerequisicion_detalle_estadistica;
        
        private dtRazonesDataTable tabledtRazones;
        
        public dsRequisicion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public requisicionDataTable requisicion {
            get {
                return this.tablerequisicion;
            }
        }
        
        public transferenciaDataTable transferencia {
            get {
                return this.tabletransferencia;
            }
        }
        
        public transferenciadetalleDataTable transferenciadetalle {
            get {
                return this.tabletransferenciadetalle;
            }
        }
        
        public requisiciondetalleDataTable requisiciondetalle {
            get {
                return this.tablerequisiciondetalle;
            }
        }
        
        public requisicion_detalle_estadisticaDataTable requisicion_detalle_estadistica {
            get {
                return this.tablerequisicion_detalle_estadistica;
            }
        }
        
        public dtRazonesDataTable dtRazones {
            get {
                return this.tabledtRazones;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsRequisicion cln = ((dsRequisicion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablerequisicion = ((requisicionDataTable)(base.Tables["requisicion"]));
            if ((this.tablerequisicion != null)) {
                this.tablerequisicion.InitVars();
            }
            this.tabletransferencia = ((transferenciaDataTable)(base.Tables["transferencia"]));
            if ((this.tabletransferencia != null)) {
                this.tabletransferencia.InitVars();
            }
            this.tabletransferenciadetalle = ((transferenciadetalleDataTable)(base.Tables["transferenciadetalle"]));
            if ((this.tabletransferenciadetalle != null)) {
                this.tabletransferenciadetalle.InitVars();
            }
            this.tablerequisiciondetalle = ((requisiciondetalleDataTable)(base.Tables["requisiciondetalle"]));
            if ((this.tablerequisiciondetalle != null)) {
                this.tablerequisiciondetalle.InitVars();
            }
            this.tablerequisicion_detalle_estadistica = ((requisicion_detalle_estadisticaDataTable)(base.Tables["requisicion_detalle_estadistica"]));
            if ((this.tablerequisicion_detalle_estadistica != null)) {
                this.tablerequisicion_detalle_estadistica.InitVars();
            }
            this.tabledtRazones = ((dtRazonesDataTable)(base.Tables["dtRazones"]));
            if ((this.tabledtRazones != null)) {
                this.tabledtRazones.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsRequisicion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerequisicion = new requisicionDataTable();
            base.Tables.Add(this.tablerequisicion);
            this.tabletransferencia = new transferenciaDataTable();
            base.Tables.Add(this.tabletransferencia);
            this.tabletransferenciadetalle = new transferenciadetalleDataTable();
            base.Tables.Add(this.tabletransferenciadetalle);
            this.tablerequisiciondetalle = new requisiciondetalleDataTable();
            base.Tables.Add(this.tablerequisiciondetalle);
            this.tablerequisicion_detalle_estadistica = new requisicion_detalle_estadisticaDataTable();
            base.Tables.Add(this.tablerequisicion_detalle_estadistica);
            this.tabledtRazones = new dtRazonesDataTable();
            base.Tables.Add(this.tabledtRazones);
            this.Relations.Add(new global::System.Data.DataRelation("requisiciontransferencia", new global::System.Data.DataColumn[] {
                        this.tablerequisicion.numerorequisicionColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransferencia.numerorequisicionColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("transferenciatransferenciadetalle", new global::System.Data.DataColumn[] {
                        this.tabletransferencia.numerotransferenciaColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransferenciadetalle.numerotransferenciaColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_requisiciondetalle_requisicion_detalle_estadistica", new global::System.Data.DataColumn[] {
                        this.tablerequisiciondetalle.requisiciondetalleidColumn}, new global::System.Data.DataColumn[] {
                        this.tablerequisicion_detalle_estadistica.requisiciondetalleidColumn}, false));
        }
        
        public partial class requisicionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerorequisicion;
            
            private global::System.Data.DataColumn columnorigen;
            
            private global::System.Data.DataColumn columndestino;
            
            private global::System.Data.DataColumn columnfechasolicitada;
            
            public requisicionDataTable() {
                this.TableName = "requisicion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn {
                get {
                    return this.columnnumerorequisicion;
                }
            }
            
            public global::System.Data.DataColumn origenColumn {
                get {
                    return this.columnorigen;
                }
            }
            
            public global::System.Data.DataColumn destinoColumn {
                get {
                    return this.columndestino;
                }
            }
            
            public global::System.Data.DataColumn fechasolicitadaColumn {
                get {
                    return this.columnfechasolicitada;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                requisicionDataTable cln = ((requisicionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisicionDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerorequisicion = base.Columns["numerorequisicion"];
                this.columnorigen = base.Columns["origen"];
                this.columndestino = base.Columns["destino"];
                this.columnfechasolicitada = base.Columns["fechasolicitada"];
            }
            
            private void InitClass() {
                this.columnnumerorequisicion = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerorequisicion);
                this.columnorigen = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigen);
                this.columndestino = new global::System.Data.DataColumn("destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndestino);
                this.columnfechasolicitada = new global::System.Data.DataColumn("fechasolicitada", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechasolicitada);
            }
        }
        
        public partial class transferenciaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerorequisicion;
            
            private global::System.Data.DataColumn columnnumerotransferencia;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columntipo;
            
            public transferenciaDataTable() {
                this.TableName = "transferencia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn {
                get {
                    return this.columnnumerorequisicion;
                }
            }
            
            public global::System.Data.DataColumn numerotransferenciaColumn {
                get {
                    return this.columnnumerotransferencia;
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
            
            public override global::System.Data.DataTable Clone() {
                transferenciaDataTable cln = ((transferenciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new transferenciaDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerorequisicion = base.Columns["numerorequisicion"];
                this.columnnumerotransferencia = base.Columns["numerotransferencia"];
                this.columnfecha = base.Columns["fecha"];
                this.columntipo = base.Columns["tipo"];
            }
            
            private void InitClass() {
                this.columnnumerorequisicion = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerorequisicion);
                this.columnnumerotransferencia = new global::System.Data.DataColumn("numerotransferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerotransferencia);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
            }
        }
        
        public partial class transferenciadetalleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnnumerotransferencia;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            public transferenciadetalleDataTable() {
                this.TableName = "transferenciadetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn numerotransferenciaColumn {
                get {
                    return this.columnnumerotransferencia;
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
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                transferenciadetalleDataTable cln = ((transferenciadetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new transferenciadetalleDataTable();
            }
            
            internal void InitVars() {
                this.columnnumerotransferencia = base.Columns["numerotransferencia"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
            }
            
            private void InitClass() {
                this.columnnumerotransferencia = new global::System.Data.DataColumn("numerotransferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerotransferencia);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
            }
        }
        
        public partial class requisiciondetalleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            private global::System.Data.DataColumn columnnumerorequisicion;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnpendiente;
            
            private global::System.Data.DataColumn columnpendiente_trans;
            
            private global::System.Data.DataColumn columncantidadinventario;
            
            public requisiciondetalleDataTable() {
                this.TableName = "requisiciondetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            public global::System.Data.DataColumn numerorequisicionColumn {
                get {
                    return this.columnnumerorequisicion;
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
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn pendienteColumn {
                get {
                    return this.columnpendiente;
                }
            }
            
            public global::System.Data.DataColumn pendiente_transColumn {
                get {
                    return this.columnpendiente_trans;
                }
            }
            
            public global::System.Data.DataColumn cantidadinventarioColumn {
                get {
                    return this.columncantidadinventario;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                requisiciondetalleDataTable cln = ((requisiciondetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisiciondetalleDataTable();
            }
            
            internal void InitVars() {
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
                this.columnnumerorequisicion = base.Columns["numerorequisicion"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnpendiente = base.Columns["pendiente"];
                this.columnpendiente_trans = base.Columns["pendiente_trans"];
                this.columncantidadinventario = base.Columns["cantidadinventario"];
            }
            
            private void InitClass() {
                this.columnrequisiciondetalleid = new global::System.Data.DataColumn("requisiciondetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequisiciondetalleid);
                this.columnnumerorequisicion = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerorequisicion);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnpendiente = new global::System.Data.DataColumn("pendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpendiente);
                this.columnpendiente_trans = new global::System.Data.DataColumn("pendiente_trans", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpendiente_trans);
                this.columncantidadinventario = new global::System.Data.DataColumn("cantidadinventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadinventario);
            }
        }
        
        public partial class requisicion_detalle_estadisticaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            private global::System.Data.DataColumn columncodigoobservacion;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columntransaccionid;
            
            public requisicion_detalle_estadisticaDataTable() {
                this.TableName = "requisicion_detalle_estadistica";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            public global::System.Data.DataColumn codigoobservacionColumn {
                get {
                    return this.columncodigoobservacion;
                }
            }
            
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            public global::System.Data.DataColumn transaccionidColumn {
                get {
                    return this.columntransaccionid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                requisicion_detalle_estadisticaDataTable cln = ((requisicion_detalle_estadisticaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new requisicion_detalle_estadisticaDataTable();
            }
            
            internal void InitVars() {
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
                this.columncodigoobservacion = base.Columns["codigoobservacion"];
                this.columncantidad = base.Columns["cantidad"];
                this.columntransaccionid = base.Columns["transaccionid"];
            }
            
            private void InitClass() {
                this.columnrequisiciondetalleid = new global::System.Data.DataColumn("requisiciondetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequisiciondetalleid);
                this.columncodigoobservacion = new global::System.Data.DataColumn("codigoobservacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoobservacion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columntransaccionid = new global::System.Data.DataColumn("transaccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransaccionid);
            }
        }
        
        public partial class dtRazonesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid_tipo_requisicion;
            
            private global::System.Data.DataColumn columndescripcion_tipo_requisicion;
            
            public dtRazonesDataTable() {
                this.TableName = "dtRazones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn id_tipo_requisicionColumn {
                get {
                    return this.columnid_tipo_requisicion;
                }
            }
            
            public global::System.Data.DataColumn descripcion_tipo_requisicionColumn {
                get {
                    return this.columndescripcion_tipo_requisicion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                dtRazonesDataTable cln = ((dtRazonesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRazonesDataTable();
            }
            
            internal void InitVars() {
                this.columnid_tipo_requisicion = base.Columns["id_tipo_requisicion"];
                this.columndescripcion_tipo_requisicion = base.Columns["descripcion_tipo_requisicion"];
            }
            
            private void InitClass() {
                this.columnid_tipo_requisicion = new global::System.Data.DataColumn("id_tipo_requisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipo_requisicion);
                this.columndescripcion_tipo_requisicion = new global::System.Data.DataColumn("descripcion_tipo_requisicion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_tipo_requisicion);
            }
        }
    }
}
