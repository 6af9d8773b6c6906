// Typed DataSet dsMarcasProducto (designer class missing from src): product brands and their quality classes with colours (frmMantenimientoProductosMarcas).
namespace Galnelin.Bodega.DataSets {
    
    
    public partial class dsMarcasProducto : global::System.Data.DataSet {
        
        private clasificacionDataTable tableclasificacion;
        
        private marcasDataTable tablemarcas;
        
        public dsMarcasProducto() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public clasificacionDataTable clasificacion {
            get {
                return this.tableclasificacion;
            }
        }
        
        public marcasDataTable marcas {
            get {
                return this.tablemarcas;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsMarcasProducto cln = ((dsMarcasProducto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableclasificacion = ((clasificacionDataTable)(base.Tables["clasificacion"]));
            if ((this.tableclasificacion != null)) {
                this.tableclasificacion.InitVars();
            }
            this.tablemarcas = ((marcasDataTable)(base.Tables["marcas"]));
            if ((this.tablemarcas != null)) {
                this.tablemarcas.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsMarcasProducto";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableclasificacion = new clasificacionDataTable();
            base.Tables.Add(this.tableclasificacion);
            this.tablemarcas = new marcasDataTable();
            base.Tables.Add(this.tablemarcas);
        }
        
        public partial class clasificacionDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<clasificacionRow> {
            
            private global::System.Data.DataColumn columnclasificacion_calidad;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncolor;
            
            public clasificacionDataTable() {
                this.TableName = "clasificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn clasificacion_calidadColumn {
                get {
                    return this.columnclasificacion_calidad;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public global::System.Data.DataColumn colorColumn {
                get {
                    return this.columncolor;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public clasificacionRow this[int index] {
                get {
                    return ((clasificacionRow)(this.Rows[index]));
                }
            }
            
            public void AddclasificacionRow(clasificacionRow row) {
                this.Rows.Add(row);
            }
            
            public clasificacionRow FindByclasificacion_calidad(string clasificacion_calidad) {
                return ((clasificacionRow)(this.Rows.Find(new object[] {
                            clasificacion_calidad})));
            }
            
            public global::System.Collections.Generic.IEnumerator<clasificacionRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((clasificacionRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                clasificacionDataTable cln = ((clasificacionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new clasificacionDataTable();
            }
            
            internal void InitVars() {
                this.columnclasificacion_calidad = base.Columns["clasificacion_calidad"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncolor = base.Columns["color"];
            }
            
            private void InitClass() {
                this.columnclasificacion_calidad = new global::System.Data.DataColumn("clasificacion_calidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclasificacion_calidad);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncolor = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolor);
                this.PrimaryKey = new global::System.Data.DataColumn[] {
                        this.columnclasificacion_calidad};
            }
            
            public clasificacionRow NewclasificacionRow() {
                return ((clasificacionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clasificacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(clasificacionRow);
            }
        }
        
        public partial class marcasDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnclasificacion_calidad;
            
            private global::System.Data.DataColumn columnmarcaid;
            
            private global::System.Data.DataColumn columncolor;
            
            private global::System.Data.DataColumn columnimagen;
            
            private global::System.Data.DataColumn columnborrar;
            
            public marcasDataTable() {
                this.TableName = "marcas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            public global::System.Data.DataColumn clasificacion_calidadColumn {
                get {
                    return this.columnclasificacion_calidad;
                }
            }
            
            public global::System.Data.DataColumn marcaidColumn {
                get {
                    return this.columnmarcaid;
                }
            }
            
            public global::System.Data.DataColumn colorColumn {
                get {
                    return this.columncolor;
                }
            }
            
            public global::System.Data.DataColumn imagenColumn {
                get {
                    return this.columnimagen;
                }
            }
            
            public global::System.Data.DataColumn borrarColumn {
                get {
                    return this.columnborrar;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                marcasDataTable cln = ((marcasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcasDataTable();
            }
            
            internal void InitVars() {
                this.columnmarca = base.Columns["marca"];
                this.columnclasificacion_calidad = base.Columns["clasificacion_calidad"];
                this.columnmarcaid = base.Columns["marcaid"];
                this.columncolor = base.Columns["color"];
                this.columnimagen = base.Columns["imagen"];
                this.columnborrar = base.Columns["borrar"];
            }
            
            private void InitClass() {
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columnclasificacion_calidad = new global::System.Data.DataColumn("clasificacion_calidad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclasificacion_calidad);
                this.columnmarcaid = new global::System.Data.DataColumn("marcaid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarcaid);
                this.columncolor = new global::System.Data.DataColumn("color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolor);
                this.columnimagen = new global::System.Data.DataColumn("imagen", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimagen);
                this.columnborrar = new global::System.Data.DataColumn("borrar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnborrar);
            }
        }
        
        public class clasificacionRow : global::System.Data.DataRow {
            
            private clasificacionDataTable tableclasificacion;
            
            internal clasificacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableclasificacion = ((clasificacionDataTable)(this.Table));
            }
            
            public string color {
                get {
                    try {
                        return ((string)(this[this.tableclasificacion.colorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'color\' de la tabla \'clasificacion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableclasificacion.colorColumn] = value;
                }
            }
        }
    }
}
