using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Appearance = Infragistics.Win.Appearance;

namespace Galnelin.Bodega
{
    public class frmRptAnalisis_min_max : Form
    {
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txt_codigo;
        private UltraTextEditor txt_meses;
        private UltraButton cmd_aceptar;
        private UltraButton cmd_cancelar;
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool;
        private bool UsandoPool;
        private string sSucursal;
        private Container components;

        public frmRptAnalisis_min_max(PgSqlConnection Connection, string suc)
        {
            this.InitializeComponent();
            this.pscConnection = Connection;
            this.UsandoPool = false;
            this.sSucursal = suc;
        }

        public frmRptAnalisis_min_max(string pConnectionString, string suc)
        {
            this.InitializeComponent();
            this.cpPool = ConnectionPool.InstanceOf(pConnectionString);
            this.pscConnection = this.cpPool.Open();
            this.UsandoPool = true;
            this.sSucursal = suc;
        }

        protected override void Dispose(bool disposing)
        {
            if (this.UsandoPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            this.txt_codigo = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.txt_meses = new UltraTextEditor();
            this.cmd_aceptar = new UltraButton();
            this.cmd_cancelar = new UltraButton();
            this.txt_codigo.BeginInit();
            this.txt_meses.BeginInit();
            base.SuspendLayout();
            this.txt_codigo.Font = new global::System.Drawing.Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_codigo.Location = new Point(134, 21);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new Size(100, 22);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.KeyDown += this.txt_codigo_KeyDown;
            this.ultraLabel1.Font = new global::System.Drawing.Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraLabel1.Location = new Point(22, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(112, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Codigo Producto :";
            this.ultraLabel2.Font = new global::System.Drawing.Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraLabel2.Location = new Point(24, 61);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(120, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Promedio en Meses :";
            appearance.TextHAlign = HAlign.Right;
            this.txt_meses.Appearance = appearance;
            this.txt_meses.Font = new global::System.Drawing.Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_meses.Location = new Point(160, 61);
            this.txt_meses.Name = "txt_meses";
            this.txt_meses.Size = new Size(40, 22);
            this.txt_meses.TabIndex = 3;
            this.txt_meses.Text = "3";
            this.txt_meses.KeyDown += this.txt_meses_KeyDown;
            this.cmd_aceptar.Location = new Point(47, 101);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.TabIndex = 4;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += this.cmd_aceptar_Click;
            this.cmd_cancelar.Location = new Point(135, 101);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(256, 128);
            base.Controls.Add(this.cmd_cancelar);
            base.Controls.Add(this.cmd_aceptar);
            base.Controls.Add(this.txt_meses);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.ultraLabel1);
            base.Controls.Add(this.txt_codigo);
            base.Name = "frmRptAnalisis_min_max";
            this.Text = "Minimos y Maximos";
            this.txt_codigo.EndInit();
            this.txt_meses.EndInit();
            base.ResumeLayout(false);
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            int meses;
            if (!int.TryParse(this.txt_meses.Text, out meses))
            {
                MessageBox.Show("Ingrese un numero de meses valido.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_meses.Focus();
                return;
            }
            GrapeCity.ActiveReports.SectionReport document = new rptAnalisis_min_max(this.pscConnection, this.sSucursal, meses, this.txt_codigo.Text);
            frmReporteador frmReporteador = new frmReporteador(document);
            frmReporteador.MdiParent = this.MdiParent;
            frmReporteador.Show();
            this.Close();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_meses.Focus();
            }
        }

        private void txt_meses_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmd_aceptar.Focus();
            }
        }
    }
}
