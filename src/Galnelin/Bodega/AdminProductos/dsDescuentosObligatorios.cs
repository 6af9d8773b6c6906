// Typed DataSet dsDescuentosObligatorios (designer class missing from src): mandatory-discount expressions and the family/category/class/subclass tree they apply to (frmMantenimientoProductosDescuentosObligatorios).
namespace Galnelin.Bodega.AdminProductos {
    
    
    public partial class dsDescuentosObligatorios : global::System.Data.DataSet {
        
        private expresionesDataTable tableexpresiones;
        
        private familiaDataTable tablefamilia;
        
        private categoriaDataTable tablecategoria;
        
        private claseDataTable tableclase;
        
        private subclaseDataTable tablesubclase;
        
        public dsDescuentosObligatorios() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public expresionesDataTable expresiones {
            get {
                return this.tableexpresiones;
            }
        }
        
        public familiaDataTable familia {
            get {
                return this.tablefamilia;
            }
        }
        
        public categoriaDataTable categoria {
            get {
                return this.tablecategoria;
            }
        }
        
        public claseDataTable clase {
            get {
                return this.tableclase;
            }
        }
        
        public subclaseDataTable subclase {
            get {
                return this.tablesubclase;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            dsDescuentosObligatorios cln = ((dsDescuentosObligatorios)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        internal void InitVars() {
            this.tableexpresiones = ((expresionesDataTable)(base.Tables["expresiones"]));
            if ((this.tableexpresiones != null)) {
                this.tableexpresiones.InitVars();
            }
            this.tablefamilia = ((familiaDataTable)(base.Tables["familia"]));
            if ((this.tablefamilia != null)) {
                this.tablefamilia.InitVars();
            }
            this.tablecategoria = ((categoriaDataTable)(base.Tables["categoria"]));
            if ((this.tablecategoria != null)) {
                this.tablecategoria.InitVars();
            }
            this.tableclase = ((claseDataTable)(base.Tables["clase"]));
            if ((this.tableclase != null)) {
                this.tableclase.InitVars();
            }
            this.tablesubclase = ((subclaseDataTable)(base.Tables["subclase"]));
            if ((this.tablesubclase != null)) {
                this.tablesubclase.InitVars();
            }
        }
        
        private void InitClass() {
            this.DataSetName = "dsDescuentosObligatorios";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableexpresiones = new expresionesDataTable();
            base.Tables.Add(this.tableexpresiones);
            this.tablefamilia = new familiaDataTable();
            base.Tables.Add(this.tablefamilia);
            this.tablecategoria = new categoriaDataTable();
            base.Tables.Add(this.tablecategoria);
            this.tableclase = new claseDataTable();
            base.Tables.Add(this.tableclase);
            this.tablesubclase = new subclaseDataTable();
            base.Tables.Add(this.tablesubclase);
            this.Relations.Add(new global::System.Data.DataRelation("FK_familia_categoria", new global::System.Data.DataColumn[] {
                        this.tablefamilia.codigofamiliaColumn}, new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_categoria_clase", new global::System.Data.DataColumn[] {
                        this.tablecategoria.codigofamiliaColumn, this.tablecategoria.codigocategoriaColumn}, new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_clase_subclase", new global::System.Data.DataColumn[] {
                        this.tableclase.codigofamiliaColumn, this.tableclase.codigocategoriaColumn, this.tableclase.codigoclaseColumn}, new global::System.Data.DataColumn[] {
                        this.tablesubclase.codigofamiliaColumn, this.tablesubclase.codigocategoriaColumn, this.tablesubclase.codigoclaseColumn}, false));
        }
        
        public partial class expresionesDataTable : global::System.Data.DataTable, global::System.Collections.Generic.IEnumerable<expresionesRow> {
            
            private global::System.Data.DataColumn columnexpresion;
            
            private global::System.Data.DataColumn columntabindex;
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columncodigosubclase;
            
            private global::System.Data.DataColumn columndescuentocontado;
            
            private global::System.Data.DataColumn columndescuentocredito;
            
            private global::System.Data.DataColumn columnoperadorlogico;
            
            private global::System.Data.DataColumn columnfechadesde;
            
            private global::System.Data.DataColumn columnfechahasta;
            
            private global::System.Data.DataColumn columnobligatoriocontado;
            
            private global::System.Data.DataColumn columnobligatoriocredito;
            
            public expresionesDataTable() {
                this.TableName = "expresiones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn expresionColumn {
                get {
                    return this.columnexpresion;
                }
            }
            
            public global::System.Data.DataColumn tabindexColumn {
                get {
                    return this.columntabindex;
                }
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn codigosubclaseColumn {
                get {
                    return this.columncodigosubclase;
                }
            }
            
            public global::System.Data.DataColumn descuentocontadoColumn {
                get {
                    return this.columndescuentocontado;
                }
            }
            
            public global::System.Data.DataColumn descuentocreditoColumn {
                get {
                    return this.columndescuentocredito;
                }
            }
            
            public global::System.Data.DataColumn operadorlogicoColumn {
                get {
                    return this.columnoperadorlogico;
                }
            }
            
            public global::System.Data.DataColumn fechadesdeColumn {
                get {
                    return this.columnfechadesde;
                }
            }
            
            public global::System.Data.DataColumn fechahastaColumn {
                get {
                    return this.columnfechahasta;
                }
            }
            
            public global::System.Data.DataColumn obligatoriocontadoColumn {
                get {
                    return this.columnobligatoriocontado;
                }
            }
            
            public global::System.Data.DataColumn obligatoriocreditoColumn {
                get {
                    return this.columnobligatoriocredito;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public expresionesRow this[int index] {
                get {
                    return ((expresionesRow)(this.Rows[index]));
                }
            }
            
            public void AddexpresionesRow(expresionesRow row) {
                this.Rows.Add(row);
            }
            
            public global::System.Collections.Generic.IEnumerator<expresionesRow> GetEnumerator() {
                foreach (global::System.Data.DataRow row in this.Rows) {
                    yield return ((expresionesRow)(row));
                }
            }
            
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                expresionesDataTable cln = ((expresionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new expresionesDataTable();
            }
            
            internal void InitVars() {
                this.columnexpresion = base.Columns["expresion"];
                this.columntabindex = base.Columns["tabindex"];
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columncodigosubclase = base.Columns["codigosubclase"];
                this.columndescuentocontado = base.Columns["descuentocontado"];
                this.columndescuentocredito = base.Columns["descuentocredito"];
                this.columnoperadorlogico = base.Columns["operadorlogico"];
                this.columnfechadesde = base.Columns["fechadesde"];
                this.columnfechahasta = base.Columns["fechahasta"];
                this.columnobligatoriocontado = base.Columns["obligatoriocontado"];
                this.columnobligatoriocredito = base.Columns["obligatoriocredito"];
            }
            
            private void InitClass() {
                this.columnexpresion = new global::System.Data.DataColumn("expresion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexpresion);
                this.columntabindex = new global::System.Data.DataColumn("tabindex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntabindex);
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columncodigosubclase = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigosubclase);
                this.columndescuentocontado = new global::System.Data.DataColumn("descuentocontado", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuentocontado);
                this.columndescuentocredito = new global::System.Data.DataColumn("descuentocredito", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuentocredito);
                this.columnoperadorlogico = new global::System.Data.DataColumn("operadorlogico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperadorlogico);
                this.columnfechadesde = new global::System.Data.DataColumn("fechadesde", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechadesde);
                this.columnfechahasta = new global::System.Data.DataColumn("fechahasta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechahasta);
                this.columnobligatoriocontado = new global::System.Data.DataColumn("obligatoriocontado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobligatoriocontado);
                this.columnobligatoriocredito = new global::System.Data.DataColumn("obligatoriocredito", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobligatoriocredito);
            }
            
            public expresionesRow NewexpresionesRow() {
                return ((expresionesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new expresionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(expresionesRow);
            }
        }
        
        public partial class familiaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public familiaDataTable() {
                this.TableName = "familia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                familiaDataTable cln = ((familiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new familiaDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class categoriaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public categoriaDataTable() {
                this.TableName = "categoria";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                categoriaDataTable cln = ((categoriaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new categoriaDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class claseDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public claseDataTable() {
                this.TableName = "clase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                claseDataTable cln = ((claseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new claseDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public partial class subclaseDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncodigocategoria;
            
            private global::System.Data.DataColumn columncodigoclase;
            
            private global::System.Data.DataColumn columncodigosubclase;
            
            private global::System.Data.DataColumn columndescripcion;
            
            public subclaseDataTable() {
                this.TableName = "subclase";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            public global::System.Data.DataColumn codigocategoriaColumn {
                get {
                    return this.columncodigocategoria;
                }
            }
            
            public global::System.Data.DataColumn codigoclaseColumn {
                get {
                    return this.columncodigoclase;
                }
            }
            
            public global::System.Data.DataColumn codigosubclaseColumn {
                get {
                    return this.columncodigosubclase;
                }
            }
            
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            public override global::System.Data.DataTable Clone() {
                subclaseDataTable cln = ((subclaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new subclaseDataTable();
            }
            
            internal void InitVars() {
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncodigocategoria = base.Columns["codigocategoria"];
                this.columncodigoclase = base.Columns["codigoclase"];
                this.columncodigosubclase = base.Columns["codigosubclase"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            private void InitClass() {
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncodigocategoria = new global::System.Data.DataColumn("codigocategoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigocategoria);
                this.columncodigoclase = new global::System.Data.DataColumn("codigoclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoclase);
                this.columncodigosubclase = new global::System.Data.DataColumn("codigosubclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigosubclase);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
        }
        
        public class expresionesRow : global::System.Data.DataRow {
            
            private expresionesDataTable tableexpresiones;
            
            internal expresionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableexpresiones = ((expresionesDataTable)(this.Table));
            }
            
            public string codigofamilia {
                get {
                    if (this.IsNull(this.tableexpresiones.codigofamiliaColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigofamiliaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigofamilia\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigofamiliaColumn] = value;
                }
            }
            
            public string codigocategoria {
                get {
                    if (this.IsNull(this.tableexpresiones.codigocategoriaColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigocategoriaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigocategoria\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigocategoriaColumn] = value;
                }
            }
            
            public string codigoclase {
                get {
                    if (this.IsNull(this.tableexpresiones.codigoclaseColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigoclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoclase\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigoclaseColumn] = value;
                }
            }
            
            public string codigosubclase {
                get {
                    if (this.IsNull(this.tableexpresiones.codigosubclaseColumn)) {
                        return string.Empty;
                    }
                    try {
                        return ((string)(this[this.tableexpresiones.codigosubclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigosubclase\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.codigosubclaseColumn] = value;
                }
            }
            
            public double descuentocontado {
                get {
                    try {
                        return ((double)(this[this.tableexpresiones.descuentocontadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuentocontado\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.descuentocontadoColumn] = value;
                }
            }
            
            public double descuentocredito {
                get {
                    try {
                        return ((double)(this[this.tableexpresiones.descuentocreditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuentocredito\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.descuentocreditoColumn] = value;
                }
            }
            
            public global::System.DateTime fechadesde {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableexpresiones.fechadesdeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechadesde\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.fechadesdeColumn] = value;
                }
            }
            
            public global::System.DateTime fechahasta {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableexpresiones.fechahastaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechahasta\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.fechahastaColumn] = value;
                }
            }
            
            public bool obligatoriocontado {
                get {
                    try {
                        return ((bool)(this[this.tableexpresiones.obligatoriocontadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'obligatoriocontado\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.obligatoriocontadoColumn] = value;
                }
            }
            
            public bool obligatoriocredito {
                get {
                    try {
                        return ((bool)(this[this.tableexpresiones.obligatoriocreditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'obligatoriocredito\' de la tabla \'expresiones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableexpresiones.obligatoriocreditoColumn] = value;
                }
            }
        }
    }
}
