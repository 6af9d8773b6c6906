namespace Galnelin.WorkShop.DataSets {
    public partial class dsOrdenTrabajo : global::System.Data.DataSet  {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class hojainspeccionRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablehojainspeccion.fechaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha\' de la tabla \'hojainspeccion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablehojainspeccion.fechaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int mecanicoid {
                get {
                    try {
                        return ((int)(this[this.tablehojainspeccion.mecanicoidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'mecanicoid\' de la tabla \'hojainspeccion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablehojainspeccion.mecanicoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tablehojainspeccion.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'hojainspeccion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablehojainspeccion.numerodocumentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string notas {
                get {
                    try {
                        return ((string)(this[this.tablehojainspeccion.notasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'notas\' de la tabla \'hojainspeccion\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablehojainspeccion.notasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ordentrabajoRow ordentrabajoRow {
                get {
                    return ((ordentrabajoRow)(this.GetParentRow(this.Table.ParentRelations["ordentrabajohojainspeccion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ordentrabajohojainspeccion"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsordentrabajoidNull() {
                return this.IsNull(this.tablehojainspeccion.ordentrabajoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetordentrabajoidNull() {
                this[this.tablehojainspeccion.ordentrabajoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechaNull() {
                return this.IsNull(this.tablehojainspeccion.fechaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechaNull() {
                this[this.tablehojainspeccion.fechaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmecanicoidNull() {
                return this.IsNull(this.tablehojainspeccion.mecanicoidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmecanicoidNull() {
                this[this.tablehojainspeccion.mecanicoidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerodocumentoNull() {
                return this.IsNull(this.tablehojainspeccion.numerodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerodocumentoNull() {
                this[this.tablehojainspeccion.numerodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnotasNull() {
                return this.IsNull(this.tablehojainspeccion.notasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnotasNull() {
                this[this.tablehojainspeccion.notasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_hojainspeccion_sintomaRow[] Gett_hojainspeccion_sintomaRows() {
                if ((this.Table.ChildRelations["hojainspecciont_hojainspeccion_sintoma"] == null)) {
                    return new t_hojainspeccion_sintomaRow[0];
                }
                else {
                    return ((t_hojainspeccion_sintomaRow[])(base.GetChildRows(this.Table.ChildRelations["hojainspecciont_hojainspeccion_sintoma"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_hojainspeccion_servicioRow[] Gett_hojainspeccion_servicioRows() {
                if ((this.Table.ChildRelations["hojainspecciont_hojainspeccion_servicio"] == null)) {
                    return new t_hojainspeccion_servicioRow[0];
                }
                else {
                    return ((t_hojainspeccion_servicioRow[])(base.GetChildRows(this.Table.ChildRelations["hojainspecciont_hojainspeccion_servicio"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_hojainspeccion_inspeccionRow[] Gett_hojainspeccion_inspeccionRows() {
                if ((this.Table.ChildRelations["hojainspecciont_hojainspeccion_inspeccion"] == null)) {
                    return new t_hojainspeccion_inspeccionRow[0];
                }
                else {
                    return ((t_hojainspeccion_inspeccionRow[])(base.GetChildRows(this.Table.ChildRelations["hojainspecciont_hojainspeccion_inspeccion"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_hojainspeccion_inspeccionRow : global::System.Data.DataRow {
            private t_hojainspeccion_inspeccionDataTable tablet_hojainspeccion_inspeccion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_hojainspeccion_inspeccionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_hojainspeccion_inspeccion = ((t_hojainspeccion_inspeccionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hojainspeccionid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_inspeccion.hojainspeccionidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_inspeccion.hojainspeccionidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inspeccionid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_inspeccion.inspeccionidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_inspeccion.inspeccionidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public hojainspeccionRow hojainspeccionRow {
                get {
                    return ((hojainspeccionRow)(this.GetParentRow(this.Table.ParentRelations["hojainspecciont_hojainspeccion_inspeccion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["hojainspecciont_hojainspeccion_inspeccion"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_hojainspeccion_servicioRow : global::System.Data.DataRow {
            private t_hojainspeccion_servicioDataTable tablet_hojainspeccion_servicio;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_hojainspeccion_servicioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_hojainspeccion_servicio = ((t_hojainspeccion_servicioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hojainspeccionid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_servicio.hojainspeccionidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_servicio.hojainspeccionidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int servicioid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_servicio.servicioidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_servicio.servicioidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public hojainspeccionRow hojainspeccionRow {
                get {
                    return ((hojainspeccionRow)(this.GetParentRow(this.Table.ParentRelations["hojainspecciont_hojainspeccion_servicio"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["hojainspecciont_hojainspeccion_servicio"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_hojainspeccion_sintomaRow : global::System.Data.DataRow {
            private t_hojainspeccion_sintomaDataTable tablet_hojainspeccion_sintoma;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_hojainspeccion_sintomaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_hojainspeccion_sintoma = ((t_hojainspeccion_sintomaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hojainspeccionid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_sintoma.hojainspeccionidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_sintoma.hojainspeccionidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sintomaid {
                get {
                    return ((int)(this[this.tablet_hojainspeccion_sintoma.sintomaidColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_sintoma.sintomaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    return ((string)(this[this.tablet_hojainspeccion_sintoma.descripcionColumn]));
                }
                set {
                    this[this.tablet_hojainspeccion_sintoma.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public hojainspeccionRow hojainspeccionRow {
                get {
                    return ((hojainspeccionRow)(this.GetParentRow(this.Table.ParentRelations["hojainspecciont_hojainspeccion_sintoma"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["hojainspecciont_hojainspeccion_sintoma"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_ordentrabajo_estadoRow : global::System.Data.DataRow {
            private t_ordentrabajo_estadoDataTable tablet_ordentrabajo_estado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_ordentrabajo_estadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_ordentrabajo_estado = ((t_ordentrabajo_estadoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordentrabajoid {
                get {
                    return ((int)(this[this.tablet_ordentrabajo_estado.ordentrabajoidColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_estado.ordentrabajoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int estadoid {
                get {
                    return ((int)(this[this.tablet_ordentrabajo_estado.estadoidColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_estado.estadoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha {
                get {
                    return ((global::System.DateTime)(this[this.tablet_ordentrabajo_estado.fechaColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_estado.fechaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hora {
                get {
                    try {
                        return ((string)(this[this.tablet_ordentrabajo_estado.horaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'hora\' de la tabla \'t_ordentrabajo_estado\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_ordentrabajo_estado.horaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool red {
                get {
                    try {
                        return ((bool)(this[this.tablet_ordentrabajo_estado.redColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'red\' de la tabla \'t_ordentrabajo_estado\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_ordentrabajo_estado.redColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ordentrabajoRow ordentrabajoRow {
                get {
                    return ((ordentrabajoRow)(this.GetParentRow(this.Table.ParentRelations["ordentrabajot_ordentrabajo_estado"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ordentrabajot_ordentrabajo_estado"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshoraNull() {
                return this.IsNull(this.tablet_ordentrabajo_estado.horaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethoraNull() {
                this[this.tablet_ordentrabajo_estado.horaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsredNull() {
                return this.IsNull(this.tablet_ordentrabajo_estado.redColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetredNull() {
                this[this.tablet_ordentrabajo_estado.redColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_ordentrabajo_cotizacionRow : global::System.Data.DataRow {
            private t_ordentrabajo_cotizacionDataTable tablet_ordentrabajo_cotizacion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_ordentrabajo_cotizacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_ordentrabajo_cotizacion = ((t_ordentrabajo_cotizacionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordentrabajoid {
                get {
                    return ((int)(this[this.tablet_ordentrabajo_cotizacion.ordentrabajoidColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_cotizacion.ordentrabajoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerocotizacion {
                get {
                    return ((string)(this[this.tablet_ordentrabajo_cotizacion.numerocotizacionColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_cotizacion.numerocotizacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sucursal {
                get {
                    return ((string)(this[this.tablet_ordentrabajo_cotizacion.sucursalColumn]));
                }
                set {
                    this[this.tablet_ordentrabajo_cotizacion.sucursalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ordentrabajoRow ordentrabajoRow {
                get {
                    return ((ordentrabajoRow)(this.GetParentRow(this.Table.ParentRelations["ordentrabajot_ordentrabajo_cotizacion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ordentrabajot_ordentrabajo_cotizacion"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cotizacionesRow cotizacionesRowParent {
                get {
                    return ((cotizacionesRow)(this.GetParentRow(this.Table.ParentRelations["cotizacionest_ordentrabajo_cotizacion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["cotizacionest_ordentrabajo_cotizacion"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class entrega_tipoRow : global::System.Data.DataRow {
            private entrega_tipoDataTable tableentrega_tipo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal entrega_tipoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableentrega_tipo = ((entrega_tipoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tipoid {
                get {
                    return ((int)(this[this.tableentrega_tipo.tipoidColumn]));
                }
                set {
                    this[this.tableentrega_tipo.tipoidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableentrega_tipo.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'entrega_tipo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableentrega_tipo.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableentrega_tipo.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableentrega_tipo.descripcionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cotizacionesRow : global::System.Data.DataRow {
            private cotizacionesDataTable tablecotizaciones;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cotizacionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecotizaciones = ((cotizacionesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerocotizacion {
                get {
                    return ((string)(this[this.tablecotizaciones.numerocotizacionColumn]));
                }
                set {
                    this[this.tablecotizaciones.numerocotizacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sucursal {
                get {
                    return ((string)(this[this.tablecotizaciones.sucursalColumn]));
                }
                set {
                    this[this.tablecotizaciones.sucursalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigocliente {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.codigoclienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigocliente\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.codigoclienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cuentacredito {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.cuentacreditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cuentacredito\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.cuentacreditoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombrecliente {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.nombreclienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombrecliente\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.nombreclienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tipocotizacion {
                get {
                    try {
                        return ((int)(this[this.tablecotizaciones.tipocotizacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipocotizacion\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.tipocotizacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string carnetexoneracionimpuesto {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.carnetexoneracionimpuestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'carnetexoneracionimpuesto\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.carnetexoneracionimpuestoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fechaemision {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecotizaciones.fechaemisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechaemision\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.fechaemisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fechavencimiento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecotizaciones.fechavencimientoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechavencimiento\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.fechavencimientoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tablecotizaciones.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.subtotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tablecotizaciones.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.descuentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal impuesto {
                get {
                    try {
                        return ((decimal)(this[this.tablecotizaciones.impuestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'impuesto\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.impuestoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        return ((decimal)(this[this.tablecotizaciones.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'total\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string observaciones {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.observacionesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'observaciones\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.observacionesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string atencion {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.atencionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'atencion\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.atencionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigovendedor {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.codigovendedorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigovendedor\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.codigovendedorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool facturada {
                get {
                    try {
                        return ((bool)(this[this.tablecotizaciones.facturadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'facturada\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.facturadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int formapago {
                get {
                    try {
                        return ((int)(this[this.tablecotizaciones.formapagoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'formapago\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.formapagoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono1 {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.telefono1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono1\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.telefono1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono2 {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.telefono2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'telefono2\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.telefono2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fax\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.faxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string celular {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.celularColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'celular\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.celularColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string correoelectronico {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.correoelectronicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'correoelectronico\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.correoelectronicoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipofacturacion {
                get {
                    try {
                        return ((string)(this[this.tablecotizaciones.tipofacturacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipofacturacion\' de la tabla \'cotizaciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablecotizaciones.tipofacturacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoclienteNull() {
                return this.IsNull(this.tablecotizaciones.codigoclienteColumn);
            }
        }
    }
}

#pragma warning restore 1591
