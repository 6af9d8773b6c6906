// Typed DataSet dsVehiculoEspecificacion (designer class missing from src): the specification of a vehicle (brand, model, transmission, brakes, drive train, suspensions, steering, injection) for frmEntregas and frmEntregaVehiculo.
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsVehiculoEspecificacion : global::System.Data.DataSet {
        
        private marcaDataTable tablemarca;
        
        private modeloDataTable tablemodelo;
        
        private vehiculotransmisionDataTable tablevehiculotransmision;
        
        private vehiculofrenosDataTable tablevehiculofrenos;
        
        private vehiculotrenmanejoDataTable tablevehiculotrenmanejo;
        
        private vehiculosuspencion_dDataTable tablevehiculosuspencion_d;
        
        private vehiculosuspencion_tDataTable tablevehiculosuspencion_t;
        
        private vehiculodireccionDataTable tablevehiculodireccion;
        
        private vehiculoinyeccionDataTable tablevehiculoinyeccion;
        
        private especificacionDataTable tableespecificacion;
        
        public dsVehiculoEspecificacion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public marcaDataTable marca {
            get {
                return this.tablemarca;
            }
        }
        
        public modeloDataTable modelo {
            get {
                return this.tablemodelo;
            }
        }
        
        public vehiculotransmisionDataTable vehiculotransmision {
            get {
                return this.tablevehiculotransmision;
            }
        }
        
        public vehiculofrenosDataTable vehiculofrenos {
            get {
                return this.tablevehiculofrenos;
            }
        }
        
        public vehiculotrenmanejoDataTable vehiculotrenmanejo {
            get {
                return this.tablevehiculotrenmanejo;
            }
        }
        
        public vehiculosuspencion_dDataTable vehiculosuspencion_d {
            get {
                return this.tablevehiculosuspencion_d;
            }
        }
        
        public vehiculosuspencion_tDataTable vehiculosuspencion_t {
            get {
                return this.tablevehiculosuspencion_t;
            }
        }
        
        public vehiculodireccionDataTable vehiculodireccion {
            get {
                return this.tablevehiculodireccion;
            }
        }
        
        public vehiculoinyeccionDataTable vehiculoinyeccion {
            get {
                return this.tablevehiculoinyeccion;
            }
        }
        
        public especificacionDataTable especificacion {
            get {
                return this.tableespecificacion;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsVehiculoEspecificacion cln = ((dsVehiculoEspecificacion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablemarca = ((marcaDataTable)(base.Tables["marca"]));
            if ((this.tablemarca != null)) {
                this.tablemarca.InitVars();
            }
            this.tablemodelo = ((modeloDataTable)(base.Tables["modelo"]));
            if ((this.tablemodelo != null)) {
                this.tablemodelo.InitVars();
            }
            this.tablevehiculotransmision = ((vehiculotransmisionDataTable)(base.Tables["vehiculotransmision"]));
            if ((this.tablevehiculotransmision != null)) {
                this.tablevehiculotransmision.InitVars();
            }
            this.tablevehiculofrenos = ((vehiculofrenosDataTable)(base.Tables["vehiculofrenos"]));
            if ((this.tablevehiculofrenos != null)) {
                this.tablevehiculofrenos.InitVars();
            }
            this.tablevehiculotrenmanejo = ((vehiculotrenmanejoDataTable)(base.Tables["vehiculotrenmanejo"]));
            if ((this.tablevehiculotrenmanejo != null)) {
                this.tablevehiculotrenmanejo.InitVars();
            }
            this.tablevehiculosuspencion_d = ((vehiculosuspencion_dDataTable)(base.Tables["vehiculosuspencion_d"]));
            if ((this.tablevehiculosuspencion_d != null)) {
                this.tablevehiculosuspencion_d.InitVars();
            }
            this.tablevehiculosuspencion_t = ((vehiculosuspencion_tDataTable)(base.Tables["vehiculosuspencion_t"]));
            if ((this.tablevehiculosuspencion_t != null)) {
                this.tablevehiculosuspencion_t.InitVars();
            }
            this.tablevehiculodireccion = ((vehiculodireccionDataTable)(base.Tables["vehiculodireccion"]));
            if ((this.tablevehiculodireccion != null)) {
                this.tablevehiculodireccion.InitVars();
            }
            this.tablevehiculoinyeccion = ((vehiculoinyeccionDataTable)(base.Tables["vehiculoinyeccion"]));
            if ((this.tablevehiculoinyeccion != null)) {
                this.tablevehiculoinyeccion.InitVars();
            }
            this.tableespecificacion = ((especificacionDataTable)(base.Tables["especificacion"]));
            if ((this.tableespecificacion != null)) {
                this.tableespecificacion.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsVehiculoEspecificacion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablemarca = new marcaDataTable();
            base.Tables.Add(this.tablemarca);
            this.tablemodelo = new modeloDataTable();
            base.Tables.Add(this.tablemodelo);
            this.tablevehiculotransmision = new vehiculotransmisionDataTable();
            base.Tables.Add(this.tablevehiculotransmision);
            this.tablevehiculofrenos = new vehiculofrenosDataTable();
            base.Tables.Add(this.tablevehiculofrenos);
            this.tablevehiculotrenmanejo = new vehiculotrenmanejoDataTable();
            base.Tables.Add(this.tablevehiculotrenmanejo);
            this.tablevehiculosuspencion_d = new vehiculosuspencion_dDataTable();
            base.Tables.Add(this.tablevehiculosuspencion_d);
            this.tablevehiculosuspencion_t = new vehiculosuspencion_tDataTable();
            base.Tables.Add(this.tablevehiculosuspencion_t);
            this.tablevehiculodireccion = new vehiculodireccionDataTable();
            base.Tables.Add(this.tablevehiculodireccion);
            this.tablevehiculoinyeccion = new vehiculoinyeccionDataTable();
            base.Tables.Add(this.tablevehiculoinyeccion);
            this.tableespecificacion = new especificacionDataTable();
            base.Tables.Add(this.tableespecificacion);
        }
        
        public partial class marcaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmarcaid;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnversion;
            
            public marcaDataTable() {
                this.TableName = "marca";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaidColumn {
                get {
                    return this.columnmarcaid;
                }
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public global::System.Data.DataColumn versionColumn {
                get {
                    return this.columnversion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                marcaDataTable cln = ((marcaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcaDataTable();
            }
            
            internal void InitVars() {
                this.columnmarcaid = base.Columns["marcaid"];
                this.columnmarca = base.Columns["marca"];
                this.columnversion = base.Columns["version"];
            }
            
            private void InitClass() {
                this.columnmarcaid = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarcaid);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columnversion = new global::System.Data.DataColumn("version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnversion);
            }
        }
        
        public partial class modeloDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmodeloid;
            
            private global::System.Data.DataColumn columnanio;
            
            private global::System.Data.DataColumn columnestilo;
            
            private global::System.Data.DataColumn columnmarcaid;
            
            private global::System.Data.DataColumn columnmodelo;
            
            public modeloDataTable() {
                this.TableName = "modelo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn modeloidColumn {
                get {
                    return this.columnmodeloid;
                }
            }
            
            public global::System.Data.DataColumn anioColumn {
                get {
                    return this.columnanio;
                }
            }
            
            public global::System.Data.DataColumn estiloColumn {
                get {
                    return this.columnestilo;
                }
            }
            
            public global::System.Data.DataColumn marcaidColumn {
                get {
                    return this.columnmarcaid;
                }
            }
            
            public global::System.Data.DataColumn modeloColumn {
                get {
                    return this.columnmodelo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                modeloDataTable cln = ((modeloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new modeloDataTable();
            }
            
            internal void InitVars() {
                this.columnmodeloid = base.Columns["modeloid"];
                this.columnanio = base.Columns["anio"];
                this.columnestilo = base.Columns["estilo"];
                this.columnmarcaid = base.Columns["marcaid"];
                this.columnmodelo = base.Columns["modelo"];
            }
            
            private void InitClass() {
                this.columnmodeloid = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodeloid);
                this.columnanio = new global::System.Data.DataColumn("anio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanio);
                this.columnestilo = new global::System.Data.DataColumn("estilo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestilo);
                this.columnmarcaid = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarcaid);
                this.columnmodelo = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelo);
            }
        }
        
        public partial class vehiculotransmisionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columntransmisionid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculotransmisionDataTable() {
                this.TableName = "vehiculotransmision";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn transmisionidColumn {
                get {
                    return this.columntransmisionid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculotransmisionDataTable cln = ((vehiculotransmisionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculotransmisionDataTable();
            }
            
            internal void InitVars() {
                this.columntransmisionid = base.Columns["transmisionid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columntransmisionid = new global::System.Data.DataColumn("transmisionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransmisionid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculofrenosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnfrenosid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculofrenosDataTable() {
                this.TableName = "vehiculofrenos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn frenosidColumn {
                get {
                    return this.columnfrenosid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculofrenosDataTable cln = ((vehiculofrenosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculofrenosDataTable();
            }
            
            internal void InitVars() {
                this.columnfrenosid = base.Columns["frenosid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnfrenosid = new global::System.Data.DataColumn("frenosid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrenosid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculotrenmanejoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columntrenmanejoid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculotrenmanejoDataTable() {
                this.TableName = "vehiculotrenmanejo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn trenmanejoidColumn {
                get {
                    return this.columntrenmanejoid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculotrenmanejoDataTable cln = ((vehiculotrenmanejoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculotrenmanejoDataTable();
            }
            
            internal void InitVars() {
                this.columntrenmanejoid = base.Columns["trenmanejoid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columntrenmanejoid = new global::System.Data.DataColumn("trenmanejoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrenmanejoid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculosuspencion_dDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnsuspencion_did;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculosuspencion_dDataTable() {
                this.TableName = "vehiculosuspencion_d";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn suspencion_didColumn {
                get {
                    return this.columnsuspencion_did;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculosuspencion_dDataTable cln = ((vehiculosuspencion_dDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculosuspencion_dDataTable();
            }
            
            internal void InitVars() {
                this.columnsuspencion_did = base.Columns["suspencion_did"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnsuspencion_did = new global::System.Data.DataColumn("suspencion_did", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuspencion_did);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculosuspencion_tDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnsuspencion_tid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculosuspencion_tDataTable() {
                this.TableName = "vehiculosuspencion_t";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn suspencion_tidColumn {
                get {
                    return this.columnsuspencion_tid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculosuspencion_tDataTable cln = ((vehiculosuspencion_tDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculosuspencion_tDataTable();
            }
            
            internal void InitVars() {
                this.columnsuspencion_tid = base.Columns["suspencion_tid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columnsuspencion_tid = new global::System.Data.DataColumn("suspencion_tid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuspencion_tid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculodireccionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columndireccionid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculodireccionDataTable() {
                this.TableName = "vehiculodireccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn direccionidColumn {
                get {
                    return this.columndireccionid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculodireccionDataTable cln = ((vehiculodireccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculodireccionDataTable();
            }
            
            internal void InitVars() {
                this.columndireccionid = base.Columns["direccionid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columndireccionid = new global::System.Data.DataColumn("direccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndireccionid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class vehiculoinyeccionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columninyeccionid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public vehiculoinyeccionDataTable() {
                this.TableName = "vehiculoinyeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn inyeccionidColumn {
                get {
                    return this.columninyeccionid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculoinyeccionDataTable cln = ((vehiculoinyeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculoinyeccionDataTable();
            }
            
            internal void InitVars() {
                this.columninyeccionid = base.Columns["inyeccionid"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columninyeccionid = new global::System.Data.DataColumn("inyeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninyeccionid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class especificacionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnespecificacionid;
            
            private global::System.Data.DataColumn columnfull_desc;
            
            private global::System.Data.DataColumn columnmodeloid;
            
            private global::System.Data.DataColumn columnmodelomotorid;
            
            private global::System.Data.DataColumn columnfrenosid;
            
            private global::System.Data.DataColumn columndireccionid;
            
            private global::System.Data.DataColumn columninyeccionid;
            
            private global::System.Data.DataColumn columnsuspencion_did;
            
            private global::System.Data.DataColumn columnsuspencion_tid;
            
            private global::System.Data.DataColumn columntransmisionid;
            
            private global::System.Data.DataColumn columntrenmanejoid;
            
            public especificacionDataTable() {
                this.TableName = "especificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn {
                get {
                    return this.columnespecificacionid;
                }
            }
            
            public global::System.Data.DataColumn full_descColumn {
                get {
                    return this.columnfull_desc;
                }
            }
            
            public global::System.Data.DataColumn modeloidColumn {
                get {
                    return this.columnmodeloid;
                }
            }
            
            public global::System.Data.DataColumn modelomotoridColumn {
                get {
                    return this.columnmodelomotorid;
                }
            }
            
            public global::System.Data.DataColumn frenosidColumn {
                get {
                    return this.columnfrenosid;
                }
            }
            
            public global::System.Data.DataColumn direccionidColumn {
                get {
                    return this.columndireccionid;
                }
            }
            
            public global::System.Data.DataColumn inyeccionidColumn {
                get {
                    return this.columninyeccionid;
                }
            }
            
            public global::System.Data.DataColumn suspencion_didColumn {
                get {
                    return this.columnsuspencion_did;
                }
            }
            
            public global::System.Data.DataColumn suspencion_tidColumn {
                get {
                    return this.columnsuspencion_tid;
                }
            }
            
            public global::System.Data.DataColumn transmisionidColumn {
                get {
                    return this.columntransmisionid;
                }
            }
            
            public global::System.Data.DataColumn trenmanejoidColumn {
                get {
                    return this.columntrenmanejoid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                especificacionDataTable cln = ((especificacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new especificacionDataTable();
            }
            
            internal void InitVars() {
                this.columnespecificacionid = base.Columns["especificacionid"];
                this.columnfull_desc = base.Columns["full_desc"];
                this.columnmodeloid = base.Columns["modeloid"];
                this.columnmodelomotorid = base.Columns["modelomotorid"];
                this.columnfrenosid = base.Columns["frenosid"];
                this.columndireccionid = base.Columns["direccionid"];
                this.columninyeccionid = base.Columns["inyeccionid"];
                this.columnsuspencion_did = base.Columns["suspencion_did"];
                this.columnsuspencion_tid = base.Columns["suspencion_tid"];
                this.columntransmisionid = base.Columns["transmisionid"];
                this.columntrenmanejoid = base.Columns["trenmanejoid"];
            }
            
            private void InitClass() {
                this.columnespecificacionid = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecificacionid);
                this.columnfull_desc = new global::System.Data.DataColumn("full_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfull_desc);
                this.columnmodeloid = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodeloid);
                this.columnmodelomotorid = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelomotorid);
                this.columnfrenosid = new global::System.Data.DataColumn("frenosid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrenosid);
                this.columndireccionid = new global::System.Data.DataColumn("direccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndireccionid);
                this.columninyeccionid = new global::System.Data.DataColumn("inyeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninyeccionid);
                this.columnsuspencion_did = new global::System.Data.DataColumn("suspencion_did", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuspencion_did);
                this.columnsuspencion_tid = new global::System.Data.DataColumn("suspencion_tid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuspencion_tid);
                this.columntransmisionid = new global::System.Data.DataColumn("transmisionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransmisionid);
                this.columntrenmanejoid = new global::System.Data.DataColumn("trenmanejoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrenmanejoid);
            }
        }
    }
}
