// Designer part of ctl_requisicionesAutomaticas: title, branch / delivery-type / notes row, invoice lines grid and buttons.
namespace Galnelin.Core.Requisicion.RequisicionesAutomaticas
{
    partial class ctl_requisicionesAutomaticas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnlOpciones = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSucursal = new System.Windows.Forms.Label();
            this.cbxSucursal = new System.Windows.Forms.ComboBox();
            this.lblTipoEntrega = new System.Windows.Forms.Label();
            this.cbxTipoEntrega = new System.Windows.Forms.ComboBox();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.gridLineas = new System.Windows.Forms.DataGridView();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdGenerar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridLineas)).BeginInit();
            this.pnlOpciones.SuspendLayout();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1796, 34);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlOpciones.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSucursal, this.cbxSucursal, this.lblTipoEntrega, this.cbxTipoEntrega, this.lblObservaciones, this.txtObservaciones });
            this.pnlOpciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpciones.Name = "pnlOpciones";
            this.pnlOpciones.Size = new System.Drawing.Size(1796, 32);
            this.lblSucursal.Size = new System.Drawing.Size(110, 26);
            this.lblSucursal.Text = "Sucursal que envía:";
            this.lblSucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxSucursal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSucursal.Name = "cbxSucursal";
            this.cbxSucursal.Size = new System.Drawing.Size(220, 21);
            this.lblTipoEntrega.Size = new System.Drawing.Size(90, 26);
            this.lblTipoEntrega.Text = "Tipo entrega:";
            this.lblTipoEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbxTipoEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTipoEntrega.Name = "cbxTipoEntrega";
            this.cbxTipoEntrega.Size = new System.Drawing.Size(220, 21);
            this.lblObservaciones.Size = new System.Drawing.Size(90, 26);
            this.lblObservaciones.Text = "Observaciones:";
            this.lblObservaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(400, 20);
            this.gridLineas.AllowUserToAddRows = false;
            this.gridLineas.AllowUserToDeleteRows = false;
            this.gridLineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLineas.BackgroundColor = System.Drawing.Color.White;
            this.gridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLineas.Name = "gridLineas";
            this.gridLineas.RowHeadersVisible = false;
            this.pnlBotones.Controls.Add(this.cmdCancelar);
            this.pnlBotones.Controls.Add(this.cmdGenerar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(1796, 44);
            this.cmdGenerar.Name = "cmdGenerar";
            this.cmdGenerar.Size = new System.Drawing.Size(200, 36);
            this.cmdGenerar.Text = "GENERAR REQUISICION";
            this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(120, 36);
            this.cmdCancelar.Text = "CANCELAR";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridLineas);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.pnlOpciones);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctl_requisicionesAutomaticas";
            this.Size = new System.Drawing.Size(1796, 553);
            ((System.ComponentModel.ISupportInitialize)(this.gridLineas)).EndInit();
            this.pnlOpciones.ResumeLayout(false);
            this.pnlOpciones.PerformLayout();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.FlowLayoutPanel pnlOpciones;
        private System.Windows.Forms.Label lblSucursal;
        private System.Windows.Forms.ComboBox cbxSucursal;
        private System.Windows.Forms.Label lblTipoEntrega;
        private System.Windows.Forms.ComboBox cbxTipoEntrega;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtObservaciones;
        private System.Windows.Forms.DataGridView gridLineas;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        private System.Windows.Forms.Button cmdGenerar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
