// Typed DataSet dsEstado (designer class missing from src): work-order states (taller.estado) for the delivery screens.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsEstado : global::System.Data.DataSet {
        
        /// <summary>
        /// Set by InitClass and set again by InitVars after Clone; the estado property returns it
        /// as it stands.
        /// </summary>
        private estadoDataTable tableestado;
        
        /// <summary>
        /// estado exists as soon as the constructor returns, because InitClass adds it between
        /// BeginInit and EndInit.
        /// </summary>
        public dsEstado() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public estadoDataTable estado {
            get {
                return this.tableestado;
            }
        }
        
        /// <summary>
        /// The clone gets a copied estado table with no rows. InitVars points tableestado at that
        /// copy, and the serialization mode is copied over.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsEstado cln = ((dsEstado)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// If no table is named "estado", the field becomes null and the estado property then
        /// returns null.
        /// </summary>
        internal void InitVars() {
            this.tableestado = ((estadoDataTable)(base.Tables["estado"]));
            if ((this.tableestado != null)) {
                this.tableestado.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsEstado";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableestado = new estadoDataTable();
            base.Tables.Add(this.tableestado);
        }
        
        public partial class estadoDataTable : global::System.Data.DataTable {
            
            public estadoDataTable() {
                this.TableName = "estado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn estadoidColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            public global::System.Data.DataColumn max_minutesColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                estadoDataTable cln = ((estadoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new estadoDataTable();
            }
            
            internal void InitVars() {
                this.estadoidColumn = base.Columns["estadoid"];
                this.descripcionColumn = base.Columns["descripcion"];
                this.max_minutesColumn = base.Columns["max_minutes"];
            }
            
            /// <summary>
            /// Ordinals are estadoid 0, descripcion 1 and max_minutes 2. estadoid is not a primary
            /// key or AutoIncrement, so Rows.Find throws on this table and repeated ids are
            /// accepted.
            /// </summary>
            private void InitClass() {
                this.estadoidColumn = new global::System.Data.DataColumn("estadoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.estadoidColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
                // max_minutes is a nullable int with no range set, so a row may hold DBNull, zero
                // or a negative number.
                this.max_minutesColumn = new global::System.Data.DataColumn("max_minutes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.max_minutesColumn);
            }
        }
    }
}
