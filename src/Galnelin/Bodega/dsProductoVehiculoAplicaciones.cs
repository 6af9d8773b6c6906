// Typed DataSet dsProductoVehiculoAplicaciones (designer class missing from src): vehicle catalogue lookups (brand, version, year, model, specification) and the vehicles a product applies to, for cProductoAplicacionesCatalogo.
namespace Galnelin.Bodega {
    
    
    public partial class dsProductoVehiculoAplicaciones : global::System.Data.DataSet {
        
        /// <summary>
        /// Fields for the six tables; InitClass fills them, InitVars rebinds them after Clone, and
        /// each public property below returns its field unchanged.
        /// </summary>
        private especificacionesDataTable tableespecificaciones;
        
        private modeloDataTable tablemodelo;
        
        private aniosDataTable tableanios;
        
        private marcasDataTable tablemarcas;
        
        private versionDataTable tableversion;
        
        private AplicacionesDataTable tableAplicaciones;
        
        /// <summary>
        /// One BeginInit/EndInit pass builds six empty tables; no DataRelation or constraint is
        /// added, so the tables are independent of each other.
        /// </summary>
        public dsProductoVehiculoAplicaciones() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the table bound by InitClass or, in a clone, by InitVars; it is null only if no
        /// table of that name was found.
        /// </summary>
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
        
        /// <summary>
        /// base.Clone copies the six tables' columns but no rows; InitVars then points each typed
        /// field at the clone's table of the same name, and the serialization mode is copied so the
        /// clone serializes like this set.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsProductoVehiculoAplicaciones cln = ((dsProductoVehiculoAplicaciones)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is resolved independently: an absent name yields null and skips only that
        /// table's column binding, while a table of another class under the same name makes its
        /// cast throw InvalidCastException.
        /// </summary>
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
        
        /// <summary>
        /// Tables.Add appends, so the tables sit in Tables at indexes 0 to 5 in the order added
        /// here; with no keys and no relations, EnforceConstraints has no constraint to check in
        /// this set.
        /// </summary>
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
            
            /// <summary>
            /// TableName is set before InitClass and before the set adds the table, so it is
            /// registered as especificaciones, the name InitVars looks up.
            /// </summary>
            public especificacionesDataTable() {
                this.TableName = "especificaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn { get; private set; }
            
            public global::System.Data.DataColumn modelomotoridColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_suspencion_idColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                especificacionesDataTable cln = ((especificacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone creates its copy through this override, keeping the typed class so
            /// InitVars can rebind the four column properties.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new especificacionesDataTable();
            }
            
            internal void InitVars() {
                this.especificacionidColumn = base.Columns["especificacionid"];
                this.modelomotoridColumn = base.Columns["modelomotorid"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.tipo_suspencion_idColumn = base.Columns["tipo_suspencion_id"];
            }
            
            /// <summary>
            /// Three Int32 columns and one string column, none a key and all nullable, so two rows
            /// with the same especificacionid can coexist. The same four names reappear in
            /// Aplicaciones, but no relation ties the two tables, so any match between their rows
            /// rests on equal values alone.
            /// </summary>
            private void InitClass() {
                this.especificacionidColumn = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.especificacionidColumn);
                this.modelomotoridColumn = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modelomotoridColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.tipo_suspencion_idColumn = new global::System.Data.DataColumn("tipo_suspencion_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_suspencion_idColumn);
            }
        }
        
        public partial class modeloDataTable : global::System.Data.DataTable {
            
            public modeloDataTable() {
                this.TableName = "modelo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn modeloidColumn { get; private set; }
            
            public global::System.Data.DataColumn modeloColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                modeloDataTable cln = ((modeloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones of this table typed, so modeloidColumn and modeloColumn can be rebound
            /// after DataTable.Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new modeloDataTable();
            }
            
            /// <summary>
            /// Rebinds both columns by name; if either name is absent, that property becomes null.
            /// </summary>
            internal void InitVars() {
                this.modeloidColumn = base.Columns["modeloid"];
                this.modeloColumn = base.Columns["modelo"];
            }
            
            /// <summary>
            /// modeloid (Int32) pairs with the modelo text; Aplicaciones has a modelo string column
            /// but no modeloid, so a model there is held as text only.
            /// </summary>
            private void InitClass() {
                this.modeloidColumn = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloidColumn);
                this.modeloColumn = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloColumn);
            }
        }
        
        public partial class aniosDataTable : global::System.Data.DataTable {
            
            public aniosDataTable() {
                this.TableName = "anios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn anioColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                aniosDataTable cln = ((aniosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones of this table typed so anioColumn can be rebound after DataTable.Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new aniosDataTable();
            }
            
            internal void InitVars() {
                this.anioColumn = base.Columns["anio"];
            }
            
            /// <summary>
            /// A single Int32 column with no key, so the same year can appear more than once and a
            /// row may carry DBNull.
            /// </summary>
            private void InitClass() {
                this.anioColumn = new global::System.Data.DataColumn("anio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anioColumn);
            }
        }
        
        public partial class marcasDataTable : global::System.Data.DataTable {
            
            public marcasDataTable() {
                this.TableName = "marcas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                marcasDataTable cln = ((marcasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones of this table typed so marcaColumn can be rebound after
            /// DataTable.Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcasDataTable();
            }
            
            internal void InitVars() {
                this.marcaColumn = base.Columns["marca"];
            }
            
            /// <summary>
            /// marcas holds only the brand text; version carries an Int32 marcaid, but marcas has
            /// no id column to match it against within this set, and Aplicaciones also stores the
            /// brand as text in its marca column.
            /// </summary>
            private void InitClass() {
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
            }
        }
        
        public partial class versionDataTable : global::System.Data.DataTable {
            
            public versionDataTable() {
                this.TableName = "version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn versionColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaidColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                versionDataTable cln = ((versionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps clones of this table typed so both column properties can be rebound after
            /// DataTable.Clone.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new versionDataTable();
            }
            
            internal void InitVars() {
                this.versionColumn = base.Columns["version"];
                this.marcaidColumn = base.Columns["marcaid"];
            }
            
            /// <summary>
            /// version text plus an Int32 marcaid; neither column is unique, so one brand id can
            /// appear on many version rows and the same version text can repeat.
            /// </summary>
            private void InitClass() {
                this.versionColumn = new global::System.Data.DataColumn("version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.versionColumn);
                this.marcaidColumn = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaidColumn);
            }
        }
        
        public partial class AplicacionesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TableName is set first so the set registers this table as Aplicaciones, the exact
            /// name InitVars casts back from Tables.
            /// </summary>
            public AplicacionesDataTable() {
                this.TableName = "Aplicaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn { get; private set; }
            
            public global::System.Data.DataColumn modelomotoridColumn { get; private set; }
            
            public global::System.Data.DataColumn modeloColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_suspencion_idColumn { get; private set; }
            
            public global::System.Data.DataColumn borrarColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn catalogoidColumn { get; private set; }
            
            public global::System.Data.DataColumn clasificacion_item_catalogoColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                AplicacionesDataTable cln = ((AplicacionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone creates its copy through this override, so the copy keeps all ten
            /// typed column properties once InitVars has run.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new AplicacionesDataTable();
            }
            
            /// <summary>
            /// Rebinds all ten columns by name; any name not found in the cloned or loaded schema
            /// leaves that property null.
            /// </summary>
            internal void InitVars() {
                this.especificacionidColumn = base.Columns["especificacionid"];
                this.modelomotoridColumn = base.Columns["modelomotorid"];
                this.modeloColumn = base.Columns["modelo"];
                this.marcaColumn = base.Columns["marca"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.tipo_suspencion_idColumn = base.Columns["tipo_suspencion_id"];
                this.borrarColumn = base.Columns["borrar"];
                this.descripcionproductoColumn = base.Columns["descripcionproducto"];
                this.catalogoidColumn = base.Columns["catalogoid"];
                this.clasificacion_item_catalogoColumn = base.Columns["clasificacion_item_catalogo"];
            }
            
            /// <summary>
            /// Columns are added in this order, so their ordinals run from 0 for especificacionid
            /// to 9 for clasificacion_item_catalogo; any code reading these rows by index relies on
            /// this order.
            /// </summary>
            private void InitClass() {
                this.especificacionidColumn = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.especificacionidColumn);
                this.modelomotoridColumn = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modelomotoridColumn);
                this.modeloColumn = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloColumn);
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.tipo_suspencion_idColumn = new global::System.Data.DataColumn("tipo_suspencion_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_suspencion_idColumn);
                // borrar is a string column rather than a Boolean, so it holds whatever text is
                // stored and is DBNull in new rows until a value is set.
                this.borrarColumn = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.borrarColumn);
                this.descripcionproductoColumn = new global::System.Data.DataColumn("descripcionproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionproductoColumn);
                // catalogoid and clasificacion_item_catalogo are Int32 columns with no key or
                // relation, so the same catalogue id may appear on many application rows.
                this.catalogoidColumn = new global::System.Data.DataColumn("catalogoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.catalogoidColumn);
                this.clasificacion_item_catalogoColumn = new global::System.Data.DataColumn("clasificacion_item_catalogo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clasificacion_item_catalogoColumn);
            }
        }
    }
}
