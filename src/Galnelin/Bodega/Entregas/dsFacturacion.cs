// Typed DataSet dsFacturacion (designer class missing from src): the invoices of a work order and their lines (frmEntregaVehiculo).
namespace Galnelin.Bodega.Entregas {
    
    
    public partial class dsFacturacion : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the "facturas" table, the parent side of the relation built in
        /// InitClass.
        /// </summary>
        private facturasDataTable tablefacturas;
        
        /// <summary>
        /// Cached reference to the "facturasdetalle" table, the child side of that relation.
        /// </summary>
        private facturasdetalleDataTable tablefacturasdetalle;
        
        /// <summary>
        /// Builds two empty tables and one relation between BeginInit and EndInit.
        /// </summary>
        public dsFacturacion() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Rows of this table are plain DataRow objects, read through the column properties such as
        /// facturas.totalColumn.
        /// </summary>
        public facturasDataTable facturas {
            get {
                return this.tablefacturas;
            }
        }
        
        /// <summary>
        /// Child rows of an invoice are reached through the relation named
        /// "facturasfacturasdetalle" rather than through this property.
        /// </summary>
        public facturasdetalleDataTable facturasdetalle {
            get {
                return this.tablefacturasdetalle;
            }
        }
        
        /// <summary>
        /// base.Clone copies the tables and the relation into a new dsFacturacion without rows.
        /// InitVars then rebinds the two table fields, and SchemaSerializationMode is copied
        /// explicitly.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            dsFacturacion cln = ((dsFacturacion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Looks up each table by exact name. A missing table leaves its field null, and a table of
        /// the wrong class makes the cast throw.
        /// </summary>
        internal void InitVars() {
            this.tablefacturas = ((facturasDataTable)(base.Tables["facturas"]));
            if ((this.tablefacturas != null)) {
                this.tablefacturas.InitVars();
            }
            this.tablefacturasdetalle = ((facturasdetalleDataTable)(base.Tables["facturasdetalle"]));
            if ((this.tablefacturasdetalle != null)) {
                this.tablefacturasdetalle.InitVars();
            }
        }
        
        /// <summary>
        /// Both tables must already be in Tables before the relation is added, because a
        /// DataRelation can only join columns of tables in the same set. Adding the relation first
        /// would throw.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "dsFacturacion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablefacturas = new facturasDataTable();
            base.Tables.Add(this.tablefacturas);
            this.tablefacturasdetalle = new facturasdetalleDataTable();
            base.Tables.Add(this.tablefacturasdetalle);
            // Joins facturas to facturasdetalle on the pair numerofactura and sucursal. Passing
            // false creates no unique or foreign-key constraint, so duplicate invoice pairs and
            // lines matching no invoice are accepted. For example, invoice "1001" in sucursal "B"
            // has as children only lines with both "1001" and "B"; a line with "1001" and "A" is
            // not among them.
            this.Relations.Add(new global::System.Data.DataRelation("facturasfacturasdetalle", new global::System.Data.DataColumn[] {
                        this.tablefacturas.numerofacturaColumn, this.tablefacturas.sucursalColumn}, new global::System.Data.DataColumn[] {
                        this.tablefacturasdetalle.numerofacturaColumn, this.tablefacturasdetalle.sucursalColumn}, false));
        }
        
        public partial class facturasDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name "facturas" is the key used by dsFacturacion.InitVars.
            /// </summary>
            public facturasDataTable() {
                this.TableName = "facturas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// numerofactura and sucursal form the parent side of the relation. Both must stay
            /// string columns to match the child columns, or creating the relation fails.
            /// </summary>
            public global::System.Data.DataColumn numerofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoclienteColumn { get; private set; }
            
            public global::System.Data.DataColumn cuentacreditoColumn { get; private set; }
            
            public global::System.Data.DataColumn nombreclienteColumn { get; private set; }
            
            /// <summary>
            /// tipofactura is a string, while tipofacturacion is a separate int column. The two are
            /// independent.
            /// </summary>
            public global::System.Data.DataColumn tipofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn numeroordencompraColumn { get; private set; }
            
            /// <summary>
            /// numeroordentrabajo is a string, held alongside the int ordentrabajoid. Nothing in
            /// this class ties the two together.
            /// </summary>
            public global::System.Data.DataColumn numeroordentrabajoColumn { get; private set; }
            
            public global::System.Data.DataColumn carnetexoneracionimpuestoColumn { get; private set; }
            
            public global::System.Data.DataColumn fechaemisionColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotalColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn impuestoColumn { get; private set; }
            
            public global::System.Data.DataColumn totalColumn { get; private set; }
            
            public global::System.Data.DataColumn numerocotizacionColumn { get; private set; }
            
            public global::System.Data.DataColumn observacionesColumn { get; private set; }
            
            /// <summary>
            /// nula is a bool flag on the invoice. It does not hide the row or its lines from the
            /// relation.
            /// </summary>
            public global::System.Data.DataColumn nulaColumn { get; private set; }
            
            public global::System.Data.DataColumn atencionColumn { get; private set; }
            
            public global::System.Data.DataColumn formapagoColumn { get; private set; }
            
            public global::System.Data.DataColumn telefono1Column { get; private set; }
            
            public global::System.Data.DataColumn telefono2Column { get; private set; }
            
            public global::System.Data.DataColumn faxColumn { get; private set; }
            
            public global::System.Data.DataColumn celularColumn { get; private set; }
            
            /// <summary>
            /// correolectronico and correoelectronico are two separate string columns. Code that
            /// reads an email address must use the exact name it needs.
            /// </summary>
            public global::System.Data.DataColumn correolectronicoColumn { get; private set; }
            
            public global::System.Data.DataColumn tipofacturacionColumn { get; private set; }
            
            public global::System.Data.DataColumn ordentrabajoidColumn { get; private set; }
            
            public global::System.Data.DataColumn correoelectronicoColumn { get; private set; }
            
            /// <summary>
            /// Rebinds all twenty-seven column properties on the copy after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                facturasDataTable cln = ((facturasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base clone produce a facturasDataTable, so the cast in Clone succeeds.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new facturasDataTable();
            }
            
            /// <summary>
            /// Each name must match its column name in InitClass exactly, or the property is null
            /// in a clone.
            /// </summary>
            internal void InitVars() {
                this.numerofacturaColumn = base.Columns["numerofactura"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.codigoclienteColumn = base.Columns["codigocliente"];
                this.cuentacreditoColumn = base.Columns["cuentacredito"];
                this.nombreclienteColumn = base.Columns["nombrecliente"];
                this.tipofacturaColumn = base.Columns["tipofactura"];
                this.numeroordencompraColumn = base.Columns["numeroordencompra"];
                this.numeroordentrabajoColumn = base.Columns["numeroordentrabajo"];
                this.carnetexoneracionimpuestoColumn = base.Columns["carnetexoneracionimpuesto"];
                this.fechaemisionColumn = base.Columns["fechaemision"];
                this.subtotalColumn = base.Columns["subtotal"];
                this.descuentoColumn = base.Columns["descuento"];
                this.impuestoColumn = base.Columns["impuesto"];
                this.totalColumn = base.Columns["total"];
                this.numerocotizacionColumn = base.Columns["numerocotizacion"];
                this.observacionesColumn = base.Columns["observaciones"];
                this.nulaColumn = base.Columns["nula"];
                this.atencionColumn = base.Columns["atencion"];
                this.formapagoColumn = base.Columns["formapago"];
                this.telefono1Column = base.Columns["telefono1"];
                this.telefono2Column = base.Columns["telefono2"];
                this.faxColumn = base.Columns["fax"];
                this.celularColumn = base.Columns["celular"];
                this.correolectronicoColumn = base.Columns["correolectronico"];
                this.tipofacturacionColumn = base.Columns["tipofacturacion"];
                this.ordentrabajoidColumn = base.Columns["ordentrabajoid"];
                this.correoelectronicoColumn = base.Columns["correoelectronico"];
            }
            
            /// <summary>
            /// Defines twenty-seven columns with no primary key and no expressions. subtotal,
            /// descuento, impuesto and total are stored values, and total is not kept in step with
            /// the other three.
            /// </summary>
            private void InitClass() {
                this.numerofacturaColumn = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerofacturaColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.codigoclienteColumn = new global::System.Data.DataColumn("codigocliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoclienteColumn);
                this.cuentacreditoColumn = new global::System.Data.DataColumn("cuentacredito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cuentacreditoColumn);
                this.nombreclienteColumn = new global::System.Data.DataColumn("nombrecliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nombreclienteColumn);
                this.tipofacturaColumn = new global::System.Data.DataColumn("tipofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipofacturaColumn);
                this.numeroordencompraColumn = new global::System.Data.DataColumn("numeroordencompra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numeroordencompraColumn);
                this.numeroordentrabajoColumn = new global::System.Data.DataColumn("numeroordentrabajo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numeroordentrabajoColumn);
                this.carnetexoneracionimpuestoColumn = new global::System.Data.DataColumn("carnetexoneracionimpuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.carnetexoneracionimpuestoColumn);
                // fechaemision is typed DateTime, so values loaded into it must convert to a date.
                this.fechaemisionColumn = new global::System.Data.DataColumn("fechaemision", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fechaemisionColumn);
                // The amounts use decimal, which avoids binary rounding in sums of money.
                this.subtotalColumn = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.impuestoColumn = new global::System.Data.DataColumn("impuesto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.impuestoColumn);
                this.totalColumn = new global::System.Data.DataColumn("total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalColumn);
                this.numerocotizacionColumn = new global::System.Data.DataColumn("numerocotizacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerocotizacionColumn);
                this.observacionesColumn = new global::System.Data.DataColumn("observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.observacionesColumn);
                // A bool column, so it holds only true, false or DBNull.
                this.nulaColumn = new global::System.Data.DataColumn("nula", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nulaColumn);
                this.atencionColumn = new global::System.Data.DataColumn("atencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.atencionColumn);
                this.formapagoColumn = new global::System.Data.DataColumn("formapago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.formapagoColumn);
                this.telefono1Column = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefono1Column);
                this.telefono2Column = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.telefono2Column);
                this.faxColumn = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.faxColumn);
                this.celularColumn = new global::System.Data.DataColumn("celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.celularColumn);
                this.correolectronicoColumn = new global::System.Data.DataColumn("correolectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correolectronicoColumn);
                // An int, unlike tipofactura above, which is a string.
                this.tipofacturacionColumn = new global::System.Data.DataColumn("tipofacturacion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tipofacturacionColumn);
                this.ordentrabajoidColumn = new global::System.Data.DataColumn("ordentrabajoid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ordentrabajoidColumn);
                // Added last, after correolectronico. Both email columns exist side by side in
                // every facturas table.
                this.correoelectronicoColumn = new global::System.Data.DataColumn("correoelectronico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.correoelectronicoColumn);
            }
        }
        
        public partial class facturasdetalleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// The name "facturasdetalle" is the key used by dsFacturacion.InitVars.
            /// </summary>
            public facturasdetalleDataTable() {
                this.TableName = "facturasdetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// numerotransaccion is an int with no uniqueness rule, because this table has no
            /// primary key.
            /// </summary>
            public global::System.Data.DataColumn numerotransaccionColumn { get; private set; }
            
            /// <summary>
            /// numerofactura and sucursal are the child side of the relation and must keep the same
            /// string type as the parent columns.
            /// </summary>
            public global::System.Data.DataColumn numerofacturaColumn { get; private set; }
            
            public global::System.Data.DataColumn sucursalColumn { get; private set; }
            
            public global::System.Data.DataColumn codigoproductoColumn { get; private set; }
            
            public global::System.Data.DataColumn cantidadColumn { get; private set; }
            
            public global::System.Data.DataColumn descuentoColumn { get; private set; }
            
            public global::System.Data.DataColumn precioventaColumn { get; private set; }
            
            public global::System.Data.DataColumn comisionvendedorColumn { get; private set; }
            
            public global::System.Data.DataColumn comisionmecanicoColumn { get; private set; }
            
            public global::System.Data.DataColumn subtotalColumn { get; private set; }
            
            public global::System.Data.DataColumn descripcionColumn { get; private set; }
            
            /// <summary>
            /// Rebinds the eleven column properties on the copy after base.Clone.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                facturasdetalleDataTable cln = ((facturasdetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base clone create a facturasdetalleDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new facturasdetalleDataTable();
            }
            
            /// <summary>
            /// Lookups by exact name. A renamed column leaves its property null after a clone.
            /// </summary>
            internal void InitVars() {
                this.numerotransaccionColumn = base.Columns["numerotransaccion"];
                this.numerofacturaColumn = base.Columns["numerofactura"];
                this.sucursalColumn = base.Columns["sucursal"];
                this.codigoproductoColumn = base.Columns["codigoproducto"];
                this.cantidadColumn = base.Columns["cantidad"];
                this.descuentoColumn = base.Columns["descuento"];
                this.precioventaColumn = base.Columns["precioventa"];
                this.comisionvendedorColumn = base.Columns["comisionvendedor"];
                this.comisionmecanicoColumn = base.Columns["comisionmecanico"];
                this.subtotalColumn = base.Columns["subtotal"];
                this.descripcionColumn = base.Columns["descripcion"];
            }
            
            /// <summary>
            /// Defines eleven columns with no key and no expressions, so the per-line subtotal is
            /// stored as loaded and is not derived from cantidad, precioventa and descuento.
            /// </summary>
            private void InitClass() {
                this.numerotransaccionColumn = new global::System.Data.DataColumn("numerotransaccion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerotransaccionColumn);
                // These two string columns must be added before the set's InitClass builds the
                // relation, which happens because the table is constructed first.
                this.numerofacturaColumn = new global::System.Data.DataColumn("numerofactura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numerofacturaColumn);
                this.sucursalColumn = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sucursalColumn);
                this.codigoproductoColumn = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codigoproductoColumn);
                // cantidad is an int here, matching the int quantity columns of dsEntregas.
                this.cantidadColumn = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cantidadColumn);
                this.descuentoColumn = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descuentoColumn);
                this.precioventaColumn = new global::System.Data.DataColumn("precioventa", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.precioventaColumn);
                // The two commission columns, for the salesperson and the mechanic, are separate
                // decimal amounts on each line.
                this.comisionvendedorColumn = new global::System.Data.DataColumn("comisionvendedor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.comisionvendedorColumn);
                this.comisionmecanicoColumn = new global::System.Data.DataColumn("comisionmecanico", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.comisionmecanicoColumn);
                this.subtotalColumn = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subtotalColumn);
                this.descripcionColumn = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descripcionColumn);
            }
        }
    }
}
