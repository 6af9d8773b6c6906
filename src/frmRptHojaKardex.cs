/*
 * Collects a product code, a branch and a date range, decides whether the logged-in user may see
 * that branch's kardex, and then previews or prints the rptHojaKardex report. The preview and
 * print handlers follow the same steps: a permission check, a check that both dates are set,
 * building the report on the shared PostgreSQL connection, and Run before the result is shown or
 * printed. Enter moves focus from field to field, and F7, F11 and F12 trigger the buttons through
 * the form's own key handler. A typed product code is looked up in the database when its box is
 * validated.
 */
#region

using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Configuration;
using System.Windows.Forms;

#endregion

namespace Galnelin.Bodega
{
    public class frmRptHojaKardex : Form
    {
        private GroupBox groupBox1;
        private UltraLabel ultraLabel3;
        private UltraTextEditor txtSucursal;
        private UltraLabel ultraLabel2;
        private UltraButton cmdCerrar;
        private UltraLabel ultraLabel1;
        private UltraButton cmdImprimir;
        private UltraTextEditor txtCodigoProducto;
        private UltraLabel ultraLabel4;
        private System.ComponentModel.IContainer components;
        private ImageList ilImages;
        private UltraButton cmdPrint;
        /// <summary>
        /// Start date of the range, labelled "Desde:" and passed to the report unchanged.
        /// </summary>
        private UltraDateTimeEditor cbxFecha;
        /// <summary>
        /// End date of the range, labelled "Hasta:"; only its calendar day is used, extended to the
        /// last second of that day.
        /// </summary>
        private UltraDateTimeEditor cbxFecha1;


        /// <summary>
        /// Fills the branch box with the configured home branch, so a user who keeps it passes the
        /// permission check without any authorization lookup.
        /// </summary>
        public frmRptHojaKardex(PgSqlConnection pConnection, UsersLogin pUsuarioLogin)
        {
            InitializeComponent();
            ulUserLogin = pUsuarioLogin;
            pscConnection = pConnection;
            sSucursal = ConfigurationSettings.AppSettings["sucursal"].ToString();
            txtSucursal.Value = sSucursal;
        }


        #region Using

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Using


        #region Windows Forms Designer

        /// <summary>
        /// KeyPreview is set to true below, so frmRptHojaKardex_KeyDown sees F7, F11 and F12 even
        /// while a child editor has focus.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptHojaKardex));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ilImages = new System.Windows.Forms.ImageList(components);
            groupBox1 = new GroupBox();
            cbxFecha1 = new UltraDateTimeEditor();
            cbxFecha = new UltraDateTimeEditor();
            cmdPrint = new UltraButton();
            txtCodigoProducto = new UltraTextEditor();
            ultraLabel4 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            txtSucursal = new UltraTextEditor();
            ultraLabel2 = new UltraLabel();
            cmdCerrar = new UltraButton();
            ultraLabel1 = new UltraLabel();
            cmdImprimir = new UltraButton();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxFecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoProducto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSucursal).BeginInit();
            SuspendLayout();
            // 
            // ilImages
            // 
            ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            ilImages.TransparentColor = System.Drawing.Color.Transparent;
            ilImages.Images.SetKeyName(0, "");
            ilImages.Images.SetKeyName(1, "");
            ilImages.Images.SetKeyName(2, "");
            ilImages.Images.SetKeyName(3, "");
            ilImages.Images.SetKeyName(4, "");
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cbxFecha1);
            groupBox1.Controls.Add(cbxFecha);
            groupBox1.Controls.Add(cmdPrint);
            groupBox1.Controls.Add(txtCodigoProducto);
            groupBox1.Controls.Add(ultraLabel4);
            groupBox1.Controls.Add(ultraLabel3);
            groupBox1.Controls.Add(txtSucursal);
            groupBox1.Controls.Add(ultraLabel2);
            groupBox1.Controls.Add(cmdCerrar);
            groupBox1.Controls.Add(ultraLabel1);
            groupBox1.Controls.Add(cmdImprimir);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(460, 202);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Reporte Hoja Kardex";
            // 
            // cbxFecha1
            // 
            cbxFecha1.DisplayStyle = EmbeddableElementDisplayStyle.OfficeXP;
            cbxFecha1.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            cbxFecha1.FormatString = "dd/MM/yyyy";
            cbxFecha1.Location = new System.Drawing.Point(101, 126);
            cbxFecha1.MaskInput = "dd/mm/yyyy";
            cbxFecha1.Name = "cbxFecha1";
            cbxFecha1.Size = new System.Drawing.Size(179, 26);
            cbxFecha1.TabIndex = 3;
            cbxFecha1.Enter += new System.EventHandler(cbxFecha1_Enter);
            cbxFecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(cbxFecha1_KeyDown);
            // 
            // cbxFecha
            // 
            cbxFecha.DisplayStyle = EmbeddableElementDisplayStyle.OfficeXP;
            cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            cbxFecha.FormatString = "dd/MM/yyyy";
            cbxFecha.Location = new System.Drawing.Point(101, 92);
            cbxFecha.MaskInput = "dd/mm/yyyy";
            cbxFecha.Name = "cbxFecha";
            cbxFecha.Size = new System.Drawing.Size(179, 26);
            cbxFecha.TabIndex = 2;
            cbxFecha.Enter += new System.EventHandler(cbxFecha_Enter);
            cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(cbxFecha_KeyDown);
            // 
            // cmdPrint
            // 
            appearance1.Image = 3;
            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Top;
            cmdPrint.Appearance = appearance1;
            cmdPrint.ImageList = ilImages;
            cmdPrint.Location = new System.Drawing.Point(291, 24);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(157, 49);
            cmdPrint.TabIndex = 49;
            cmdPrint.Text = "Imprimir (F7)";
            cmdPrint.Click += new System.EventHandler(cmdPrint_Click);
            // 
            // txtCodigoProducto
            // 
            txtCodigoProducto.DisplayStyle = EmbeddableElementDisplayStyle.OfficeXP;
            txtCodigoProducto.Location = new System.Drawing.Point(101, 24);
            txtCodigoProducto.Name = "txtCodigoProducto";
            txtCodigoProducto.Size = new System.Drawing.Size(179, 26);
            txtCodigoProducto.TabIndex = 0;
            txtCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigoProducto_KeyDown);
            txtCodigoProducto.Validated += new System.EventHandler(txtCodigoProducto_Validated);
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(11, 24);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(84, 34);
            ultraLabel4.TabIndex = 48;
            ultraLabel4.Text = "Codigo Producto:";
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(11, 131);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(84, 20);
            ultraLabel3.TabIndex = 46;
            ultraLabel3.Text = "Hasta:";
            // 
            // txtSucursal
            // 
            txtSucursal.DisplayStyle = EmbeddableElementDisplayStyle.OfficeXP;
            txtSucursal.Location = new System.Drawing.Point(101, 58);
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new System.Drawing.Size(179, 26);
            txtSucursal.TabIndex = 1;
            txtSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSucursal_KeyDown);
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(11, 63);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(84, 20);
            ultraLabel2.TabIndex = 44;
            ultraLabel2.Text = "Sucursal:";
            // 
            // cmdCerrar
            // 
            appearance2.Image = 0;
            appearance2.ImageHAlign = HAlign.Center;
            appearance2.ImageVAlign = VAlign.Top;
            cmdCerrar.Appearance = appearance2;
            cmdCerrar.ImageList = ilImages;
            cmdCerrar.Location = new System.Drawing.Point(291, 131);
            cmdCerrar.Name = "cmdCerrar";
            cmdCerrar.Size = new System.Drawing.Size(157, 49);
            cmdCerrar.TabIndex = 5;
            cmdCerrar.Text = "Cerrar (F12)";
            cmdCerrar.Click += new System.EventHandler(cmdCerrar_Click);
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(11, 97);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(84, 20);
            ultraLabel1.TabIndex = 41;
            ultraLabel1.Text = "Desde:";
            // 
            // cmdImprimir
            // 
            appearance3.Image = 4;
            appearance3.ImageHAlign = HAlign.Center;
            appearance3.ImageVAlign = VAlign.Top;
            cmdImprimir.Appearance = appearance3;
            cmdImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            cmdImprimir.ImageList = ilImages;
            cmdImprimir.ImageTransparentColor = System.Drawing.Color.Red;
            cmdImprimir.Location = new System.Drawing.Point(291, 78);
            cmdImprimir.Name = "cmdImprimir";
            cmdImprimir.Size = new System.Drawing.Size(157, 48);
            cmdImprimir.TabIndex = 4;
            cmdImprimir.Text = "Vista Previa (F11)";
            cmdImprimir.Click += new System.EventHandler(cmdImprimir_Click);
            // 
            // frmRptHojaKardex
            // 
            AutoScaleBaseSize = new System.Drawing.Size(7, 17);
            ClientSize = new System.Drawing.Size(460, 202);
            Controls.Add(groupBox1);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            KeyPreview = true;
            Name = "frmRptHojaKardex";
            Text = "Hoja Kardex";
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmRptHojaKardex_KeyDown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxFecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoProducto).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSucursal).EndInit();
            ResumeLayout(false);
        }

        #endregion Windows Forms Designer


        #region Eventos del Formulario

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            var lPermiso = false;
            // The checks stop at the first one that succeeds, so the authorization levels are
            // queried only for a branch other than the home branch, and Gerencia only when the
            // kardex-consult level is denied.
            if (txtSucursal.Text.Trim() == sSucursal)
            {
                lPermiso = true;
            }
            else if (ulUserLogin.TieneAutorizacionEnEsteNivel(ulUserLogin.CodigoEmpleado,
                UsersLogin.NivelesAutorizacion.ConsultaKardexSucursales, txtSucursal.Text.Trim()))
            {
                lPermiso = true;
            }
            else if (ulUserLogin.TieneAutorizacionEnEsteNivel(ulUserLogin.CodigoEmpleado,
                UsersLogin.NivelesAutorizacion.Gerencia, txtSucursal.Text.Trim()))
            {
                lPermiso = true;
            }

            if (lPermiso)
            {
                // Without this check, unboxing a null editor value below would throw.
                if (cbxFecha1.Value == null || cbxFecha.Value == null)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar las fechas Desde y Hasta.");
                    return;
                }
                DateTime dFechaInicio = (DateTime)cbxFecha1.Value;
                // The Hasta day is widened to 23:59:59, so movements at any time on that last day
                // fall inside the range; a Hasta value of 10:30 becomes 23:59:59 on the same day.
                DateTime dFechaFin = new DateTime(dFechaInicio.Year, dFechaInicio.Month, dFechaInicio.Day, 23, 59, 59);
                var rptHojaKardex = new rptHojaKardex(pscConnection, txtCodigoProducto.Text, txtSucursal.Text, (DateTime)cbxFecha.Value, dFechaFin);
                // Clearing the printer name and resetting the printer lets the report lay out
                // without depending on a particular printer.
                rptHojaKardex.Document.Printer.PrinterName = "";
                rptHojaKardex.Document.ResetPrinter();
                rptHojaKardex.Run();
                // The viewer opens as a sibling MDI child under this form's parent.
                var oReporteador = new frmReporteador(rptHojaKardex)
                {
                    MdiParent = MdiParent
                };
                oReporteador.Show();
            }
            else
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(ulUserLogin.EmpleadoObj.NombreCompleto + " no tiene autorización para revisar el kardex en la sucursal " + txtSucursal.Text.Trim() + ". Solo personal con el nivel de GERENCIA o CONSULTA DE KARDEX puede usar esta herramienta.");
            }
        }

        private void txtSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxFecha.Focus();
            }
        }

        private void cbxFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbxFecha1.Focus();
            }
        }

        private void cbxFecha1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdImprimir.Focus();
            }
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSucursal.Focus();
            }
        }

        private void frmRptHojaKardex_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    // Moving focus first lets the control being left raise its validation events
                    // before the preview is built.
                    cmdImprimir.Focus();
                    cmdImprimir_Click(sender, EventArgs.Empty);
                    break;

                case Keys.F12:
                    cmdCerrar_Click(sender, EventArgs.Empty);
                    break;

                case Keys.F7:
                    cmdPrint_Click(sender, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Same permission and date rules as the preview; here the report is run and sent straight
        /// to the printer instead of a viewer.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            var lPermiso = false;
            if (txtSucursal.Text.Trim() == sSucursal)
            {
                lPermiso = true;
            }
            else if (ulUserLogin.TieneAutorizacionEnEsteNivel(ulUserLogin.CodigoEmpleado,
                UsersLogin.NivelesAutorizacion.ConsultaKardexSucursales, txtSucursal.Text.Trim()))
            {
                lPermiso = true;
            }
            else if (ulUserLogin.TieneAutorizacionEnEsteNivel(ulUserLogin.CodigoEmpleado,
                UsersLogin.NivelesAutorizacion.Gerencia, txtSucursal.Text.Trim()))
            {
                lPermiso = true;
            }

            if (lPermiso)
            {
                if (cbxFecha1.Value == null || cbxFecha.Value == null)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Debe ingresar las fechas Desde y Hasta.");
                    return;
                }
                DateTime dFechaInicio = (DateTime)cbxFecha1.Value;
                DateTime dFechaFin = new DateTime(dFechaInicio.Year, dFechaInicio.Month, dFechaInicio.Day, 23, 59, 59);
                var rptHojaKardex = new rptHojaKardex(pscConnection, txtCodigoProducto.Text, txtSucursal.Text, (DateTime)cbxFecha.Value, dFechaFin);
                rptHojaKardex.Document.Printer.PrinterName = "";
                rptHojaKardex.Run();
                rptHojaKardex.Document.Print(false, false);
                // Focus returns to the product code, ready for the next product.
                txtCodigoProducto.Focus();
            }
            else
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(ulUserLogin.EmpleadoObj.NombreCompleto + " no tiene autorización para revisar el kardex en la sucursal " + txtSucursal.Text.Trim() + ". Solo personal con el nivel de GERENCIA o  CONSULTA DE KARDEX puede usar esta herramienta.");
            }
        }

        private void cbxFecha_Enter(object sender, EventArgs e)
        {
            cbxFecha.SelectAll();
        }

        private void cbxFecha1_Enter(object sender, EventArgs e)
        {
            cbxFecha1.SelectAll();
        }

        /// <summary>
        /// An empty code skips the lookup. Because this runs after focus has already left, a code
        /// that is not found does not block the move: the handler reports the error, then selects
        /// the text and pulls focus back.
        /// </summary>
        private void txtCodigoProducto_Validated(object sender, EventArgs e)
        {
            if (txtCodigoProducto.Text != "")
            {
                Producto producto = new Producto(pscConnection);
                var encontrado = producto.RecuperarRegistro(txtCodigoProducto.Text);
                if (!encontrado)
                {
                    AlertasSistema.Error("El codigo de producto ingresado no fue encontrado.");
                    txtCodigoProducto.SelectAll();
                    txtCodigoProducto.Focus();
                    return;
                }
            }
        }

        #endregion Eventos del Formulario


        #region Variables privadas

        /// <summary>
        /// Connection shared by the product lookup and each report built here.
        /// </summary>
        private PgSqlConnection pscConnection;
        private ConnectionPool cpPool = null;
        private bool  usingPool = false;
        private readonly UsersLogin ulUserLogin;
        /// <summary>
        /// Home branch read from the "sucursal" application setting; matching it grants access with
        /// no authorization check.
        /// </summary>
        private string sSucursal = "";

        #endregion Variables privadas
    }
}
