/*
 * Lets the user pick one purchase, either by purchase number or by document number plus supplier
 * code within a branch, and opens a detailed purchase report for it. Each constructor sets the
 * PostgreSQL connection, either opened from a shared pool or handed in by the caller, and the
 * usingPool flag records which, so Dispose returns only a pooled connection. The print handler
 * first counts matching rows in compras and opens the report viewer only if that count is above
 * zero.
 */
#region Usando directivas

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Galnelin.Reportes;

#endregion

namespace Galnelin.Bodega
{
    public class frmRptComprasExtensivo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pool for the connection string. Only the string constructor sets it, and Dispose uses it
        /// to return the connection.
        /// </summary>
        Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True when pscConnection came from cpPool and must go back to it on disposal. False when
        /// the caller owns the connection.
        /// </summary>
        private bool usingPool;
        public frmRptComprasExtensivo(string sConnectionString, string pSucursal)
        {
           
            // InitializeComponent creates the controls, so it must run before txtSucursal.Text is
            // set below.
            InitializeComponent();
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            this.usingPool = true;
            this.txtSucursal.Text = pSucursal;
        }
        public frmRptComprasExtensivo(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal)
        {
           
            InitializeComponent();
            this.pscConnection = pConnection;
            this.usingPool = false;
            this.txtSucursal.Text = pSucursal;

        }
        /// <summary>
        /// Returns a pooled connection on any call, whether disposing is true or not, and clears
        /// the field. A connection supplied by the caller stays open for its owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usingPool)
            {
                cpPool.Close(this.pscConnection);
                pscConnection = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        #region Codigo generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRptComprasExtensivo));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroDoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNumeroCompra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDoc)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSucursal);
            this.groupBox3.Controls.Add(this.ultraLabel3);
            this.groupBox3.Controls.Add(this.txtCodigoProveedor);
            this.groupBox3.Controls.Add(this.ultraLabel2);
            this.groupBox3.Controls.Add(this.txtNumeroDoc);
            this.groupBox3.Controls.Add(this.ultraLabel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 115);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // txtSucursal
            // 
            this.txtSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtSucursal.Location = new System.Drawing.Point(72, 84);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Size = new System.Drawing.Size(172, 21);
            this.txtSucursal.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel3.TabIndex = 60;
            this.ultraLabel3.Text = "Sucursal:";
            // 
            // txtCodigoProveedor
            // 
            this.txtCodigoProveedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCodigoProveedor.Location = new System.Drawing.Point(72, 52);
            this.txtCodigoProveedor.Name = "txtCodigoProveedor";
            this.txtCodigoProveedor.Size = new System.Drawing.Size(172, 21);
            this.txtCodigoProveedor.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel2.TabIndex = 58;
            this.ultraLabel2.Text = "Código Proveedor:";
            // 
            // txtNumeroDoc
            // 
            this.txtNumeroDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroDoc.Location = new System.Drawing.Point(72, 20);
            this.txtNumeroDoc.Name = "txtNumeroDoc";
            this.txtNumeroDoc.Size = new System.Drawing.Size(172, 21);
            this.txtNumeroDoc.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel1.TabIndex = 56;
            this.ultraLabel1.Text = "Numero Doc.:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNumeroCompra);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 52);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // txtNumeroCompra
            // 
            appearance1.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.Name = "SansSerif";
            appearance1.FontData.SizeInPoints = 8.25F;
            appearance1.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.Underline = Infragistics.Win.DefaultableBoolean.False;
            this.txtNumeroCompra.Appearance = appearance1;
            this.txtNumeroCompra.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroCompra.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroCompra.Location = new System.Drawing.Point(72, 20);
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.Size = new System.Drawing.Size(172, 22);
            this.txtNumeroCompra.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(60, 28);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Numero Compra:";
            // 
            // cmdCerrar
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance2;
            this.cmdCerrar.Location = new System.Drawing.Point(128, 172);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance3;
            this.cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            this.cmdImprimir.Location = new System.Drawing.Point(32, 172);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(92, 40);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // frmRptComprasExtensivo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(256, 214);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdImprimir);
            this.Name = "frmRptComprasExtensivo";
            this.Text = "Compras Extensivo";
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDoc)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCompra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProveedor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroDoc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCompra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private System.ComponentModel.Container components;

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            // A non-empty purchase number takes priority, so the document number and supplier code
            // are not checked in that case. All four fields still go to the report.
            if (this.txtNumeroCompra.Text != "")
            {                
                PgSqlCommand cmd = new PgSqlCommand("SELECT count(*) FROM compras WHERE numerocompra = :numerocompra AND sucursal = :sucursal", pscConnection);
                cmd.Parameters.Add("numerocompra", PgSqlType.VarChar).Value = this.txtNumeroCompra.Text;
                cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.txtSucursal.Text;
                // count(*) comes back as one number, converted with Convert.ToInt32. Zero means no
                // purchase with that number exists in this branch, so the handler stops before
                // building the report.
                if (Convert.ToInt32(cmd.ExecuteScalar())  <= 0)
                {
                    AlertasSistema.Error("Debe ingresar un numero de compra valido o buscar por numero de documento y codigo de proveedor.");
                    return;
                }
            }
            else
            {
                // Used when the purchase number is empty. For example, with document "F-1" and
                // supplier "P01", the report opens only if compras has at least one row with both
                // values in this branch.
                PgSqlCommand cmd = new PgSqlCommand("SELECT count(*) FROM compras WHERE numerodocumento = :numerodocumento AND codigoproveedor = :codigoproveedor AND sucursal = :sucursal", pscConnection);
                cmd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.txtSucursal.Text;
                cmd.Parameters.Add("numerodocumento", PgSqlType.VarChar).Value = this.txtNumeroDoc.Text;
                cmd.Parameters.Add("codigoproveedor", PgSqlType.Char).Value = this.txtCodigoProveedor.Text;
                if (Convert.ToInt32(cmd.ExecuteScalar()) <= 0)
                {
                    AlertasSistema.Error("La combinacion de numero de documento y codigo de proveedor no se encuentra en la base de datos.");
                    return;
                }
            }
            // The report gets the shared connection and all four text values as typed. The viewer
            // becomes a child of this form's MDI parent, and this form stays open.
            frmReporteador frmReporteador = new frmReporteador(new rptCompraDetallada(this.pscConnection, txtNumeroCompra.Text, txtNumeroDoc.Text, txtCodigoProveedor.Text, txtSucursal.Text));
            frmReporteador.MdiParent = this.MdiParent;
            frmReporteador.Show();

        }

    }
}
