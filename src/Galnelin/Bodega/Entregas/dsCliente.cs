// Typed DataSet dsCliente (designer class missing from src): the workshop client of a work order with its phones, e-mails, addresses, contact and vehicle (frmEntregas, frmEntregaVehiculo).
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsCliente : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle to the cliente table. InitClass creates it and InitVars re-reads it by
        /// name, and it is the parent side of five relations, all joined on clienteid.
        /// </summary>
        private clienteDataTable tablecliente;
        
        /// <summary>
        /// Handle to clientetelefonos, a child of cliente by clienteid that holds one telefono per
        /// row, so a client can have any number of phones.
        /// </summary>
        private clientetelefonosDataTable tableclientetelefonos;
        
        /// <summary>
        /// Handle to clientecorreoelectronico, a child of cliente by clienteid with one
        /// correoelectronico per row.
        /// </summary>
        private clientecorreoelectronicoDataTable tableclientecorreoelectronico;
        
        /// <summary>
        /// Handle to clientedireccion, a child of cliente by clienteid with one direccion per row.
        /// </summary>
        private clientedireccionDataTable tableclientedireccion;
        
        /// <summary>
        /// Handle to contacto, a child of cliente by clienteid. Its rows also carry their own
        /// contactoid.
        /// </summary>
        private contactoDataTable tablecontacto;
        
        /// <summary>
        /// Handle to vehiculo, which is at once a child of cliente by clienteid and the parent of
        /// t_vehiculo_clubs by vehiculoid.
        /// </summary>
        private vehiculoDataTable tablevehiculo;
        
        /// <summary>
        /// Handle to t_vehiculo_clubs, the only table whose parent is vehiculo rather than cliente.
        /// </summary>
        private t_vehiculo_clubsDataTable tablet_vehiculo_clubs;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the seven tables and six relations are all
        /// built before the DataSet leaves initialization. A new instance therefore holds the full
        /// schema and no rows.
        /// </summary>
        public dsCliente() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the stored field rather than looking the table up in Tables. It is only accurate
        /// while InitVars has kept the field in step with the table collection, as after Clone.
        /// </summary>
        public clienteDataTable cliente {
            get {
                return this.tablecliente;
            }
        }
        
        public clientetelefonosDataTable clientetelefonos {
            get {
                return this.tableclientetelefonos;
            }
        }
        
        public clientecorreoelectronicoDataTable clientecorreoelectronico {
            get {
                return this.tableclientecorreoelectronico;
            }
        }
        
        public clientedireccionDataTable clientedireccion {
            get {
                return this.tableclientedireccion;
            }
        }
        
        public contactoDataTable contacto {
            get {
                return this.tablecontacto;
            }
        }
        
        public vehiculoDataTable vehiculo {
            get {
                return this.tablevehiculo;
            }
        }
        
        public t_vehiculo_clubsDataTable t_vehiculo_clubs {
            get {
                return this.tablet_vehiculo_clubs;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema without rows into a new dsCliente. InitVars then re-reads
        /// each table by name so the typed fields point at the tables the clone holds. The
        /// serialization mode is copied by hand as well, so the clone writes its schema the same
        /// way as this DataSet.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsCliente cln = ((dsCliente)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Rebinds every typed table field from Tables by its name and lets each table rebind its
        /// own column properties. The names here must match the TableName set in each table
        /// constructor; a table that is absent leaves its field null.
        /// </summary>
        internal void InitVars() {
            this.tablecliente = ((clienteDataTable)(base.Tables["cliente"]));
            // The null check skips the column rebinding for a table that is not present instead of
            // throwing on a null reference.
            if ((this.tablecliente != null)) {
                this.tablecliente.InitVars();
            }
            this.tableclientetelefonos = ((clientetelefonosDataTable)(base.Tables["clientetelefonos"]));
            if ((this.tableclientetelefonos != null)) {
                this.tableclientetelefonos.InitVars();
            }
            this.tableclientecorreoelectronico = ((clientecorreoelectronicoDataTable)(base.Tables["clientecorreoelectronico"]));
            if ((this.tableclientecorreoelectronico != null)) {
                this.tableclientecorreoelectronico.InitVars();
            }
            this.tableclientedireccion = ((clientedireccionDataTable)(base.Tables["clientedireccion"]));
            if ((this.tableclientedireccion != null)) {
                this.tableclientedireccion.InitVars();
            }
            this.tablecontacto = ((contactoDataTable)(base.Tables["contacto"]));
            if ((this.tablecontacto != null)) {
                this.tablecontacto.InitVars();
            }
            this.tablevehiculo = ((vehiculoDataTable)(base.Tables["vehiculo"]));
            if ((this.tablevehiculo != null)) {
                this.tablevehiculo.InitVars();
            }
            this.tablet_vehiculo_clubs = ((t_vehiculo_clubsDataTable)(base.Tables["t_vehiculo_clubs"]));
            if ((this.tablet_vehiculo_clubs != null)) {
                this.tablet_vehiculo_clubs.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema in a fixed order: DataSet settings first, then the seven tables, then
        /// the relations. The relations must come last because each one takes columns of tables
        /// that must already belong to this DataSet.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsCliente";
            this.Prefix = "";
            // None of the shown code adds a primary key, a unique key or a foreign key, so with
            // this schema alone the setting has no constraint to check.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the table and column definitions along with
            // the rows, so a reader can rebuild them without this class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecliente = new clienteDataTable();
            // Each table is added to Tables right after it is created, so the table field and the
            // collection refer to the same object from the start.
            base.Tables.Add(this.tablecliente);
            this.tableclientetelefonos = new clientetelefonosDataTable();
            base.Tables.Add(this.tableclientetelefonos);
            this.tableclientecorreoelectronico = new clientecorreoelectronicoDataTable();
            base.Tables.Add(this.tableclientecorreoelectronico);
            this.tableclientedireccion = new clientedireccionDataTable();
            base.Tables.Add(this.tableclientedireccion);
            this.tablecontacto = new contactoDataTable();
            base.Tables.Add(this.tablecontacto);
            this.tablevehiculo = new vehiculoDataTable();
            base.Tables.Add(this.tablevehiculo);
            this.tablet_vehiculo_clubs = new t_vehiculo_clubsDataTable();
            base.Tables.Add(this.tablet_vehiculo_clubs);
            // The last argument false creates the relation without constraints. Child rows whose
            // clienteid has no cliente row are accepted, and cliente may hold repeated clienteid
            // values. The relation still lets code navigate from a cliente row to its
            // correoelectronico rows.
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientecorreoelectronico", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientecorreoelectronico.clienteidColumn}, false));
            // Same pattern as the relation above: cliente to clientetelefonos on clienteid, with
            // no constraints created.
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientetelefonos", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientetelefonos.clienteidColumn}, false));
            // Links each contacto row to its cliente by clienteid. Because no constraint is
            // created, a contacto row without a parent stays valid.
            this.Relations.Add(new global::System.Data.DataRelation("clientecontacto", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tablecontacto.clienteidColumn}, false));
            // Links vehiculo to cliente by clienteid, so one client may own several vehicles, and
            // orphan vehicles are allowed.
            this.Relations.Add(new global::System.Data.DataRelation("clientevehiculo", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tablevehiculo.clienteidColumn}, false));
            // Links clientedireccion to cliente by clienteid, with no constraints, in the same way
            // as the phone and e-mail relations.
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientedireccion", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientedireccion.clienteidColumn}, false));
            // The relation named vehiculot_cliente_clubs joins vehiculo to t_vehiculo_clubs on
            // vehiculoid, not on clienteid. Club rows therefore reach their client only through
            // the vehicle.
            this.Relations.Add(new global::System.Data.DataRelation("vehiculot_cliente_clubs", new global::System.Data.DataColumn[] {
                        this.tablevehiculo.vehiculoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_vehiculo_clubs.vehiculoidColumn}, false));
        }
        
        public partial class clienteDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TableName is set before InitClass. It is the name InitVars and the relations use to
            /// find this table, so changing it here would leave the typed field null after Clone.
            /// </summary>
            public clienteDataTable() {
                this.TableName = "cliente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Join column for all five relations where cliente is the parent. Its setter is
            /// private, so only InitClass and InitVars assign it.
            /// </summary>
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn saludoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre1Column { get; private set; }
            
            public global::System.Data.DataColumn nombre2Column { get; private set; }
            
            public global::System.Data.DataColumn apellido1Column { get; private set; }
            
            public global::System.Data.DataColumn apellido2Column { get; private set; }
            
            /// <summary>
            /// The nombre column is stored apart from nombre1, nombre2, apellido1 and apellido2.
            /// Nothing in this schema computes it from them, so whatever fills the table supplies
            /// each value separately.
            /// </summary>
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaingresoColumn { get; private set; }
            
            /// <summary>
            /// es_empresa and es_flota are typed bool but, with no constraint set, may still hold
            /// DBNull, so readers must check for null before they cast.
            /// </summary>
            public global::System.Data.DataColumn es_empresaColumn { get; private set; }
            
            public global::System.Data.DataColumn nombre_empresaColumn { get; private set; }
            
            public global::System.Data.DataColumn es_flotaColumn { get; private set; }
            
            public global::System.Data.DataColumn cliente_clasificacionColumn { get; private set; }
            
            /// <summary>
            /// base.Clone copies the column schema into a new table, which CreateInstance makes a
            /// clienteDataTable. InitVars then points the column properties at the clone's own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                clienteDataTable cln = ((clienteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this factory when it has to build a table of the same kind, as in
            /// Clone, so the copy keeps the typed class instead of becoming a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new clienteDataTable();
            }
            
            /// <summary>
            /// Re-reads each column by its string name. A column missing from the table leaves its
            /// property null rather than throwing, so every name here must match the one used in
            /// InitClass.
            /// </summary>
            internal void InitVars() {
                this.clienteidColumn = base.Columns["clienteid"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.saludoColumn = base.Columns["saludo"];
                this.nombre1Column = base.Columns["nombre1"];
                this.nombre2Column = base.Columns["nombre2"];
                this.apellido1Column = base.Columns["apellido1"];
                this.apellido2Column = base.Columns["apellido2"];
                this.nombreColumn = base.Columns["nombre"];
                this.fechaingresoColumn = base.Columns["fechaingreso"];
                this.es_empresaColumn = base.Columns["es_empresa"];
                this.nombre_empresaColumn = base.Columns["nombre_empresa"];
                this.es_flotaColumn = base.Columns["es_flota"];
                this.cliente_clasificacionColumn = base.Columns["cliente_clasificacion"];
            }
            
            private void InitClass() {
                // An int column with no expression, mapped as an XML element. Like every column in
                // this DataSet it allows DBNull, so a cliente row may exist without a clienteid.
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.saludoColumn = new global::System.Data.DataColumn("saludo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.saludoColumn);
                this.nombre1Column = new global::System.Data.DataColumn("nombre1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre1Column);
                this.nombre2Column = new global::System.Data.DataColumn("nombre2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre2Column);
                this.apellido1Column = new global::System.Data.DataColumn("apellido1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.apellido1Column);
                this.apellido2Column = new global::System.Data.DataColumn("apellido2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.apellido2Column);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
                // fechaingreso is a DateTime column; a filling adapter has to supply a value
                // convertible to DateTime or the row cannot be stored.
                this.fechaingresoColumn = new global::System.Data.DataColumn("fechaingreso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaingresoColumn);
                // Typed bool, so a fill that delivers something not convertible to bool for
                // es_empresa fails when the row is set.
                this.es_empresaColumn = new global::System.Data.DataColumn("es_empresa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_empresaColumn);
                this.nombre_empresaColumn = new global::System.Data.DataColumn("nombre_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombre_empresaColumn);
                this.es_flotaColumn = new global::System.Data.DataColumn("es_flota", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.es_flotaColumn);
                // cliente_clasificacion is held as plain text, with no list of allowed values in
                // this schema.
                this.cliente_clasificacionColumn = new global::System.Data.DataColumn("cliente_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cliente_clasificacionColumn);
            }
        }
        
        public partial class clientetelefonosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same construction pattern as the cliente table: the name is set first, then the two
            /// columns are built inside BeginInit and EndInit.
            /// </summary>
            public clientetelefonosDataTable() {
                this.TableName = "clientetelefonos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child key of the clienteclientetelefonos relation. It must hold the same int values
            /// as cliente.clienteid for rows to be linked.
            /// </summary>
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            public global::System.Data.DataColumn telefonoColumn { get; private set; }
            
            /// <summary>
            /// Clone follows the same steps as in clienteDataTable: copy the schema, then rebind
            /// clienteidColumn and telefonoColumn.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                clientetelefonosDataTable cln = ((clientetelefonosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientetelefonosDataTable();
            }
            
            /// <summary>
            /// Rebinds the two column properties by name after a clone.
            /// </summary>
            internal void InitVars() {
                this.clienteidColumn = base.Columns["clienteid"];
                this.telefonoColumn = base.Columns["telefono"];
            }
            
            private void InitClass() {
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                // Each phone is one string row, so a client with three numbers has three rows that
                // share one clienteid.
                this.telefonoColumn = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefonoColumn);
            }
        }
        
        public partial class clientecorreoelectronicoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table name clientecorreoelectronico must match the name InitVars of dsCliente
            /// looks up.
            /// </summary>
            public clientecorreoelectronicoDataTable() {
                this.TableName = "clientecorreoelectronico";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            /// <summary>
            /// Holds one address per row as text; no format is checked here.
            /// </summary>
            public global::System.Data.DataColumn correoelectronicoColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                clientecorreoelectronicoDataTable cln = ((clientecorreoelectronicoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientecorreoelectronicoDataTable();
            }
            
            /// <summary>
            /// Rebinds clienteidColumn and correoelectronicoColumn to the clone's columns by name.
            /// </summary>
            internal void InitVars() {
                this.clienteidColumn = base.Columns["clienteid"];
                this.correoelectronicoColumn = base.Columns["correoelectronico"];
            }
            
            private void InitClass() {
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.correoelectronicoColumn = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correoelectronicoColumn);
            }
        }
        
        public partial class clientedireccionDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Same two-column shape as the phone and e-mail tables, keyed by clienteid.
            /// </summary>
            public clientedireccionDataTable() {
                this.TableName = "clientedireccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            /// <summary>
            /// One direccion per row, so several addresses for a client are several rows with the
            /// same clienteid.
            /// </summary>
            public global::System.Data.DataColumn direccionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                clientedireccionDataTable cln = ((clientedireccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientedireccionDataTable();
            }
            
            /// <summary>
            /// Rebinds the column properties by name; the names must stay in step with InitClass
            /// below.
            /// </summary>
            internal void InitVars() {
                this.clienteidColumn = base.Columns["clienteid"];
                this.direccionColumn = base.Columns["direccion"];
            }
            
            /// <summary>
            /// Adds clienteid first and direccion second, which fixes their ordinal positions in
            /// Columns.
            /// </summary>
            private void InitClass() {
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.direccionColumn = new global::System.Data.DataColumn("direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.direccionColumn);
            }
        }
        
        public partial class contactoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Builds the twelve contacto columns inside BeginInit and EndInit.
            /// </summary>
            public contactoDataTable() {
                this.TableName = "contacto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// contactoid is this row's own id, while clienteid below is the key that joins the row
            /// to cliente.
            /// </summary>
            public global::System.Data.DataColumn contactoidColumn { get; private set; }
            
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            public global::System.Data.DataColumn apellidoColumn { get; private set; }
            
            public global::System.Data.DataColumn telefonoColumn { get; private set; }
            
            public global::System.Data.DataColumn celularColumn { get; private set; }
            
            public global::System.Data.DataColumn cedulaColumn { get; private set; }
            
            /// <summary>
            /// The contact's correoelectronico sits on the contact row itself; it is separate from
            /// the clientecorreoelectronico table of the client.
            /// </summary>
            public global::System.Data.DataColumn correoelectronicoColumn { get; private set; }
            
            public global::System.Data.DataColumn extensionColumn { get; private set; }
            
            /// <summary>
            /// nombrecompleto has no expression, so it does not follow edits to nombre or apellido,
            /// and its value must be written directly.
            /// </summary>
            public global::System.Data.DataColumn nombrecompletoColumn { get; private set; }
            
            /// <summary>
            /// telefonos is a separate string column beside telefono and celular; nothing in this
            /// schema derives it from them.
            /// </summary>
            public global::System.Data.DataColumn telefonosColumn { get; private set; }
            
            /// <summary>
            /// borrar is typed string, not bool, so any flag stored in it is text.
            /// </summary>
            public global::System.Data.DataColumn borrarColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                contactoDataTable cln = ((contactoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new contactoDataTable();
            }
            
            /// <summary>
            /// Rebinds all twelve column properties by name after a clone; a renamed column would
            /// leave its property null.
            /// </summary>
            internal void InitVars() {
                this.contactoidColumn = base.Columns["contactoid"];
                this.clienteidColumn = base.Columns["clienteid"];
                this.nombreColumn = base.Columns["nombre"];
                this.apellidoColumn = base.Columns["apellido"];
                this.telefonoColumn = base.Columns["telefono"];
                this.celularColumn = base.Columns["celular"];
                this.cedulaColumn = base.Columns["cedula"];
                this.correoelectronicoColumn = base.Columns["correoelectronico"];
                this.extensionColumn = base.Columns["extension"];
                this.nombrecompletoColumn = base.Columns["nombrecompleto"];
                this.telefonosColumn = base.Columns["telefonos"];
                this.borrarColumn = base.Columns["borrar"];
            }
            
            /// <summary>
            /// Columns are added in declaration order, which sets their ordinal positions for code
            /// that reads them by index.
            /// </summary>
            private void InitClass() {
                this.contactoidColumn = new global::System.Data.DataColumn("contactoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactoidColumn);
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
                this.apellidoColumn = new global::System.Data.DataColumn("apellido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.apellidoColumn);
                this.telefonoColumn = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefonoColumn);
                this.celularColumn = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.celularColumn);
                this.cedulaColumn = new global::System.Data.DataColumn("cedula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cedulaColumn);
                this.correoelectronicoColumn = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correoelectronicoColumn);
                this.extensionColumn = new global::System.Data.DataColumn("extension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.extensionColumn);
                this.nombrecompletoColumn = new global::System.Data.DataColumn("nombrecompleto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombrecompletoColumn);
                this.telefonosColumn = new global::System.Data.DataColumn("telefonos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefonosColumn);
                this.borrarColumn = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.borrarColumn);
            }
        }
        
        public partial class vehiculoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Builds the twenty-three vehiculo columns inside BeginInit and EndInit.
            /// </summary>
            public vehiculoDataTable() {
                this.TableName = "vehiculo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent key of the relation to t_vehiculo_clubs. No uniqueness is enforced, so
            /// repeated vehiculoid values are accepted.
            /// </summary>
            public global::System.Data.DataColumn vehiculoidColumn { get; private set; }
            
            public global::System.Data.DataColumn especificacionidColumn { get; private set; }
            
            public global::System.Data.DataColumn placaColumn { get; private set; }
            
            public global::System.Data.DataColumn vinColumn { get; private set; }
            
            public global::System.Data.DataColumn kilometrajeinicialColumn { get; private set; }
            
            public global::System.Data.DataColumn kilometrajeColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaingresoColumn { get; private set; }
            
            public global::System.Data.DataColumn colorColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaultimoservicioColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaproximoservicioColumn { get; private set; }
            
            /// <summary>
            /// Child key joining the vehicle to cliente. clientenombre is kept alongside it, so the
            /// client name can be read without following the relation.
            /// </summary>
            public global::System.Data.DataColumn clienteidColumn { get; private set; }
            
            public global::System.Data.DataColumn clientenombreColumn { get; private set; }
            
            /// <summary>
            /// kilometraje, kilometrajeinicial and kilometrajeservicio are int columns, so
            /// fractional values cannot be stored in them.
            /// </summary>
            public global::System.Data.DataColumn kilometrajeservicioColumn { get; private set; }
            
            public global::System.Data.DataColumn numerollantaColumn { get; private set; }
            
            public global::System.Data.DataColumn full_especColumn { get; private set; }
            
            public global::System.Data.DataColumn tipo_odometroColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaodometroinicialColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaultimoodometroColumn { get; private set; }
            
            /// <summary>
            /// promedioodometrodiario and acumulado are decimal rather than int, so they keep
            /// fractional values.
            /// </summary>
            public global::System.Data.DataColumn promedioodometrodiarioColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaultimomantenimientoColumn { get; private set; }
            
            /// <summary>
            /// encola is a bool column that may be DBNull like the others.
            /// </summary>
            public global::System.Data.DataColumn encolaColumn { get; private set; }
            
            public global::System.Data.DataColumn acumuladoColumn { get; private set; }
            
            public global::System.Data.DataColumn vehiculo_clasificacionColumn { get; private set; }
            
            /// <summary>
            /// Clone follows the same steps as the other tables: copy the schema, then rebind all
            /// twenty-three column properties.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                vehiculoDataTable cln = ((vehiculoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculoDataTable();
            }
            
            /// <summary>
            /// Each property is re-read by the exact name used in InitClass, and a mismatch leaves
            /// that property null.
            /// </summary>
            internal void InitVars() {
                this.vehiculoidColumn = base.Columns["vehiculoid"];
                this.especificacionidColumn = base.Columns["especificacionid"];
                this.placaColumn = base.Columns["placa"];
                this.vinColumn = base.Columns["vin"];
                this.kilometrajeinicialColumn = base.Columns["kilometrajeinicial"];
                this.kilometrajeColumn = base.Columns["kilometraje"];
                this.fechaingresoColumn = base.Columns["fechaingreso"];
                this.colorColumn = base.Columns["color"];
                this.fechaultimoservicioColumn = base.Columns["fechaultimoservicio"];
                this.fechaproximoservicioColumn = base.Columns["fechaproximoservicio"];
                this.clienteidColumn = base.Columns["clienteid"];
                this.clientenombreColumn = base.Columns["clientenombre"];
                this.kilometrajeservicioColumn = base.Columns["kilometrajeservicio"];
                this.numerollantaColumn = base.Columns["numerollanta"];
                this.full_especColumn = base.Columns["full_espec"];
                this.tipo_odometroColumn = base.Columns["tipo_odometro"];
                this.fechaodometroinicialColumn = base.Columns["fechaodometroinicial"];
                this.fechaultimoodometroColumn = base.Columns["fechaultimoodometro"];
                this.promedioodometrodiarioColumn = base.Columns["promedioodometrodiario"];
                this.fechaultimomantenimientoColumn = base.Columns["fechaultimomantenimiento"];
                this.encolaColumn = base.Columns["encola"];
                this.acumuladoColumn = base.Columns["acumulado"];
                this.vehiculo_clasificacionColumn = base.Columns["vehiculo_clasificacion"];
            }
            
            /// <summary>
            /// Adds the columns in order with their .NET types; a filled value must convert to the
            /// declared type or the row cannot be stored.
            /// </summary>
            private void InitClass() {
                this.vehiculoidColumn = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vehiculoidColumn);
                this.especificacionidColumn = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.especificacionidColumn);
                this.placaColumn = new global::System.Data.DataColumn("placa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.placaColumn);
                this.vinColumn = new global::System.Data.DataColumn("vin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vinColumn);
                this.kilometrajeinicialColumn = new global::System.Data.DataColumn("kilometrajeinicial", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kilometrajeinicialColumn);
                this.kilometrajeColumn = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kilometrajeColumn);
                this.fechaingresoColumn = new global::System.Data.DataColumn("fechaingreso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaingresoColumn);
                this.colorColumn = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.colorColumn);
                this.fechaultimoservicioColumn = new global::System.Data.DataColumn("fechaultimoservicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaultimoservicioColumn);
                this.fechaproximoservicioColumn = new global::System.Data.DataColumn("fechaproximoservicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaproximoservicioColumn);
                this.clienteidColumn = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clienteidColumn);
                this.clientenombreColumn = new global::System.Data.DataColumn("clientenombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.clientenombreColumn);
                this.kilometrajeservicioColumn = new global::System.Data.DataColumn("kilometrajeservicio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kilometrajeservicioColumn);
                this.numerollantaColumn = new global::System.Data.DataColumn("numerollanta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerollantaColumn);
                this.full_especColumn = new global::System.Data.DataColumn("full_espec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.full_especColumn);
                this.tipo_odometroColumn = new global::System.Data.DataColumn("tipo_odometro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipo_odometroColumn);
                this.fechaodometroinicialColumn = new global::System.Data.DataColumn("fechaodometroinicial", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaodometroinicialColumn);
                this.fechaultimoodometroColumn = new global::System.Data.DataColumn("fechaultimoodometro", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaultimoodometroColumn);
                // Typed decimal, so a fill supplying a non-numeric value for
                // promedioodometrodiario fails.
                this.promedioodometrodiarioColumn = new global::System.Data.DataColumn("promedioodometrodiario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.promedioodometrodiarioColumn);
                this.fechaultimomantenimientoColumn = new global::System.Data.DataColumn("fechaultimomantenimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaultimomantenimientoColumn);
                this.encolaColumn = new global::System.Data.DataColumn("encola", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.encolaColumn);
                this.acumuladoColumn = new global::System.Data.DataColumn("acumulado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.acumuladoColumn);
                // vehiculo_clasificacion is free text, like cliente_clasificacion in the cliente
                // table.
                this.vehiculo_clasificacionColumn = new global::System.Data.DataColumn("vehiculo_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vehiculo_clasificacionColumn);
            }
        }
        
        public partial class t_vehiculo_clubsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The smallest table, holding only the vehiculoid link to vehiculo.
            /// </summary>
            public t_vehiculo_clubsDataTable() {
                this.TableName = "t_vehiculo_clubs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child key of the vehiculot_cliente_clubs relation. It must hold values that match
            /// vehiculo.vehiculoid for rows to be linked.
            /// </summary>
            public global::System.Data.DataColumn vehiculoidColumn { get; private set; }
            
            /// <summary>
            /// Clone follows the same steps as the other tables: copy the schema, then rebind
            /// vehiculoidColumn.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                t_vehiculo_clubsDataTable cln = ((t_vehiculo_clubsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_vehiculo_clubsDataTable();
            }
            
            /// <summary>
            /// Rebinds the single column by name; if no vehiculoid column is present the property
            /// becomes null.
            /// </summary>
            internal void InitVars() {
                this.vehiculoidColumn = base.Columns["vehiculoid"];
            }
            
            private void InitClass() {
                // The only column here, an int with no expression, mapped as an XML element.
                this.vehiculoidColumn = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.vehiculoidColumn);
            }
        }
    }
}
