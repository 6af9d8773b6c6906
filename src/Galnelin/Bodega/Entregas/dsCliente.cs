// Typed DataSet dsCliente (designer class missing from src): the workshop client of a work order with its phones, e-mails, addresses, contact and vehicle (frmEntregas, frmEntregaVehiculo).
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsCliente : global::System.Data.DataSet {
        
        private clienteDataTable tablecliente;
        
        private clientetelefonosDataTable tableclientetelefonos;
        
        private clientecorreoelectronicoDataTable tableclientecorreoelectronico;
        
        private clientedireccionDataTable tableclientedireccion;
        
        private contactoDataTable tablecontacto;
        
        private vehiculoDataTable tablevehiculo;
        
        private t_vehiculo_clubsDataTable tablet_vehiculo_clubs;
        
        public dsCliente() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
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
        
        public override global::System.Data.DataSet Clone() {
            dsCliente cln = ((dsCliente)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tablecliente = ((clienteDataTable)(base.Tables["cliente"]));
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
        
        private void InitClass() {
            this.DataSetName = "dsCliente";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecliente = new clienteDataTable();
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
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientecorreoelectronico", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientecorreoelectronico.clienteidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientetelefonos", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientetelefonos.clienteidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("clientecontacto", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tablecontacto.clienteidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("clientevehiculo", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tablevehiculo.clienteidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("clienteclientedireccion", new global::System.Data.DataColumn[] {
                        this.tablecliente.clienteidColumn}, new global::System.Data.DataColumn[] {
                        this.tableclientedireccion.clienteidColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("vehiculot_cliente_clubs", new global::System.Data.DataColumn[] {
                        this.tablevehiculo.vehiculoidColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_vehiculo_clubs.vehiculoidColumn}, false));
        }
        
        public partial class clienteDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columnsaludo;
            
            private global::System.Data.DataColumn columnnombre1;
            
            private global::System.Data.DataColumn columnnombre2;
            
            private global::System.Data.DataColumn columnapellido1;
            
            private global::System.Data.DataColumn columnapellido2;
            
            private global::System.Data.DataColumn columnnombre;
            
            private global::System.Data.DataColumn columnfechaingreso;
            
            private global::System.Data.DataColumn columnes_empresa;
            
            private global::System.Data.DataColumn columnnombre_empresa;
            
            private global::System.Data.DataColumn columnes_flota;
            
            private global::System.Data.DataColumn columncliente_clasificacion;
            
            public clienteDataTable() {
                this.TableName = "cliente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            public global::System.Data.DataColumn saludoColumn {
                get {
                    return this.columnsaludo;
                }
            }
            
            public global::System.Data.DataColumn nombre1Column {
                get {
                    return this.columnnombre1;
                }
            }
            
            public global::System.Data.DataColumn nombre2Column {
                get {
                    return this.columnnombre2;
                }
            }
            
            public global::System.Data.DataColumn apellido1Column {
                get {
                    return this.columnapellido1;
                }
            }
            
            public global::System.Data.DataColumn apellido2Column {
                get {
                    return this.columnapellido2;
                }
            }
            
            public global::System.Data.DataColumn nombreColumn {
                get {
                    return this.columnnombre;
                }
            }
            
            public global::System.Data.DataColumn fechaingresoColumn {
                get {
                    return this.columnfechaingreso;
                }
            }
            
            public global::System.Data.DataColumn es_empresaColumn {
                get {
                    return this.columnes_empresa;
                }
            }
            
            public global::System.Data.DataColumn nombre_empresaColumn {
                get {
                    return this.columnnombre_empresa;
                }
            }
            
            public global::System.Data.DataColumn es_flotaColumn {
                get {
                    return this.columnes_flota;
                }
            }
            
            public global::System.Data.DataColumn cliente_clasificacionColumn {
                get {
                    return this.columncliente_clasificacion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                clienteDataTable cln = ((clienteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clienteDataTable();
            }
            
            internal void InitVars() {
                this.columnclienteid = base.Columns["clienteid"];
                this.columnsucursal = base.Columns["sucursal"];
                this.columnsaludo = base.Columns["saludo"];
                this.columnnombre1 = base.Columns["nombre1"];
                this.columnnombre2 = base.Columns["nombre2"];
                this.columnapellido1 = base.Columns["apellido1"];
                this.columnapellido2 = base.Columns["apellido2"];
                this.columnnombre = base.Columns["nombre"];
                this.columnfechaingreso = base.Columns["fechaingreso"];
                this.columnes_empresa = base.Columns["es_empresa"];
                this.columnnombre_empresa = base.Columns["nombre_empresa"];
                this.columnes_flota = base.Columns["es_flota"];
                this.columncliente_clasificacion = base.Columns["cliente_clasificacion"];
            }
            
            private void InitClass() {
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columnsaludo = new global::System.Data.DataColumn("saludo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaludo);
                this.columnnombre1 = new global::System.Data.DataColumn("nombre1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre1);
                this.columnnombre2 = new global::System.Data.DataColumn("nombre2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre2);
                this.columnapellido1 = new global::System.Data.DataColumn("apellido1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapellido1);
                this.columnapellido2 = new global::System.Data.DataColumn("apellido2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapellido2);
                this.columnnombre = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre);
                this.columnfechaingreso = new global::System.Data.DataColumn("fechaingreso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaingreso);
                this.columnes_empresa = new global::System.Data.DataColumn("es_empresa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_empresa);
                this.columnnombre_empresa = new global::System.Data.DataColumn("nombre_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_empresa);
                this.columnes_flota = new global::System.Data.DataColumn("es_flota", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_flota);
                this.columncliente_clasificacion = new global::System.Data.DataColumn("cliente_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncliente_clasificacion);
            }
        }
        
        public partial class clientetelefonosDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columntelefono;
            
            public clientetelefonosDataTable() {
                this.TableName = "clientetelefonos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn telefonoColumn {
                get {
                    return this.columntelefono;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                clientetelefonosDataTable cln = ((clientetelefonosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientetelefonosDataTable();
            }
            
            internal void InitVars() {
                this.columnclienteid = base.Columns["clienteid"];
                this.columntelefono = base.Columns["telefono"];
            }
            
            private void InitClass() {
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columntelefono = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono);
            }
        }
        
        public partial class clientecorreoelectronicoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columncorreoelectronico;
            
            public clientecorreoelectronicoDataTable() {
                this.TableName = "clientecorreoelectronico";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn correoelectronicoColumn {
                get {
                    return this.columncorreoelectronico;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                clientecorreoelectronicoDataTable cln = ((clientecorreoelectronicoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientecorreoelectronicoDataTable();
            }
            
            internal void InitVars() {
                this.columnclienteid = base.Columns["clienteid"];
                this.columncorreoelectronico = base.Columns["correoelectronico"];
            }
            
            private void InitClass() {
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columncorreoelectronico = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorreoelectronico);
            }
        }
        
        public partial class clientedireccionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columndireccion;
            
            public clientedireccionDataTable() {
                this.TableName = "clientedireccion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn direccionColumn {
                get {
                    return this.columndireccion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                clientedireccionDataTable cln = ((clientedireccionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientedireccionDataTable();
            }
            
            internal void InitVars() {
                this.columnclienteid = base.Columns["clienteid"];
                this.columndireccion = base.Columns["direccion"];
            }
            
            private void InitClass() {
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columndireccion = new global::System.Data.DataColumn("direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndireccion);
            }
        }
        
        public partial class contactoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncontactoid;
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columnnombre;
            
            private global::System.Data.DataColumn columnapellido;
            
            private global::System.Data.DataColumn columntelefono;
            
            private global::System.Data.DataColumn columncelular;
            
            private global::System.Data.DataColumn columncedula;
            
            private global::System.Data.DataColumn columncorreoelectronico;
            
            private global::System.Data.DataColumn columnextension;
            
            private global::System.Data.DataColumn columnnombrecompleto;
            
            private global::System.Data.DataColumn columntelefonos;
            
            private global::System.Data.DataColumn columnborrar;
            
            public contactoDataTable() {
                this.TableName = "contacto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn contactoidColumn {
                get {
                    return this.columncontactoid;
                }
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn nombreColumn {
                get {
                    return this.columnnombre;
                }
            }
            
            public global::System.Data.DataColumn apellidoColumn {
                get {
                    return this.columnapellido;
                }
            }
            
            public global::System.Data.DataColumn telefonoColumn {
                get {
                    return this.columntelefono;
                }
            }
            
            public global::System.Data.DataColumn celularColumn {
                get {
                    return this.columncelular;
                }
            }
            
            public global::System.Data.DataColumn cedulaColumn {
                get {
                    return this.columncedula;
                }
            }
            
            public global::System.Data.DataColumn correoelectronicoColumn {
                get {
                    return this.columncorreoelectronico;
                }
            }
            
            public global::System.Data.DataColumn extensionColumn {
                get {
                    return this.columnextension;
                }
            }
            
            public global::System.Data.DataColumn nombrecompletoColumn {
                get {
                    return this.columnnombrecompleto;
                }
            }
            
            public global::System.Data.DataColumn telefonosColumn {
                get {
                    return this.columntelefonos;
                }
            }
            
            public global::System.Data.DataColumn borrarColumn {
                get {
                    return this.columnborrar;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                contactoDataTable cln = ((contactoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new contactoDataTable();
            }
            
            internal void InitVars() {
                this.columncontactoid = base.Columns["contactoid"];
                this.columnclienteid = base.Columns["clienteid"];
                this.columnnombre = base.Columns["nombre"];
                this.columnapellido = base.Columns["apellido"];
                this.columntelefono = base.Columns["telefono"];
                this.columncelular = base.Columns["celular"];
                this.columncedula = base.Columns["cedula"];
                this.columncorreoelectronico = base.Columns["correoelectronico"];
                this.columnextension = base.Columns["extension"];
                this.columnnombrecompleto = base.Columns["nombrecompleto"];
                this.columntelefonos = base.Columns["telefonos"];
                this.columnborrar = base.Columns["borrar"];
            }
            
            private void InitClass() {
                this.columncontactoid = new global::System.Data.DataColumn("contactoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontactoid);
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columnnombre = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre);
                this.columnapellido = new global::System.Data.DataColumn("apellido", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnapellido);
                this.columntelefono = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono);
                this.columncelular = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncelular);
                this.columncedula = new global::System.Data.DataColumn("cedula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncedula);
                this.columncorreoelectronico = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorreoelectronico);
                this.columnextension = new global::System.Data.DataColumn("extension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnextension);
                this.columnnombrecompleto = new global::System.Data.DataColumn("nombrecompleto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombrecompleto);
                this.columntelefonos = new global::System.Data.DataColumn("telefonos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefonos);
                this.columnborrar = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnborrar);
            }
        }
        
        public partial class vehiculoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnvehiculoid;
            
            private global::System.Data.DataColumn columnespecificacionid;
            
            private global::System.Data.DataColumn columnplaca;
            
            private global::System.Data.DataColumn columnvin;
            
            private global::System.Data.DataColumn columnkilometrajeinicial;
            
            private global::System.Data.DataColumn columnkilometraje;
            
            private global::System.Data.DataColumn columnfechaingreso;
            
            private global::System.Data.DataColumn columncolor;
            
            private global::System.Data.DataColumn columnfechaultimoservicio;
            
            private global::System.Data.DataColumn columnfechaproximoservicio;
            
            private global::System.Data.DataColumn columnclienteid;
            
            private global::System.Data.DataColumn columnclientenombre;
            
            private global::System.Data.DataColumn columnkilometrajeservicio;
            
            private global::System.Data.DataColumn columnnumerollanta;
            
            private global::System.Data.DataColumn columnfull_espec;
            
            private global::System.Data.DataColumn columntipo_odometro;
            
            private global::System.Data.DataColumn columnfechaodometroinicial;
            
            private global::System.Data.DataColumn columnfechaultimoodometro;
            
            private global::System.Data.DataColumn columnpromedioodometrodiario;
            
            private global::System.Data.DataColumn columnfechaultimomantenimiento;
            
            private global::System.Data.DataColumn columnencola;
            
            private global::System.Data.DataColumn columnacumulado;
            
            private global::System.Data.DataColumn columnvehiculo_clasificacion;
            
            public vehiculoDataTable() {
                this.TableName = "vehiculo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn vehiculoidColumn {
                get {
                    return this.columnvehiculoid;
                }
            }
            
            public global::System.Data.DataColumn especificacionidColumn {
                get {
                    return this.columnespecificacionid;
                }
            }
            
            public global::System.Data.DataColumn placaColumn {
                get {
                    return this.columnplaca;
                }
            }
            
            public global::System.Data.DataColumn vinColumn {
                get {
                    return this.columnvin;
                }
            }
            
            public global::System.Data.DataColumn kilometrajeinicialColumn {
                get {
                    return this.columnkilometrajeinicial;
                }
            }
            
            public global::System.Data.DataColumn kilometrajeColumn {
                get {
                    return this.columnkilometraje;
                }
            }
            
            public global::System.Data.DataColumn fechaingresoColumn {
                get {
                    return this.columnfechaingreso;
                }
            }
            
            public global::System.Data.DataColumn colorColumn {
                get {
                    return this.columncolor;
                }
            }
            
            public global::System.Data.DataColumn fechaultimoservicioColumn {
                get {
                    return this.columnfechaultimoservicio;
                }
            }
            
            public global::System.Data.DataColumn fechaproximoservicioColumn {
                get {
                    return this.columnfechaproximoservicio;
                }
            }
            
            public global::System.Data.DataColumn clienteidColumn {
                get {
                    return this.columnclienteid;
                }
            }
            
            public global::System.Data.DataColumn clientenombreColumn {
                get {
                    return this.columnclientenombre;
                }
            }
            
            public global::System.Data.DataColumn kilometrajeservicioColumn {
                get {
                    return this.columnkilometrajeservicio;
                }
            }
            
            public global::System.Data.DataColumn numerollantaColumn {
                get {
                    return this.columnnumerollanta;
                }
            }
            
            public global::System.Data.DataColumn full_especColumn {
                get {
                    return this.columnfull_espec;
                }
            }
            
            public global::System.Data.DataColumn tipo_odometroColumn {
                get {
                    return this.columntipo_odometro;
                }
            }
            
            public global::System.Data.DataColumn fechaodometroinicialColumn {
                get {
                    return this.columnfechaodometroinicial;
                }
            }
            
            public global::System.Data.DataColumn fechaultimoodometroColumn {
                get {
                    return this.columnfechaultimoodometro;
                }
            }
            
            public global::System.Data.DataColumn promedioodometrodiarioColumn {
                get {
                    return this.columnpromedioodometrodiario;
                }
            }
            
            public global::System.Data.DataColumn fechaultimomantenimientoColumn {
                get {
                    return this.columnfechaultimomantenimiento;
                }
            }
            
            public global::System.Data.DataColumn encolaColumn {
                get {
                    return this.columnencola;
                }
            }
            
            public global::System.Data.DataColumn acumuladoColumn {
                get {
                    return this.columnacumulado;
                }
            }
            
            public global::System.Data.DataColumn vehiculo_clasificacionColumn {
                get {
                    return this.columnvehiculo_clasificacion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                vehiculoDataTable cln = ((vehiculoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new vehiculoDataTable();
            }
            
            internal void InitVars() {
                this.columnvehiculoid = base.Columns["vehiculoid"];
                this.columnespecificacionid = base.Columns["especificacionid"];
                this.columnplaca = base.Columns["placa"];
                this.columnvin = base.Columns["vin"];
                this.columnkilometrajeinicial = base.Columns["kilometrajeinicial"];
                this.columnkilometraje = base.Columns["kilometraje"];
                this.columnfechaingreso = base.Columns["fechaingreso"];
                this.columncolor = base.Columns["color"];
                this.columnfechaultimoservicio = base.Columns["fechaultimoservicio"];
                this.columnfechaproximoservicio = base.Columns["fechaproximoservicio"];
                this.columnclienteid = base.Columns["clienteid"];
                this.columnclientenombre = base.Columns["clientenombre"];
                this.columnkilometrajeservicio = base.Columns["kilometrajeservicio"];
                this.columnnumerollanta = base.Columns["numerollanta"];
                this.columnfull_espec = base.Columns["full_espec"];
                this.columntipo_odometro = base.Columns["tipo_odometro"];
                this.columnfechaodometroinicial = base.Columns["fechaodometroinicial"];
                this.columnfechaultimoodometro = base.Columns["fechaultimoodometro"];
                this.columnpromedioodometrodiario = base.Columns["promedioodometrodiario"];
                this.columnfechaultimomantenimiento = base.Columns["fechaultimomantenimiento"];
                this.columnencola = base.Columns["encola"];
                this.columnacumulado = base.Columns["acumulado"];
                this.columnvehiculo_clasificacion = base.Columns["vehiculo_clasificacion"];
            }
            
            private void InitClass() {
                this.columnvehiculoid = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehiculoid);
                this.columnespecificacionid = new global::System.Data.DataColumn("especificacionid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecificacionid);
                this.columnplaca = new global::System.Data.DataColumn("placa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplaca);
                this.columnvin = new global::System.Data.DataColumn("vin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvin);
                this.columnkilometrajeinicial = new global::System.Data.DataColumn("kilometrajeinicial", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilometrajeinicial);
                this.columnkilometraje = new global::System.Data.DataColumn("kilometraje", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilometraje);
                this.columnfechaingreso = new global::System.Data.DataColumn("fechaingreso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaingreso);
                this.columncolor = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolor);
                this.columnfechaultimoservicio = new global::System.Data.DataColumn("fechaultimoservicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaultimoservicio);
                this.columnfechaproximoservicio = new global::System.Data.DataColumn("fechaproximoservicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaproximoservicio);
                this.columnclienteid = new global::System.Data.DataColumn("clienteid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclienteid);
                this.columnclientenombre = new global::System.Data.DataColumn("clientenombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclientenombre);
                this.columnkilometrajeservicio = new global::System.Data.DataColumn("kilometrajeservicio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilometrajeservicio);
                this.columnnumerollanta = new global::System.Data.DataColumn("numerollanta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerollanta);
                this.columnfull_espec = new global::System.Data.DataColumn("full_espec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfull_espec);
                this.columntipo_odometro = new global::System.Data.DataColumn("tipo_odometro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_odometro);
                this.columnfechaodometroinicial = new global::System.Data.DataColumn("fechaodometroinicial", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaodometroinicial);
                this.columnfechaultimoodometro = new global::System.Data.DataColumn("fechaultimoodometro", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaultimoodometro);
                this.columnpromedioodometrodiario = new global::System.Data.DataColumn("promedioodometrodiario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpromedioodometrodiario);
                this.columnfechaultimomantenimiento = new global::System.Data.DataColumn("fechaultimomantenimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechaultimomantenimiento);
                this.columnencola = new global::System.Data.DataColumn("encola", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnencola);
                this.columnacumulado = new global::System.Data.DataColumn("acumulado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacumulado);
                this.columnvehiculo_clasificacion = new global::System.Data.DataColumn("vehiculo_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehiculo_clasificacion);
            }
        }
        
        public partial class t_vehiculo_clubsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnvehiculoid;
            
            public t_vehiculo_clubsDataTable() {
                this.TableName = "t_vehiculo_clubs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn vehiculoidColumn {
                get {
                    return this.columnvehiculoid;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                t_vehiculo_clubsDataTable cln = ((t_vehiculo_clubsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_vehiculo_clubsDataTable();
            }
            
            internal void InitVars() {
                this.columnvehiculoid = base.Columns["vehiculoid"];
            }
            
            private void InitClass() {
                this.columnvehiculoid = new global::System.Data.DataColumn("vehiculoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvehiculoid);
            }
        }
    }
}
