// Typed DataSet dsEntregaEnOtraSucursal (designer class missing from src): employees allowed to authorise a reprint (planilla.ft_carga_empleados_autorizados_sucursal), for the authoriser drop-down of ctlDetalleDocumentos.
namespace Galnelin.Core.Requisicion.RequisicionesAutomaticas {
    
    
    public partial class dsEntregaEnOtraSucursal : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed reference to the data set's single table. InitClass sets it, and InitVars points
        /// it again at the copy's table after a clone.
        /// </summary>
        private dtAutorizacionReimprimirDataTable tabledtAutorizacionReimprimir;
        
        /// <summary>
        /// BeginInit and EndInit bracket the schema build, so the table and its columns are added
        /// as a single initialisation.
        /// </summary>
        public dsEntregaEnOtraSucursal() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The table is created once per data set and is replaced only in a clone, so callers can
        /// keep the reference.
        /// </summary>
        public dtAutorizacionReimprimirDataTable dtAutorizacionReimprimir {
            get {
                return this.tabledtAutorizacionReimprimir;
            }
        }
        
        /// <summary>
        /// base.Clone creates a new instance of this type and copies the schema but not the typed
        /// field. InitVars therefore looks the table up by name in the copy, and the serialization
        /// mode is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEntregaEnOtraSucursal cln = ((dsEntregaEnOtraSucursal)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            // The result is null when no table of that name exists, and then the column references
            // are not set either.
            this.tabledtAutorizacionReimprimir = ((dtAutorizacionReimprimirDataTable)(base.Tables["dtAutorizacionReimprimir"]));
            if ((this.tabledtAutorizacionReimprimir != null)) {
                this.tabledtAutorizacionReimprimir.InitVars();
            }
        }
        
        /// <summary>
        /// Builds the schema: constraints are enforced, the schema is serialized together with the
        /// data, and the one table is added.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsEntregaEnOtraSucursal";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtAutorizacionReimprimir = new dtAutorizacionReimprimirDataTable();
            base.Tables.Add(this.tabledtAutorizacionReimprimir);
        }
        
        public partial class dtAutorizacionReimprimirDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table name must match the name InitVars of the data set searches for.
            /// </summary>
            public dtAutorizacionReimprimirDataTable() {
                this.TableName = "dtAutorizacionReimprimir";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Both column properties are set by InitClass and read again by name in InitVars, so a
            /// cloned table points at its own columns.
            /// </summary>
            public global::System.Data.DataColumn codigoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                dtAutorizacionReimprimirDataTable cln = ((dtAutorizacionReimprimirDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable.Clone and related copies create this typed table instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtAutorizacionReimprimirDataTable();
            }
            
            internal void InitVars() {
                this.codigoColumn = base.Columns["codigo"];
                this.nombreColumn = base.Columns["nombre"];
            }
            
            private void InitClass() {
                // Both columns hold strings; InitVars finds them by the names codigo and nombre.
                this.codigoColumn = new global::System.Data.DataColumn("codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoColumn);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
            }
        }
    }
}
