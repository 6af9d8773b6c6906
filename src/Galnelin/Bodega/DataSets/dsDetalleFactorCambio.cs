// Typed DataSet dsDetalleFactorCambio (designer class missing from src): exchange factors per family and currency pair (public.monedastasacambio), edited in frmMantenimientoFamiliaCambioMoneda.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsDetalleFactorCambio : global::System.Data.DataSet {
        
        /// <summary>
        /// Backing field for the only table. InitClass sets it on construction, and InitVars sets
        /// it again on clones.
        /// </summary>
        private DetallefactorCambioDataTable tableDetallefactorCambio;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the table and its columns are built as
        /// one initialization step.
        /// </summary>
        public dsDetalleFactorCambio() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public DetallefactorCambioDataTable DetallefactorCambio {
            get {
                return this.tableDetallefactorCambio;
            }
        }
        
        /// <summary>
        /// After the base clone, InitVars points the typed field at the clone's own table, so the
        /// property does not keep returning the original's table. The schema serialization mode is
        /// copied across by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsDetalleFactorCambio cln = ((dsDetalleFactorCambio)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Finds the table by name. If no table has that name, the field stays null and column
        /// binding is skipped.
        /// </summary>
        internal void InitVars() {
            this.tableDetallefactorCambio = ((DetallefactorCambioDataTable)(base.Tables["DetallefactorCambio"]));
            if ((this.tableDetallefactorCambio != null)) {
                this.tableDetallefactorCambio.InitVars();
            }
        }
        
        /// <summary>
        /// With IncludeSchema, serialized output carries the schema with the data.
        /// EnforceConstraints is on, though no key or constraint is defined here.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsDetalleFactorCambio";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetallefactorCambio = new DetallefactorCambioDataTable();
            base.Tables.Add(this.tableDetallefactorCambio);
        }
        
        public partial class DetallefactorCambioDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// TableName is set before InitClass so the table matches the "DetallefactorCambio"
            /// name the dataset's InitVars looks up.
            /// </summary>
            public DetallefactorCambioDataTable() {
                this.TableName = "DetallefactorCambio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each column property is set when InitClass builds its column, and is set again by
            /// InitVars on a cloned table.
            /// </summary>
            public global::System.Data.DataColumn codigomonedaoriginalColumn { get; private set; }
            
            public global::System.Data.DataColumn codigomonedacambioColumn { get; private set; }
            
            public global::System.Data.DataColumn tasacambioColumn { get; private set; }
            
            public global::System.Data.DataColumn familiaColumn { get; private set; }
            
            public global::System.Data.DataColumn indexColumn { get; private set; }
            
            /// <summary>
            /// Clone copies the columns. InitVars then points the typed column properties at the
            /// clone's columns instead of the original's.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                DetallefactorCambioDataTable cln = ((DetallefactorCambioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls CreateInstance when it needs a new instance, for example during
            /// Clone, so copies stay of this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetallefactorCambioDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name; a missing name leaves that property null.
            /// </summary>
            internal void InitVars() {
                this.codigomonedaoriginalColumn = base.Columns["codigomonedaoriginal"];
                this.codigomonedacambioColumn = base.Columns["codigomonedacambio"];
                this.tasacambioColumn = base.Columns["tasacambio"];
                this.familiaColumn = base.Columns["familia"];
                this.indexColumn = base.Columns["index"];
            }
            
            /// <summary>
            /// The five columns use default settings and no primary key is declared, so nulls and
            /// duplicate currency/family rows are both accepted. The exchange rate is decimal and
            /// the two currency codes are int.
            /// </summary>
            private void InitClass() {
                this.codigomonedaoriginalColumn = new global::System.Data.DataColumn("codigomonedaoriginal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigomonedaoriginalColumn);
                this.codigomonedacambioColumn = new global::System.Data.DataColumn("codigomonedacambio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigomonedacambioColumn);
                this.tasacambioColumn = new global::System.Data.DataColumn("tasacambio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tasacambioColumn);
                this.familiaColumn = new global::System.Data.DataColumn("familia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.familiaColumn);
                this.indexColumn = new global::System.Data.DataColumn("index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.indexColumn);
            }
        }
    }
}
