// Typed DataSet dsDocumentos (designer class missing from src): overdue purchases grouped by due period and supplier kind (frmFacturasVencidas, filled from public.sp_devuelve_compras_vencidas).
namespace Galnelin.Bodega.CuentasPorPagar.Data_Set {
    
    
    public partial class dsDocumentos : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached references to the three tables, rebound by InitVars after cloning.
        /// </summary>
        private tipodocumentosDataTable tabletipodocumentos;
        
        private tipoproveedoresDataTable tabletipoproveedores;
        
        private comprasDataTable tablecompras;
        
        public dsDocumentos() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The table properties return the cached fields rather than looking tables up by name on
        /// each call.
        /// </summary>
        public tipodocumentosDataTable tipodocumentos {
            get {
                return this.tabletipodocumentos;
            }
        }
        
        public tipoproveedoresDataTable tipoproveedores {
            get {
                return this.tabletipoproveedores;
            }
        }
        
        public comprasDataTable compras {
            get {
                return this.tablecompras;
            }
        }
        
        /// <summary>
        /// base.Clone copies the three tables' structure and the two relations but no rows;
        /// InitVars rebinds the cached fields to the clone's own tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsDocumentos cln = ((dsDocumentos)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Each table is looked up on its own: a name that is absent leaves its field null and its
        /// property returns null, while the others are still bound.
        /// </summary>
        internal void InitVars() {
            this.tabletipodocumentos = ((tipodocumentosDataTable)(base.Tables["tipodocumentos"]));
            if ((this.tabletipodocumentos != null)) {
                this.tabletipodocumentos.InitVars();
            }
            this.tabletipoproveedores = ((tipoproveedoresDataTable)(base.Tables["tipoproveedores"]));
            if ((this.tabletipoproveedores != null)) {
                this.tabletipoproveedores.InitVars();
            }
            this.tablecompras = ((comprasDataTable)(base.Tables["compras"]));
            if ((this.tablecompras != null)) {
                this.tablecompras.InitVars();
            }
        }
        
        /// <summary>
        /// The tables must be added before the relations, because a relation can only join columns
        /// of tables that already belong to this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsDocumentos";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletipodocumentos = new tipodocumentosDataTable();
            base.Tables.Add(this.tabletipodocumentos);
            this.tabletipoproveedores = new tipoproveedoresDataTable();
            base.Tables.Add(this.tabletipoproveedores);
            this.tablecompras = new comprasDataTable();
            base.Tables.Add(this.tablecompras);
            // Parent tipodocumentos.tipo, child tipoproveedores.tipo; the false argument creates
            // no unique or foreign key constraint, so duplicate tipo values in the parent and
            // child rows without a parent are both allowed.
            this.Relations.Add(new global::System.Data.DataRelation("tipodocumentostipoproveedores", new global::System.Data.DataColumn[] {
                        this.tabletipodocumentos.tipoColumn}, new global::System.Data.DataColumn[] {
                        this.tabletipoproveedores.tipoColumn}, false));
            // Composite relation: a compras row is a child of a tipoproveedores row only when both
            // tipo and codigomoneda match, so a parent with tipo 1 and codigomoneda 2 gets the
            // compras rows with tipo 1 and codigomoneda 2 but not those with tipo 1 and
            // codigomoneda 3; again no constraints are created.
            this.Relations.Add(new global::System.Data.DataRelation("tipoproveedorescompras", new global::System.Data.DataColumn[] {
                        this.tabletipoproveedores.tipoColumn, this.tabletipoproveedores.codigomonedaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompras.tipoColumn, this.tablecompras.codigomonedaColumn}, false));
        }
        
        public partial class tipodocumentosDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The table name is set before the columns are built, and the set's InitVars finds the
            /// table again under this name after cloning.
            /// </summary>
            public tipodocumentosDataTable() {
                this.TableName = "tipodocumentos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Integer key joined to tipoproveedores.tipo through the first relation.
            /// </summary>
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                tipodocumentosDataTable cln = ((tipodocumentosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable.Clone and Copy produce this typed class instead of a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipodocumentosDataTable();
            }
            
            /// <summary>
            /// Rebinds the column properties by name so they point at the clone's own columns; a
            /// column that is absent leaves its property null.
            /// </summary>
            internal void InitVars() {
                this.tipoColumn = base.Columns["tipo"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Column order gives position 0 to tipo and 1 to descripcion.
            /// </summary>
            private void InitClass() {
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class tipoproveedoresDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Built the same way as the other tables: name first, then columns inside BeginInit
            /// and EndInit.
            /// </summary>
            public tipoproveedoresDataTable() {
                this.TableName = "tipoproveedores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// tipo is used twice: it is the child side of the first relation and, together with
            /// codigomoneda, the parent key of the second.
            /// </summary>
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn codigomonedaColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// After the base copy, InitVars rebinds the three column properties to the clone's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                tipoproveedoresDataTable cln = ((tipoproveedoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipoproveedoresDataTable();
            }
            
            /// <summary>
            /// Same rebinding by name as in the other tables, for tipo, codigomoneda and
            /// descripcion.
            /// </summary>
            internal void InitVars() {
                this.tipoColumn = base.Columns["tipo"];
                this.codigomonedaColumn = base.Columns["codigomoneda"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Column order gives positions 0 to 2: tipo, codigomoneda, descripcion.
            /// </summary>
            private void InitClass() {
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.codigomonedaColumn = new global::System.Data.DataColumn("codigomoneda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigomonedaColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
        
        public partial class comprasDataTable : global::System.Data.DataTable {
            
            public comprasDataTable() {
                this.TableName = "compras";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Together with codigomonedaColumn, the child key of the tipoproveedorescompras
            /// relation.
            /// </summary>
            public global::System.Data.DataColumn tipoColumn { get; private set; }
            
            public global::System.Data.DataColumn numerodocumentoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaemisionColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproveedorColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreproveedorColumn { get; private set; }
            
            /// <summary>
            /// Decimal column, so amounts keep their exact decimal digits with no binary rounding.
            /// </summary>
            public global::System.Data.DataColumn montoColumn { get; private set; }
            
            public global::System.Data.DataColumn diascreditoColumn { get; private set; }
            
            /// <summary>
            /// Plain int column; nothing in this set computes it from fechaemision or diascredito,
            /// so whatever fills the table supplies it.
            /// </summary>
            public global::System.Data.DataColumn diastranscurridosColumn { get; private set; }
            
            /// <summary>
            /// Bool column without a default value, so a new row holds DBNull here until a value is
            /// set, and a cast to bool on that row throws.
            /// </summary>
            public global::System.Data.DataColumn pagarColumn { get; private set; }
            
            public global::System.Data.DataColumn codigobancoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombrebancoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechavencimientoColumn { get; private set; }
            
            public global::System.Data.DataColumn codigomonedaColumn { get; private set; }
            
            /// <summary>
            /// After the base copy, InitVars rebinds all thirteen column properties to the clone's
            /// own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                comprasDataTable cln = ((comprasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new comprasDataTable();
            }
            
            /// <summary>
            /// Rebinds every column property by name; a column that is absent leaves only its own
            /// property null.
            /// </summary>
            internal void InitVars() {
                this.tipoColumn = base.Columns["tipo"];
                this.numerodocumentoColumn = base.Columns["numerodocumento"];
                this.fechaemisionColumn = base.Columns["fechaemision"];
                this.codigoproveedorColumn = base.Columns["codigoproveedor"];
                this.nombreproveedorColumn = base.Columns["nombreproveedor"];
                this.montoColumn = base.Columns["monto"];
                this.diascreditoColumn = base.Columns["diascredito"];
                this.diastranscurridosColumn = base.Columns["diastranscurridos"];
                this.pagarColumn = base.Columns["pagar"];
                this.codigobancoColumn = base.Columns["codigobanco"];
                this.nombrebancoColumn = base.Columns["nombrebanco"];
                this.fechavencimientoColumn = base.Columns["fechavencimiento"];
                this.codigomonedaColumn = base.Columns["codigomoneda"];
            }
            
            /// <summary>
            /// Positions 0 to 12 follow this order, tipo first and codigomoneda last, and code that
            /// sets ItemArray must supply values in the same order.
            /// </summary>
            private void InitClass() {
                this.tipoColumn = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipoColumn);
                this.numerodocumentoColumn = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerodocumentoColumn);
                this.fechaemisionColumn = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaemisionColumn);
                this.codigoproveedorColumn = new global::System.Data.DataColumn("codigoproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproveedorColumn);
                this.nombreproveedorColumn = new global::System.Data.DataColumn("nombreproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreproveedorColumn);
                this.montoColumn = new global::System.Data.DataColumn("monto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.montoColumn);
                this.diascreditoColumn = new global::System.Data.DataColumn("diascredito", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diascreditoColumn);
                this.diastranscurridosColumn = new global::System.Data.DataColumn("diastranscurridos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.diastranscurridosColumn);
                this.pagarColumn = new global::System.Data.DataColumn("pagar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pagarColumn);
                this.codigobancoColumn = new global::System.Data.DataColumn("codigobanco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigobancoColumn);
                this.nombrebancoColumn = new global::System.Data.DataColumn("nombrebanco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombrebancoColumn);
                // fechavencimiento is stored as given; nothing here derives it from fechaemision
                // plus diascredito.
                this.fechavencimientoColumn = new global::System.Data.DataColumn("fechavencimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechavencimientoColumn);
                this.codigomonedaColumn = new global::System.Data.DataColumn("codigomoneda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigomonedaColumn);
            }
        }
    }
}
