// Typed DataSet dsProductoVehiculoAplicaciones (designer class missing from src): vehicle catalogue lookups (brand, version, year, model, specification) and the vehicles a product applies to, for cProductoAplicacionesCatalogo.
namespace Galnelin.Bodega {
    
    
    public partial class dsProductoVehiculoAplicaciones : global::System.Data.DataSet {
        
        private especificacionesDataTable tableespecificaciones;
        
        private modeloDataTable tablemodelo;
        
        private aniosDataTable tableanios;
        
        private marcasDataTable tablemarcas;
        
        private versionDataTable tableversion;
        
        private AplicacionesDataTable tableAplicaciones;
        
        public dsProductoVehiculoAplicaciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public especificacionesDataTable especificaciones {
            get {
                return this.tableespecificaciones;
            }
        }
        
        public modeloDataTable modelo {
            get {
                return this.tablemodelo;
            }
        }
        
        public aniosDataTable anios {
            get {
                return this.tableanios;
            }
        }
        
        public marcasDataTable marcas {
            get {
                return this.tablemarcas;
            }
        }
        
        public versionDataTable version {
            get {
                return this.tableversion;
            }
        }
        
        public AplicacionesDataTable Aplicaciones {
            get {
                return this.tableAplicaciones;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsProductoVehiculoAplicaciones cln = ((dsProductoVehiculoAplicaciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableespecificaciones = ((especificacionesDataTable)(base.Tables["especificaciones"]));
            if ((this.tableespecificaciones != null)) {
                this.tableespecificaciones.InitVars();
            }
            this.tablemodelo = ((modeloDataTable)(base.Tables["modelo"]));
            if ((this.tablemodelo != null)) {
                this.tablemodelo.InitVars();
            }
            this.tableanios = ((aniosDataTable)(base.Tables["anios"]));
            if ((this.tableanios != null)) {
                this.tableanios.InitVars();
            }
            this.tablemarcas = ((marcasDataTable)(base.Tables["marcas"]));
            if ((this.tablemarcas != null)) {
                this.tablemarcas.InitVars();
            }
            this.tableversion = ((versionDataTable)(base.Tables["version"]));
            if ((this.tableversion != null)) {
                this.tableversion.InitVars();
            }
            this.tableAplicaciones = ((AplicacionesDataTable)(base.Tables["Aplicaciones"]));
            if ((this.tableAplicaciones != null)) {
                this.tableAplicaciones.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsProductoVehiculoAplicaciones";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableespecificaciones = new especificacionesDataTable();
            base.Tables.Add(this.tableespecificaciones);
            this.tablemodelo = new modeloDataTable();
            base.Tables.Add(this.tablemodelo);
            this.tableanios = new aniosDataTable();
            base.Tables.Add(this.tableanios);
            this.tablemarcas = new marcasDataTable();
            base.Tables.Add(this.tablemarcas);
            this.tableversion = new versionDataTable();
            base.Tables.Add(this.tableversion);
            this.tableAplicaciones = new AplicacionesDataTable();
            base.Tables.Add(this.tableAplicaciones);
        }
        
        public partial class especificacionesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnespecificacionid;
            
            private global::System.Data.DataColumn columnmodelomotorid;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columntipo_suspencion_id;
            
            public especificacionesDataTable() {
                this.TableName = "especificaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn {
                get {
                    return this.columnespecificacionid;
                }
            }
            
            public global::System.Data.DataColumn modelomotoridColumn {
                get {
                    return this.columnmodelomotorid;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn tipo_suspencion_idColumn {
                get {
                    return this.columntipo_suspencion_id;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                especificacionesDataTable cln = ((especificacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new especificacionesDataTable();
            }
            
            internal void InitVars() {
                this.columnespecificacionid = base.Columns["especificacionid"];
                this.columnmodelomotorid = base.Columns["modelomotorid"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columntipo_suspencion_id = base.Columns["tipo_suspencion_id"];
            }
            
            private void InitClass() {
                this.columnespecificacionid = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecificacionid);
                this.columnmodelomotorid = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelomotorid);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columntipo_suspencion_id = new global::System.Data.DataColumn("tipo_suspencion_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_suspencion_id);
            }
        }
        
        public partial class modeloDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmodeloid;
            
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
                this.columnmodelo = base.Columns["modelo"];
            }
            
            private void InitClass() {
                this.columnmodeloid = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodeloid);
                this.columnmodelo = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelo);
            }
        }
        
        public partial class aniosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnanio;
            
            public aniosDataTable() {
                this.TableName = "anios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn anioColumn {
                get {
                    return this.columnanio;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                aniosDataTable cln = ((aniosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new aniosDataTable();
            }
            
            internal void InitVars() {
                this.columnanio = base.Columns["anio"];
            }
            
            private void InitClass() {
                this.columnanio = new global::System.Data.DataColumn("anio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanio);
            }
        }
        
        public partial class marcasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmarca;
            
            public marcasDataTable() {
                this.TableName = "marcas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                marcasDataTable cln = ((marcasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcasDataTable();
            }
            
            internal void InitVars() {
                this.columnmarca = base.Columns["marca"];
            }
            
            private void InitClass() {
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
            }
        }
        
        public partial class versionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnversion;
            
            private global::System.Data.DataColumn columnmarcaid;
            
            public versionDataTable() {
                this.TableName = "version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn versionColumn {
                get {
                    return this.columnversion;
                }
            }
            
            public global::System.Data.DataColumn marcaidColumn {
                get {
                    return this.columnmarcaid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                versionDataTable cln = ((versionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new versionDataTable();
            }
            
            internal void InitVars() {
                this.columnversion = base.Columns["version"];
                this.columnmarcaid = base.Columns["marcaid"];
            }
            
            private void InitClass() {
                this.columnversion = new global::System.Data.DataColumn("version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnversion);
                this.columnmarcaid = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarcaid);
            }
        }
        
        public partial class AplicacionesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnespecificacionid;
            
            private global::System.Data.DataColumn columnmodelomotorid;
            
            private global::System.Data.DataColumn columnmodelo;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columntipo_suspencion_id;
            
            private global::System.Data.DataColumn columnborrar;
            
            private global::System.Data.DataColumn columndescripcionproducto;
            
            private global::System.Data.DataColumn columncatalogoid;
            
            private global::System.Data.DataColumn columnclasificacion_item_catalogo;
            
            public AplicacionesDataTable() {
                this.TableName = "Aplicaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn {
                get {
                    return this.columnespecificacionid;
                }
            }
            
            public global::System.Data.DataColumn modelomotoridColumn {
                get {
                    return this.columnmodelomotorid;
                }
            }
            
            public global::System.Data.DataColumn modeloColumn {
                get {
                    return this.columnmodelo;
                }
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn tipo_suspencion_idColumn {
                get {
                    return this.columntipo_suspencion_id;
                }
            }
            
            public global::System.Data.DataColumn borrarColumn {
                get {
                    return this.columnborrar;
                }
            }
            
            public global::System.Data.DataColumn descripcionproductoColumn {
                get {
                    return this.columndescripcionproducto;
                }
            }
            
            public global::System.Data.DataColumn catalogoidColumn {
                get {
                    return this.columncatalogoid;
                }
            }
            
            public global::System.Data.DataColumn clasificacion_item_catalogoColumn {
                get {
                    return this.columnclasificacion_item_catalogo;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                AplicacionesDataTable cln = ((AplicacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new AplicacionesDataTable();
            }
            
            internal void InitVars() {
                this.columnespecificacionid = base.Columns["especificacionid"];
                this.columnmodelomotorid = base.Columns["modelomotorid"];
                this.columnmodelo = base.Columns["modelo"];
                this.columnmarca = base.Columns["marca"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columntipo_suspencion_id = base.Columns["tipo_suspencion_id"];
                this.columnborrar = base.Columns["borrar"];
                this.columndescripcionproducto = base.Columns["descripcionproducto"];
                this.columncatalogoid = base.Columns["catalogoid"];
                this.columnclasificacion_item_catalogo = base.Columns["clasificacion_item_catalogo"];
            }
            
            private void InitClass() {
                this.columnespecificacionid = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecificacionid);
                this.columnmodelomotorid = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelomotorid);
                this.columnmodelo = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodelo);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columntipo_suspencion_id = new global::System.Data.DataColumn("tipo_suspencion_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_suspencion_id);
                this.columnborrar = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnborrar);
                this.columndescripcionproducto = new global::System.Data.DataColumn("descripcionproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcionproducto);
                this.columncatalogoid = new global::System.Data.DataColumn("catalogoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncatalogoid);
                this.columnclasificacion_item_catalogo = new global::System.Data.DataColumn("clasificacion_item_catalogo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclasificacion_item_catalogo);
            }
        }
    }
}
