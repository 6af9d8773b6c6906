/*
 * Displays a product code read-only above an empty fill panel and holds the given connection. The
 * constructor runs InitializeComponent first so the text editor exists before its text is set.
 */
using Galnelin.Core.Userinterface;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Galnelin.Bodega.V2.Compra.Componentes
{
    public class cConsultaProductoRequisicion : UserControl
    {
        
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose finds it null and only base.Dispose
        /// runs.
        /// </summary>
        private System.ComponentModel.Container components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcodigoproducto;
        private PgSqlConnection psConnection;
        public string codigoproducto = "";

        /// <summary>
        /// The editor shows the trimmed code while codigoproducto keeps it as passed; a null code
        /// throws at Trim.
        /// </summary>
        public cConsultaProductoRequisicion(PgSqlConnection pConnection, string codigo)
        {
            InitializeComponent();
            psConnection = pConnection;
            txtcodigoproducto.Text = codigo.Trim();
            codigoproducto = codigo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcodigoproducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigoproducto)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 24);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Codigo Producto:";
            // 
            // txtcodigoproducto
            // 
            this.txtcodigoproducto.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtcodigoproducto.Location = new System.Drawing.Point(92, 0);
            this.txtcodigoproducto.Name = "txtcodigoproducto";
            this.txtcodigoproducto.ReadOnly = true;
            this.txtcodigoproducto.Size = new System.Drawing.Size(176, 21);
            this.txtcodigoproducto.TabIndex = 2;
            this.txtcodigoproducto.ValueChanged += new System.EventHandler(this.txtcodigoproducto_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtcodigoproducto);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 24);
            this.panel1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(448, 280);
            this.panel2.TabIndex = 4;
            // 
            // cConsultaProductoRequisicion
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "cConsultaProductoRequisicion";
            this.Size = new System.Drawing.Size(448, 304);
            this.Load += new System.EventHandler(this.cConsultaProductoRequisicion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtcodigoproducto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void cConsultaProductoRequisicion_Load(object sender, EventArgs e)
        {
            
        }

        private void grDetalle_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void txtcodigoproducto_ValueChanged(object sender, EventArgs e)
        {
            
        }
    }
}
