// Typed DataSet dsSucursales (designer class missing from src): branches with a selection check box (frmMantenimientoDescuentoEnOferta).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsSucursales : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds the set's one table. InitClass sets it on construction and InitVars re-reads it by
        /// name after a clone; the sucursales property returns it.
        /// </summary>
        private sucursalesDataTable tablesucursales;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, so a new instance already holds an
        /// empty sucursales table with its three columns.
        /// </summary>
        public dsSucursales() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public sucursalesDataTable sucursales {
            get {
                return this.tablesucursales;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema but no rows. InitVars then re-reads the table by name so
        /// the sucursales property returns the table in the clone's own Tables collection, and the
        /// serialization mode is copied over explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsSucursales cln = ((dsSucursales)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            // Finds the table by the name "sucursales". If the set has no table of that name, the
            // field becomes null and the property returns null.
            this.tablesucursales = ((sucursalesDataTable)(base.Tables["sucursales"]));
            if ((this.tablesucursales != null)) {
                this.tablesucursales.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsSucursales";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablesucursales = new sucursalesDataTable();
            base.Tables.Add(this.tablesucursales);
        }
        
        public partial class sucursalesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the table "sucursales", the key dsSucursales.InitVars looks it up by, and adds
            /// three columns. No primary key is set, so the same sucursal code may appear in
            /// several rows.
            /// </summary>
            public sucursalesDataTable() {
                this.TableName = "sucursales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn seleccionadaColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                sucursalesDataTable cln = ((sucursalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes DataTable.Clone create a sucursalesDataTable rather than a plain DataTable,
            /// which the cast in Clone relies on.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new sucursalesDataTable();
            }
            
            internal void InitVars() {
                this.sucursalColumn = base.Columns["sucursal"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.seleccionadaColumn = base.Columns["seleccionada"];
            }
            
            private void InitClass() {
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // seleccionada is a bool column that allows DBNull and has no default value, so a
                // new row's check box reads as DBNull.Value rather than false until it is set.
                this.seleccionadaColumn = new global::System.Data.DataColumn("seleccionada", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.seleccionadaColumn);
            }
        }
    }
}
