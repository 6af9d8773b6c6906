// Typed DataSet dsClaveCosto (designer class missing from src): the letter key for cost digits (public.clavecosto), edited in frmClaveCosto.
namespace Galnelin.Bodega {
    
    
    public partial class dsClaveCosto : global::System.Data.DataSet {
        
        private clavecostoDataTable tableclavecosto;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the schema is built in one initialization
        /// pass; a new set comes out holding one empty clavecosto table.
        /// </summary>
        public dsClaveCosto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public clavecostoDataTable clavecosto {
            get {
                return this.tableclavecosto;
            }
        }
        
        /// <summary>
        /// base.Clone copies the schema but no rows, so InitVars re-reads the clavecosto table by
        /// name to bind the typed field to the clone's own table; the serialization mode is copied
        /// so the clone serializes like this set.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsClaveCosto cln = ((dsClaveCosto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            // If no table is named clavecosto, the cast yields null and column binding is skipped;
            // a table of another class under that name makes the cast throw InvalidCastException.
            this.tableclavecosto = ((clavecostoDataTable)(base.Tables["clavecosto"]));
            if ((this.tableclavecosto != null)) {
                this.tableclavecosto.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsClaveCosto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableclavecosto = new clavecostoDataTable();
            base.Tables.Add(this.tableclavecosto);
        }
        
        public partial class clavecostoDataTable : global::System.Data.DataTable {
            
            public clavecostoDataTable() {
                this.TableName = "clavecosto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn letraColumn { get; private set; }
            
            public global::System.Data.DataColumn numeroColumn { get; private set; }
            
            public override global::System.Data.DataTable Clone() {
                clavecostoDataTable cln = ((clavecostoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable.Clone builds its copy through this override, so the copy stays a
            /// clavecostoDataTable and can rebind its column properties in InitVars.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new clavecostoDataTable();
            }
            
            /// <summary>
            /// A column name not found in the schema makes the lookup return null, leaving that
            /// property null.
            /// </summary>
            internal void InitVars() {
                this.letraColumn = base.Columns["letra"];
                this.numeroColumn = base.Columns["numero"];
            }
            
            private void InitClass() {
                // Neither column is a key and both allow DBNull by default, so the table accepts
                // repeated letters, repeated numbers and empty cells; numero holds Int32 values.
                this.letraColumn = new global::System.Data.DataColumn("letra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.letraColumn);
                this.numeroColumn = new global::System.Data.DataColumn("numero", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numeroColumn);
            }
        }
    }
}
