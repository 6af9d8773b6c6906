// Typed DataSet dsVehiculoEspecificacion (designer class missing from src): the specification of a vehicle (brand, model, transmission, brakes, drive train, suspensions, steering, injection) for frmEntregas and frmEntregaVehiculo.
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsVehiculoEspecificacion : global::System.Data.DataSet {
        
        /// <summary>
        /// Backing field for the marca table. InitClass sets it when the set is built, and InitVars
        /// sets it again on a copy. The marca property returns it directly instead of looking the
        /// table up in Tables by name.
        /// </summary>
        private marcaDataTable tablemarca;
        
        /// <summary>
        /// Like tablemarca, this field must match the name that its table's constructor assigns,
        /// because InitVars finds the table again by that name.
        /// </summary>
        private modeloDataTable tablemodelo;
        
        private vehiculotransmisionDataTable tablevehiculotransmision;
        
        private vehiculofrenosDataTable tablevehiculofrenos;
        
        private vehiculotrenmanejoDataTable tablevehiculotrenmanejo;
        
        private vehiculosuspencion_dDataTable tablevehiculosuspencion_d;
        
        private vehiculosuspencion_tDataTable tablevehiculosuspencion_t;
        
        private vehiculodireccionDataTable tablevehiculodireccion;
        
        private vehiculoinyeccionDataTable tablevehiculoinyeccion;
        
        /// <summary>
        /// The especificacion table has one int column for each lookup table in this set, plus
        /// modeloid and modelomotorid. The set keeps the field so that callers reach the table
        /// without a name lookup.
        /// </summary>
        private especificacionDataTable tableespecificacion;
        
        /// <summary>
        /// BeginInit and EndInit wrap InitClass, so the schema settings and all ten tables are
        /// added as one initialization step. InitClass has to run here: each typed table property
        /// reads a field that only InitClass or InitVars fills.
        /// </summary>
        public dsVehiculoEspecificacion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the field as it stands. On a newly constructed set it is never null. On a copy
        /// it is null if InitVars finds no table named "marca".
        /// </summary>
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
        
        /// <summary>
        /// base.Clone gives a new set of this same type that holds schema copies of each table and
        /// no rows. Those copies are reached through the clone's Tables collection, so InitVars
        /// binds the clone's typed fields and column properties to them by name.
        /// SchemaSerializationMode is copied across so that the clone serializes with the same
        /// schema setting as the source.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsVehiculoEspecificacion cln = ((dsVehiculoEspecificacion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks up each table by the name its constructor set and casts it to the typed class. The
        /// cast is direct, so it throws InvalidCastException if a table with that name is a plain
        /// DataTable. A name that is absent leaves the field null and skips that table's own
        /// InitVars. No step reads another table, so the order of the lookups has no effect.
        /// </summary>
        internal void InitVars() {
            this.tablemarca = ((marcaDataTable)(base.Tables["marca"]));
            if ((this.tablemarca != null)) {
                // Rebinds the table's column properties as well, so that marcaidColumn and the
                // others refer to the columns of this instance.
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
            // especificacion is rebound last, the same place it has in InitClass. Nothing in this
            // method depends on that order.
            this.tableespecificacion = ((especificacionDataTable)(base.Tables["especificacion"]));
            if ((this.tableespecificacion != null)) {
                this.tableespecificacion.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the set-level options, then creates and adds the ten tables in a fixed order, which
        /// becomes their index order in Tables. No keys or relations are declared here, so columns
        /// with the same name in different tables are not linked by the DataSet. Callers that join
        /// them do so by comparing the values.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsVehiculoEspecificacion";
            // With an empty prefix, the set's XML output carries no namespace prefix on its
            // elements.
            this.Prefix = "";
            // With EnforceConstraints set to true, any constraint that is later added to these
            // tables is checked as rows change. This method adds none itself.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the set carry the typed schema together with
            // the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table builds its own columns in its constructor, so it is complete before it is
            // added to the collection.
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
            
            /// <summary>
            /// TableName is set before InitClass. It gives the table the name "marca", which the
            /// set's InitVars looks up. BeginInit and EndInit wrap the column setup.
            /// </summary>
            public marcaDataTable() {
                this.TableName = "marca";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties are assigned by InitClass for a new table, or by InitVars on a
            /// copy. Outside code can only read them.
            /// </summary>
            public global::System.Data.DataColumn marcaidColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaColumn { get; private set; }
            
            public global::System.Data.DataColumn versionColumn { get; private set; }
            
            /// <summary>
            /// base.Clone obtains a new marcaDataTable through CreateInstance and copies the schema
            /// into it. InitVars then binds the column properties to the copy's columns by name.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                marcaDataTable cln = ((marcaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning the typed class here makes the cast in Clone succeed, because the base
            /// cloning creates its instance through this method.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcaDataTable();
            }
            
            /// <summary>
            /// Indexing Columns by a name that does not exist returns null. A copy whose schema
            /// lacks a column therefore gets a null property, not an exception.
            /// </summary>
            internal void InitVars() {
                this.marcaidColumn = base.Columns["marcaid"];
                this.marcaColumn = base.Columns["marca"];
                this.versionColumn = base.Columns["version"];
            }
            
            private void InitClass() {
                // The DataColumn overload used takes a name, a type, a null expression and
                // MappingType.Element, giving a stored column that is written as an XML element.
                // AllowDBNull and Unique keep their defaults, so marcaid accepts DBNull and
                // duplicate values.
                this.marcaidColumn = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaidColumn);
                this.marcaColumn = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaColumn);
                this.versionColumn = new global::System.Data.DataColumn("version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.versionColumn);
            }
        }
        
        public partial class modeloDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Built the same way as marca. Its marcaid column has the same name and int type as
            /// marca's, but this set adds no constraint tying a modelo row's marcaid to an existing
            /// marca row.
            /// </summary>
            public modeloDataTable() {
                this.TableName = "modelo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn modeloidColumn { get; private set; }
            
            /// <summary>
            /// anio is an int column. Assigning a value that cannot be converted to int, such as a
            /// non-numeric string, throws when the row is set.
            /// </summary>
            public global::System.Data.DataColumn anioColumn { get; private set; }
            
            public global::System.Data.DataColumn estiloColumn { get; private set; }
            
            public global::System.Data.DataColumn marcaidColumn { get; private set; }
            
            public global::System.Data.DataColumn modeloColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                modeloDataTable cln = ((modeloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new modeloDataTable();
            }
            
            internal void InitVars() {
                this.modeloidColumn = base.Columns["modeloid"];
                this.anioColumn = base.Columns["anio"];
                this.estiloColumn = base.Columns["estilo"];
                this.marcaidColumn = base.Columns["marcaid"];
                this.modeloColumn = base.Columns["modelo"];
            }
            
            private void InitClass() {
                this.modeloidColumn = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloidColumn);
                this.anioColumn = new global::System.Data.DataColumn("anio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anioColumn);
                this.estiloColumn = new global::System.Data.DataColumn("estilo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estiloColumn);
                // Columns keep the order in which they are added here. Positional access such as
                // row[3] on a modelo row therefore reaches marcaid.
                this.marcaidColumn = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.marcaidColumn);
                this.modeloColumn = new global::System.Data.DataColumn("modelo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloColumn);
            }
        }
        
        public partial class vehiculotransmisionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// This table pairs an int id with a string descripcion, as six other tables here do.
            /// Its id column name, transmisionid, also appears in especificacion.
            /// </summary>
            public vehiculotransmisionDataTable() {
                this.TableName = "vehiculotransmision";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn transmisionidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculotransmisionDataTable cln = ((vehiculotransmisionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculotransmisionDataTable();
            }
            
            /// <summary>
            /// Looks up only the two columns that InitClass creates. If either name in InitClass is
            /// renamed, this method must change with it, or the property is null on copies.
            /// </summary>
            internal void InitVars() {
                this.transmisionidColumn = base.Columns["transmisionid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.transmisionidColumn = new global::System.Data.DataColumn("transmisionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.transmisionidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculofrenosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same two-column shape as vehiculotransmision. frenosid is the name that
            /// especificacion also uses for its column of this kind.
            /// </summary>
            public vehiculofrenosDataTable() {
                this.TableName = "vehiculofrenos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn frenosidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculofrenosDataTable cln = ((vehiculofrenosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculofrenosDataTable();
            }
            
            internal void InitVars() {
                this.frenosidColumn = base.Columns["frenosid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.frenosidColumn = new global::System.Data.DataColumn("frenosid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.frenosidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculotrenmanejoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same two-column shape. trenmanejoid is the id name that especificacion also has.
            /// </summary>
            public vehiculotrenmanejoDataTable() {
                this.TableName = "vehiculotrenmanejo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn trenmanejoidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculotrenmanejoDataTable cln = ((vehiculotrenmanejoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculotrenmanejoDataTable();
            }
            
            internal void InitVars() {
                this.trenmanejoidColumn = base.Columns["trenmanejoid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.trenmanejoidColumn = new global::System.Data.DataColumn("trenmanejoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trenmanejoidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculosuspencion_dDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// suspencion_d and suspencion_t are separate tables with distinct id column names.
            /// This lets especificacion hold one id from each in its own column.
            /// </summary>
            public vehiculosuspencion_dDataTable() {
                this.TableName = "vehiculosuspencion_d";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn suspencion_didColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculosuspencion_dDataTable cln = ((vehiculosuspencion_dDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculosuspencion_dDataTable();
            }
            
            internal void InitVars() {
                this.suspencion_didColumn = base.Columns["suspencion_did"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.suspencion_didColumn = new global::System.Data.DataColumn("suspencion_did", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.suspencion_didColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculosuspencion_tDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Built like vehiculosuspencion_d, differing only in the table name and the
            /// suspencion_tid column.
            /// </summary>
            public vehiculosuspencion_tDataTable() {
                this.TableName = "vehiculosuspencion_t";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn suspencion_tidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculosuspencion_tDataTable cln = ((vehiculosuspencion_tDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculosuspencion_tDataTable();
            }
            
            internal void InitVars() {
                this.suspencion_tidColumn = base.Columns["suspencion_tid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.suspencion_tidColumn = new global::System.Data.DataColumn("suspencion_tid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.suspencion_tidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculodireccionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same two-column shape. direccionid matches the column of that name in
            /// especificacion.
            /// </summary>
            public vehiculodireccionDataTable() {
                this.TableName = "vehiculodireccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn direccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculodireccionDataTable cln = ((vehiculodireccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculodireccionDataTable();
            }
            
            internal void InitVars() {
                this.direccionidColumn = base.Columns["direccionid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.direccionidColumn = new global::System.Data.DataColumn("direccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.direccionidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class vehiculoinyeccionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same two-column shape. inyeccionid matches the column of that name in
            /// especificacion.
            /// </summary>
            public vehiculoinyeccionDataTable() {
                this.TableName = "vehiculoinyeccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn inyeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                vehiculoinyeccionDataTable cln = ((vehiculoinyeccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculoinyeccionDataTable();
            }
            
            internal void InitVars() {
                this.inyeccionidColumn = base.Columns["inyeccionid"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.inyeccionidColumn = new global::System.Data.DataColumn("inyeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inyeccionidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class especificacionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Each especificacion row holds its own id, a full_desc text and nine int columns.
            /// Seven of those nine share their names with the id columns of the lookup tables, and
            /// modeloid shares its name with modelo's.
            /// </summary>
            public especificacionDataTable() {
                this.TableName = "especificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn especificacionidColumn { get; private set; }
            
            public global::System.Data.DataColumn full_descColumn { get; private set; }
            
            public global::System.Data.DataColumn modeloidColumn { get; private set; }
            
            /// <summary>
            /// No table in this set has a column named modelomotorid. Its value cannot be turned
            /// into a description from these tables alone.
            /// </summary>
            public global::System.Data.DataColumn modelomotoridColumn { get; private set; }
            
            public global::System.Data.DataColumn frenosidColumn { get; private set; }
            
            public global::System.Data.DataColumn direccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn inyeccionidColumn { get; private set; }
            
            public global::System.Data.DataColumn suspencion_didColumn { get; private set; }
            
            public global::System.Data.DataColumn suspencion_tidColumn { get; private set; }
            
            public global::System.Data.DataColumn transmisionidColumn { get; private set; }
            
            public global::System.Data.DataColumn trenmanejoidColumn { get; private set; }
            
            /// <summary>
            /// Same clone path as the other tables. InitVars rebinds all eleven column properties
            /// by name on the copy.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                especificacionDataTable cln = ((especificacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new especificacionDataTable();
            }
            
            /// <summary>
            /// Binds the eleven properties by name. A column renamed in InitClass must also be
            /// renamed here, or its property is null on copies.
            /// </summary>
            internal void InitVars() {
                this.especificacionidColumn = base.Columns["especificacionid"];
                this.full_descColumn = base.Columns["full_desc"];
                this.modeloidColumn = base.Columns["modeloid"];
                this.modelomotoridColumn = base.Columns["modelomotorid"];
                this.frenosidColumn = base.Columns["frenosid"];
                this.direccionidColumn = base.Columns["direccionid"];
                this.inyeccionidColumn = base.Columns["inyeccionid"];
                this.suspencion_didColumn = base.Columns["suspencion_did"];
                this.suspencion_tidColumn = base.Columns["suspencion_tid"];
                this.transmisionidColumn = base.Columns["transmisionid"];
                this.trenmanejoidColumn = base.Columns["trenmanejoid"];
            }
            
            /// <summary>
            /// Adds the columns in this order: id, full_desc, then the nine other ids. Each id is
            /// an int with default settings, so each one accepts DBNull and duplicate values.
            /// </summary>
            private void InitClass() {
                this.especificacionidColumn = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.especificacionidColumn);
                this.full_descColumn = new global::System.Data.DataColumn("full_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.full_descColumn);
                this.modeloidColumn = new global::System.Data.DataColumn("modeloid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modeloidColumn);
                // modelomotorid sits between modeloid and frenosid. Positional readers of an
                // especificacion row see it at index 3.
                this.modelomotoridColumn = new global::System.Data.DataColumn("modelomotorid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modelomotoridColumn);
                this.frenosidColumn = new global::System.Data.DataColumn("frenosid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.frenosidColumn);
                this.direccionidColumn = new global::System.Data.DataColumn("direccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.direccionidColumn);
                this.inyeccionidColumn = new global::System.Data.DataColumn("inyeccionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inyeccionidColumn);
                this.suspencion_didColumn = new global::System.Data.DataColumn("suspencion_did", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.suspencion_didColumn);
                this.suspencion_tidColumn = new global::System.Data.DataColumn("suspencion_tid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.suspencion_tidColumn);
                this.transmisionidColumn = new global::System.Data.DataColumn("transmisionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.transmisionidColumn);
                this.trenmanejoidColumn = new global::System.Data.DataColumn("trenmanejoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.trenmanejoidColumn);
            }
        }
    }
}
