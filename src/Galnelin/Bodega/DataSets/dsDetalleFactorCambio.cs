// Typed DataSet dsDetalleFactorCambio (designer class missing from src): exchange factors per family and currency pair (public.monedastasacambio), edited in frmMantenimientoFamiliaCambioMoneda.
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsDetalleFactorCambio : global::System.Data.DataSet {
        
        private DetallefactorCambioDataTable tableDetallefactorCambio;
        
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
        
        public override global::System.Data.DataSet Clone() {
            dsDetalleFactorCambio cln = ((dsDetalleFactorCambio)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableDetallefactorCambio = ((DetallefactorCambioDataTable)(base.Tables["DetallefactorCambio"]));
            if ((this.tableDetallefactorCambio != null)) {
                this.tableDetallefactorCambio.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsDetalleFactorCambio";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetallefactorCambio = new DetallefactorCambioDataTable();
            base.Tables.Add(this.tableDetallefactorCambio);
        }
        
        public partial class DetallefactorCambioDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigomonedaoriginal;
            
            private global::System.Data.DataColumn columncodigomonedacambio;
            
            private global::System.Data.DataColumn columntasacambio;
            
            private global::System.Data.DataColumn columnfamilia;
            
            private global::System.Data.DataColumn columnindex;
            
            public DetallefactorCambioDataTable() {
                this.TableName = "DetallefactorCambio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigomonedaoriginalColumn {
                get {
                    return this.columncodigomonedaoriginal;
                }
            }
            
            public global::System.Data.DataColumn codigomonedacambioColumn {
                get {
                    return this.columncodigomonedacambio;
                }
            }
            
            public global::System.Data.DataColumn tasacambioColumn {
                get {
                    return this.columntasacambio;
                }
            }
            
            public global::System.Data.DataColumn familiaColumn {
                get {
                    return this.columnfamilia;
                }
            }
            
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                DetallefactorCambioDataTable cln = ((DetallefactorCambioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetallefactorCambioDataTable();
            }
            
            internal void InitVars() {
                this.columncodigomonedaoriginal = base.Columns["codigomonedaoriginal"];
                this.columncodigomonedacambio = base.Columns["codigomonedacambio"];
                this.columntasacambio = base.Columns["tasacambio"];
                this.columnfamilia = base.Columns["familia"];
                this.columnindex = base.Columns["index"];
            }
            
            private void InitClass() {
                this.columncodigomonedaoriginal = new global::System.Data.DataColumn("codigomonedaoriginal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigomonedaoriginal);
                this.columncodigomonedacambio = new global::System.Data.DataColumn("codigomonedacambio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigomonedacambio);
                this.columntasacambio = new global::System.Data.DataColumn("tasacambio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntasacambio);
                this.columnfamilia = new global::System.Data.DataColumn("familia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfamilia);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
            }
        }
    }
}
