// Typed DataSet dsProveedoresBodega (designer class missing from src): suppliers and their accounting lines (debe/haber) in frmIngresoAuxiliarCompras1.
namespace Galnelin.Bodega.CuentasPorPagar.Data_Set {
    
    
    public partial class dsProveedoresBodega : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached references to the two tables, rebound by InitVars after cloning.
        /// </summary>
        private ProveedoresDataTable tableProveedores;
        
        private detallegridDataTable tabledetallegrid;
        
        public dsProveedoresBodega() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Return the cached table fields; they are null only if InitVars ran on a set lacking the
        /// named table.
        /// </summary>
        public ProveedoresDataTable Proveedores {
            get {
                return this.tableProveedores;
            }
        }
        
        public detallegridDataTable detallegrid {
            get {
                return this.tabledetallegrid;
            }
        }
        
        /// <summary>
        /// Copies structure and the relation but no rows; InitVars then rebinds the cached fields
        /// to the clone's tables, and the serialization mode is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsProveedoresBodega cln = ((dsProveedoresBodega)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks each table up by name on its own; an absent one leaves only its own field null.
        /// </summary>
        internal void InitVars() {
            this.tableProveedores = ((ProveedoresDataTable)(base.Tables["Proveedores"]));
            if ((this.tableProveedores != null)) {
                this.tableProveedores.InitVars();
            }
            this.tabledetallegrid = ((detallegridDataTable)(base.Tables["detallegrid"]));
            if ((this.tabledetallegrid != null)) {
                this.tabledetallegrid.InitVars();
            }
        }
        
        /// <summary>
        /// Both tables are added before the relation is created, since the relation's columns must
        /// belong to tables already in this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsProveedoresBodega";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProveedores = new ProveedoresDataTable();
            base.Tables.Add(this.tableProveedores);
            this.tabledetallegrid = new detallegridDataTable();
            base.Tables.Add(this.tabledetallegrid);
            // Links each supplier to its lines by codigoproveedor; with false no constraints are
            // made, so lines whose code has no supplier row and two supplier rows with the same
            // code are both allowed, and GetChildRows on a supplier row with code A returns every
            // line whose codigoproveedor is A.
            this.Relations.Add(new global::System.Data.DataRelation("Proveedoresdetallegrid", new global::System.Data.DataColumn[] {
                        this.tableProveedores.codigoproveedorColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetallegrid.codigoproveedorColumn}, false));
        }
        
        public partial class ProveedoresDataTable : global::System.Data.DataTable {
            
            public ProveedoresDataTable() {
                this.TableName = "Proveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent key of the Proveedoresdetallegrid relation.
            /// </summary>
            public global::System.Data.DataColumn codigoproveedorColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                ProveedoresDataTable cln = ((ProveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable.Clone and Copy create this typed class rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProveedoresDataTable();
            }
            
            /// <summary>
            /// Rebinds both column properties by name so they point at the clone's own columns.
            /// </summary>
            internal void InitVars() {
                this.codigoproveedorColumn = base.Columns["codigoproveedor"];
                this.nombreColumn = base.Columns["nombre"];
            }
            
            /// <summary>
            /// Column order gives positions 0 and 1: codigoproveedor, then nombre.
            /// </summary>
            private void InitClass() {
                this.codigoproveedorColumn = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproveedorColumn);
                this.nombreColumn = new global::System.Data.DataColumn("nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreColumn);
            }
        }
        
        public partial class detallegridDataTable : global::System.Data.DataTable {
            
            public detallegridDataTable() {
                this.TableName = "detallegrid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Child key of the relation; it holds the supplier code each line is grouped under.
            /// </summary>
            public global::System.Data.DataColumn codigoproveedorColumn { get; private set; }
            
            public global::System.Data.DataColumn codigocuentaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// debe and haber are separate decimal columns without a default, so an unset side
            /// holds DBNull, and reading it with a decimal cast throws before it can be added into
            /// a total.
            /// </summary>
            public global::System.Data.DataColumn debeColumn { get; private set; }
            
            public global::System.Data.DataColumn haberColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                detallegridDataTable cln = ((detallegridDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable.Clone and Copy create this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new detallegridDataTable();
            }
            
            /// <summary>
            /// Rebinds all five column properties by name after cloning; an absent column leaves
            /// its property null.
            /// </summary>
            internal void InitVars() {
                this.codigoproveedorColumn = base.Columns["codigoproveedor"];
                this.codigocuentaColumn = base.Columns["codigocuenta"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.debeColumn = base.Columns["debe"];
                this.haberColumn = base.Columns["haber"];
            }
            
            /// <summary>
            /// Column order gives positions 0 to 4, codigoproveedor first and haber last, which
            /// ItemArray follows.
            /// </summary>
            private void InitClass() {
                this.codigoproveedorColumn = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproveedorColumn);
                this.codigocuentaColumn = new global::System.Data.DataColumn("codigocuenta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigocuentaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                this.debeColumn = new global::System.Data.DataColumn("debe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.debeColumn);
                this.haberColumn = new global::System.Data.DataColumn("haber", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.haberColumn);
            }
        }
    }
}
