/*
 * Lets a user pick a customer credit account or a supplier code and a cut-off date, then shows
 * that account's statement on screen or emails it as a TIFF attachment. A database connection and
 * a branch code come in through the constructors. The branch record is loaded once and its number
 * goes into every report. The hidden option set decides between customer and supplier mode, and
 * each lookup, validation and report branches on its value. Function keys F2, F9, F11 and F12 are
 * routed through the form's key handler to the search, send, print and close actions.
 */
#region Librerias
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
#endregion

namespace Galnelin.Reportes
{
    public class frmReporteEstadoCuentaCliente_ : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ImageList ilImagenes;

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private Infragistics.Win.Misc.UltraButton cmdEnviar;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCuentaCredito;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor cbxFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMensaje;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsunto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCorreoElectronico;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Core.ConnectionPool cpPool = null;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet OpcionEstadoCuenta;
        private Infragistics.Win.Misc.UltraLabel lblTipoReporte;
        /// <summary>
        /// When true, Dispose closes pscConnection through cpPool. Neither constructor sets it to
        /// true, so the caller keeps ownership of the connection.
        /// </summary>
        private bool usaPool;
        /// <summary>
        /// Set only by the first constructor and passed on to the supplier search dialog. It stays
        /// null with the second constructor.
        /// </summary>
        private string sUser;

        /// <summary>
        /// A single connection shared by the branch lookup, account validation, search dialogs and
        /// reports. Nothing in this form opens it.
        /// </summary>
        PgSqlConnection pscConnection = null;
        /// <summary>
        /// Loaded by code during construction; its NumSucursal goes into every statement built
        /// here.
        /// </summary>
        Core.Sucursal sSucursal = null;

        /// <summary>
        /// Opens in supplier mode. Setting Value to 2 raises ValueChanged, which switches the
        /// caption to the supplier code text. The option set is hidden, so the user cannot change
        /// the mode chosen here.
        /// </summary>
        public frmReporteEstadoCuentaCliente_(PgSqlConnection psConnectionString, string psSucursal, string pUser)
		{
			InitializeComponent();

            this.pscConnection = psConnectionString;
            this.sUser = pUser;
            OpcionEstadoCuenta.Value = 2;
            sSucursal = new Core.Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
        }

        /// <summary>
        /// Leaves the option set at the designer's CheckedIndex 0, whose value is 1, so the form
        /// opens in customer credit mode.
        /// </summary>
        public frmReporteEstadoCuentaCliente_(PgSqlConnection pConnection, string psSucursal)
		{
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usaPool = false;
            sSucursal = new Core.Sucursal(pscConnection);
            sSucursal.RecuperarRegistro(psSucursal);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs before the disposing check, so a pooled connection is released even when
			// Dispose is called from a finalizer.
			if (this.usaPool)
			{
				//close the connection if we're connected, otherwise do nothing.
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReporteEstadoCuentaCliente_));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ilImagenes = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OpcionEstadoCuenta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMensaje = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAsunto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCorreoElectronico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCuentaCredito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbxFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipoReporte = new Infragistics.Win.Misc.UltraLabel();
            this.cmdEnviar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionEstadoCuenta)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).BeginInit();
            this.SuspendLayout();
            // 
            // ilImagenes
            // 
            this.ilImagenes.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagenes.ImageStream")));
            this.ilImagenes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OpcionEstadoCuenta);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtCuentaCredito);
            this.groupBox1.Controls.Add(this.cbxFecha);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.lblTipoReporte);
            this.groupBox1.Controls.Add(this.cmdEnviar);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 432);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Reporte";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // OpcionEstadoCuenta
            // 
            this.OpcionEstadoCuenta.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OpcionEstadoCuenta.CheckedIndex = 0;
            this.OpcionEstadoCuenta.ItemAppearance = appearance1;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Estado de Cuenta Clientes Credito";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Estado de Cuenta Proveedores";
            this.OpcionEstadoCuenta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.OpcionEstadoCuenta.Location = new System.Drawing.Point(16, 12);
            this.OpcionEstadoCuenta.Name = "OpcionEstadoCuenta";
            this.OpcionEstadoCuenta.Size = new System.Drawing.Size(392, 16);
            this.OpcionEstadoCuenta.TabIndex = 14;
            this.OpcionEstadoCuenta.Text = "Estado de Cuenta Clientes Credito";
            this.OpcionEstadoCuenta.Visible = false;
            this.OpcionEstadoCuenta.ValueChanged += new System.EventHandler(this.OpcionEstadoCuenta_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtMensaje);
            this.groupBox2.Controls.Add(this.txtAsunto);
            this.groupBox2.Controls.Add(this.txtCorreoElectronico);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Location = new System.Drawing.Point(8, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 288);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del Mensaje";
            // 
            // txtMensaje
            // 
            this.txtMensaje.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtMensaje.Location = new System.Drawing.Point(8, 88);
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Size = new System.Drawing.Size(408, 192);
            this.txtMensaje.TabIndex = 4;
            // 
            // txtAsunto
            // 
            this.txtAsunto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtAsunto.Location = new System.Drawing.Point(56, 56);
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(360, 22);
            this.txtAsunto.TabIndex = 3;
            this.txtAsunto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAsunto_KeyDown);
            // 
            // txtCorreoElectronico
            // 
            this.txtCorreoElectronico.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCorreoElectronico.Location = new System.Drawing.Point(56, 24);
            this.txtCorreoElectronico.Name = "txtCorreoElectronico";
            this.txtCorreoElectronico.Size = new System.Drawing.Size(360, 22);
            this.txtCorreoElectronico.TabIndex = 2;
            this.txtCorreoElectronico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorreoElectronico_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 15);
            this.ultraLabel3.TabIndex = 24;
            this.ultraLabel3.Text = "Asunto:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(30, 15);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "Para:";
            // 
            // txtCuentaCredito
            // 
            this.txtCuentaCredito.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCuentaCredito.Location = new System.Drawing.Point(136, 32);
            this.txtCuentaCredito.Name = "txtCuentaCredito";
            this.txtCuentaCredito.Size = new System.Drawing.Size(88, 22);
            this.txtCuentaCredito.TabIndex = 0;
            this.txtCuentaCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuentaCredito_KeyDown);
            this.txtCuentaCredito.Leave += new System.EventHandler(this.txtCuentaCredito_Leave);
            // 
            // cbxFecha
            // 
            this.cbxFecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxFecha.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.cbxFecha.FormatString = "dd/MM/yyyy";
            this.cbxFecha.Location = new System.Drawing.Point(80, 59);
            this.cbxFecha.MaskInput = "dd/mm/yyyy";
            this.cbxFecha.Name = "cbxFecha";
            this.cbxFecha.Size = new System.Drawing.Size(144, 22);
            this.cbxFecha.TabIndex = 1;
            this.cbxFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxFecha_KeyDown);
            this.cbxFecha.Enter += new System.EventHandler(this.cbxFecha_Enter);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 63);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 15);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "A la Fecha:";
            // 
            // lblTipoReporte
            // 
            this.lblTipoReporte.AutoSize = true;
            this.lblTipoReporte.Location = new System.Drawing.Point(16, 36);
            this.lblTipoReporte.Name = "lblTipoReporte";
            this.lblTipoReporte.Size = new System.Drawing.Size(123, 15);
            this.lblTipoReporte.TabIndex = 12;
            this.lblTipoReporte.Text = "Cuenta de Crédito (F2):";
            // 
            // cmdEnviar
            // 
            appearance2.Image = 3;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdEnviar.Appearance = appearance2;
            this.cmdEnviar.ImageList = this.ilImagenes;
            this.cmdEnviar.Location = new System.Drawing.Point(165, 384);
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(104, 40);
            this.cmdEnviar.TabIndex = 6;
            this.cmdEnviar.Text = "Enviar (F9)";
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // cmdCerrar
            // 
            appearance3.Image = 2;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance3;
            this.cmdCerrar.ImageList = this.ilImagenes;
            this.cmdCerrar.Location = new System.Drawing.Point(277, 384);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(104, 40);
            this.cmdCerrar.TabIndex = 7;
            this.cmdCerrar.Text = "Cerrar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdImprimir
            // 
            appearance4.Image = 1;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdImprimir.Appearance = appearance4;
            this.cmdImprimir.ImageList = this.ilImagenes;
            this.cmdImprimir.Location = new System.Drawing.Point(53, 384);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(104, 40);
            this.cmdImprimir.TabIndex = 5;
            this.cmdImprimir.Text = "Imprimir (F11)";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // frmReporteEstadoCuentaCliente_
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(434, 432);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmReporteEstadoCuentaCliente_";
            this.Text = "Estados de Cuenta de Clientes Credito y Proveedores";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReporteEstadoCuentaCliente__KeyDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmReporteEstadoCuentaCliente__Closing);
            this.Load += new System.EventHandler(this.frmReporteEstadoCuentaCliente__Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpcionEstadoCuenta)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMensaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsunto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFecha)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #region Eventos
        private void frmReporteEstadoCuentaCliente__Load(object sender, System.EventArgs e)
		{
		}

		private void frmReporteEstadoCuentaCliente__Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

        /// <summary>
        /// KeyPreview is true, so this handler sees the function keys even while a text box has
        /// focus.
        /// </summary>
        private void frmReporteEstadoCuentaCliente__KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
                cmdEnviar_Click(sender, e);
            else if (e.KeyCode == Keys.F11)
            {
                // Moving focus first raises Leave on the account box, so its validation runs
                // before the report is built.
                this.cmdImprimir.Focus();
                cmdImprimir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
                cmdCerrar_Click(sender, e);
            else if (e.KeyCode == Keys.F2)
            {
                if (Convert.ToInt32(OpcionEstadoCuenta.Value) == 1)
                {
                    frmBusquedaCadena frmBusq = new frmBusquedaCadena();
                    // Customer mode: the selected code is copied back however the dialog was
                    // closed.
                    frmBusq.RecuperarDatos("SELECT * FROM ft_get_clientecredito_nombre();", pscConnection);
                    frmBusq.ShowDialog();
                    txtCuentaCredito.Text = frmBusq.CodigoSeleccionado;
                    frmBusq.Dispose();
                }
                else
                {
                    Bodega.V2.Busqueda.frmBusquedaCodigo frmBusq;
                    // A blank box opens the search without a filter. Otherwise the trimmed text is
                    // passed as the starting value.
                    if (txtCuentaCredito.Text.Trim() == "")
                        frmBusq = new Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, sSucursal, 4, sUser);
                    else
                        frmBusq = new Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, sSucursal, 4, sUser, txtCuentaCredito.Text.Trim(), null);

                    // On Cancel the box keeps its text and gets focus back.
                    if (frmBusq.ShowDialog(this) == DialogResult.OK)
                        txtCuentaCredito.Text = frmBusq.Codigo;
                    else
                        txtCuentaCredito.Focus();
                    frmBusq.Dispose();
                }
            }
        }

        private void cmdImprimir_Click(object sender, System.EventArgs e)
        {
            frmReporteador m_frmReporteador;

            // A blank account only returns focus; nothing is printed. The date editor must hold a
            // value, because the unboxing cast needs a DateTime.
            if (txtCuentaCredito.Text.Trim() != "")
            {
                if (Convert.ToInt32(OpcionEstadoCuenta.Value) == 1)
                {
                    // Customer statements pass branch, code, then date. The supplier call below
                    // passes the date first, and that argument order picks the other constructor.
                    m_frmReporteador = new frmReporteador(new rptEstadoCuentaCliente(pscConnection, sSucursal.NumSucursal, txtCuentaCredito.Text.Trim(), (System.DateTime)cbxFecha.Value));
                    // The viewer opens non-modal under the same MDI parent as this form, so
                    // several statements can stay open at once.
                    m_frmReporteador.MdiParent = this.MdiParent;
                    m_frmReporteador.Show();
                }
                else
                {
                    m_frmReporteador = new frmReporteador(new rptEstadoCuentaCliente(pscConnection, (System.DateTime)cbxFecha.Value, sSucursal.NumSucursal, txtCuentaCredito.Text.Trim()));
                    m_frmReporteador.MdiParent = this.MdiParent;
                    m_frmReporteador.Show();
                }
            }
            else
                this.txtCuentaCredito.Focus();
        }

        private void cmdEnviar_Click(object sender, System.EventArgs e)
        {
            // Both the account and the address are required. The subject and message may be empty.
            if (txtCuentaCredito.Text.Trim() != "" && txtCorreoElectronico.Text.Trim() != "")
            {
                rptEstadoCuentaCliente r;

                if (Convert.ToInt32(OpcionEstadoCuenta.Value) == 1)
                {
                    r = new rptEstadoCuentaCliente(pscConnection, sSucursal.NumSucursal, txtCuentaCredito.Text.Trim(), (System.DateTime)cbxFecha.Value);
                    // Run renders the report in memory, so r.Document has pages for the export
                    // below.
                    r.Run();
                }
                else
                {
                    r = new rptEstadoCuentaCliente(pscConnection, (System.DateTime)cbxFecha.Value, sSucursal.NumSucursal, txtCuentaCredito.Text.Trim());
                    r.Run();
                }

                string nombreArchivo;

                // The file name carries the code and the date without zero padding, e.g. code 105
                // on 7 March 2024 gives "Galnelin_Estado_Cuenta_105_7-3-2024.tiff". It sits in the
                // startup folder, so sending the same account and date again overwrites the
                // earlier file.
                nombreArchivo = Application.StartupPath.ToString() + "\\Galnelin_Estado_Cuenta_" + txtCuentaCredito.Text.Trim() + "_" + ((DateTime)cbxFecha.Value).Day.ToString() + "-" + ((DateTime)cbxFecha.Value).Month.ToString() + "-" + ((DateTime)cbxFecha.Value).Year.ToString() + ".tiff";

                //Grabando Archivo a disco duro
                GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport pdf = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
                // The outer try covers only the export. Mail is attempted only after the file is
                // written, and the two failures show different messages.
                try
                {
                    pdf.Export(r.Document, nombreArchivo);

                    //Enviando correo electrónico
                    try
                    {
                        System.Web.Mail.MailMessage mail = new System.Web.Mail.MailMessage();
                        System.Web.Mail.MailAttachment ADJUNTOMAIL = new System.Web.Mail.MailAttachment(nombreArchivo);
                        mail.Attachments.Add(ADJUNTOMAIL);
                        mail.From = "cobros@empresa.example";
                        mail.To = txtCorreoElectronico.Text.Trim();
                        mail.Subject = this.txtAsunto.Text.Trim();
                        // The subject is trimmed but the body is not, so the message keeps its own
                        // line breaks and spacing.
                        mail.Body = this.txtMensaje.Text;
                        mail.BodyFormat = System.Web.Mail.MailFormat.Text;
                        // SmtpServer is static, so this setting applies to every later SmtpMail
                        // send in the process.
                        System.Web.Mail.SmtpMail.SmtpServer = "mail.empresa.example";
                        System.Web.Mail.SmtpMail.Send(mail);

                        MessageBox.Show("El mensaje se ha enviado al destinatario indicado.", "Envío de Estado de Cuenta", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: No se pudo crear archivo a partir del estado de cuenta.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                MessageBox.Show("Error: Falta ingresar algunos datos importantes.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtCuentaCredito_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return moves focus from the account to the date, then the address, the subject and
            // the message.
            if (e.KeyCode == Keys.Return)
                this.cbxFecha.Focus();
        }

        private void cbxFecha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtCorreoElectronico.Focus();
        }

        private void txtCorreoElectronico_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtAsunto.Focus();
        }

        private void txtAsunto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.txtMensaje.Focus();
        }

        private void txtCuentaCredito_Leave(object sender, System.EventArgs e)
        {
            // A blank box is skipped so leaving it empty raises no error. Print and send check for
            // blanks themselves.
            if (txtCuentaCredito.Text.Trim() != "")
            {
                if (Convert.ToInt32(OpcionEstadoCuenta.Value) == 1)
                {
                    Core.ClienteCredito sCliente = new Core.ClienteCredito(pscConnection);

                    // Customer codes are looked up trimmed, like supplier codes.
                    if (sCliente.RecuperarRegistro(txtCuentaCredito.Text.Trim()) == false)
                    {
                        MessageBox.Show(this, "Error, no se encontro la cuenta con el codigo ingresado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Selecting the text and refocusing keeps the user in the box to retype
                        // the code.
                        txtCuentaCredito.SelectAll();
                        txtCuentaCredito.Focus();
                    }
                }
                else
                {
                    Core.Proveedor sProveedor = new Core.Proveedor(pscConnection);
                    
                    if (sProveedor.RecuperarRegistro(txtCuentaCredito.Text.Trim()) == false)
                    {
                        MessageBox.Show(this, "Error, no se encontro el codigo de proveedor", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCuentaCredito.SelectAll();
                        txtCuentaCredito.Focus();
                    }
                }
            }
        }

        private void cbxFecha_Enter(object sender, System.EventArgs e)
        {
            // Selecting everything on entry lets typing replace the whole date.
            this.cbxFecha.SelectAll();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void OpcionEstadoCuenta_ValueChanged(object sender, EventArgs e)
        {
            // Any value other than 1 is treated as supplier mode, matching how the other handlers
            // branch.
            if (Convert.ToInt32(OpcionEstadoCuenta.Value) == 1)
                this.lblTipoReporte.Text = "Cuenta de Crédito (F2):";
            else
                this.lblTipoReporte.Text = "Codigo Proveedor  (F2):";
        }
        #endregion
    }
}
