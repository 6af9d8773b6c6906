/*
 * Lets the user email a report as a TIFF attachment, with a form for To, Cc, Subject and Body.
 * Each of the three constructors fills in a different mode: a requisition with a ready report, a
 * vehicle history by plate, or a work-order estimate. The Vista Previa and Enviar buttons act only
 * in requisition mode, which bRequisicion marks. Preview runs the report and shows it in
 * frmReporteador. Send looks up the branch's sender address in the database, exports the report to
 * a TIFF file, attaches it and mails it through System.Web.Mail. Pressing Enter moves focus from
 * To to Cc to Subject to Body.
 */
namespace Galnelin.Bodega
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.ComponentModel;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
  using System.Web.Mail;
  using Galnelin.Reportes;
  using GrapeCity.ActiveReports;
  using GrapeCity.ActiveReports.Export.Image.Tiff.Section;
  using Devart.Data.PostgreSql;


	/// <summary>
	/// Summary description for frmEmailHistorialVehiculo.
	/// </summary>
	public class frmEmailHistorialVehiculo1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTO;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSUBJECT;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraButton cmdprintpreview;
		private Infragistics.Win.Misc.UltraButton cmdsend;
		private Infragistics.Win.Misc.UltraButton cmdcancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private frmReporteador forma;
		/// <summary>
		/// Used only by the send step, to look up the sender address for sSucursal.
		/// </summary>
		public Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private string sSucursal;
		private string sPlaca;
		private System.DateTime fecha;
		private GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport tiffExport1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtattachment;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtbody;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private int ordentrabajoId;
		private int tipo;
		private bool historial; 
		private int vehiculoid;
		private bool bConPrecio;
		/// <summary>
		/// Set to true only by the requisition constructor; the preview and send handlers do
		/// nothing while it is false.
		/// </summary>
		private bool bRequisicion;
		/// <summary>
		/// Supplied by the caller. It is run again before each preview and each export, so both
		/// reflect a freshly generated document.
		/// </summary>
		private SectionReport ar3Reporte;
		private string sRequicion;

    /// <summary>
    /// Requisition mode. Unlike the other constructors, it reads the branch from configuration
    /// instead of taking it as a parameter.
    /// </summary>
    public frmEmailHistorialVehiculo1(Devart.Data.PostgreSql.PgSqlConnection pConnection, SectionReport rpt, string requisicion)
    {
      InitializeComponent();

      psConnection = pConnection;
      // Only a label shown to the user; the send step builds the real file path separately.
      txtattachment.Text = "Requisicion " + requisicion + ".tiff";
      txtattachment.ReadOnly = true;
      txtTO.Focus();
      this.Text = "Envio Requisicion" + requisicion;
      ar3Reporte = rpt;
      sRequicion = requisicion;
      // If the "sucursal" key is missing this is null, and the sender lookup finds no row.
      sSucursal = System.Configuration.ConfigurationManager.AppSettings["sucursal"];
      bRequisicion = true;
    }

		public frmEmailHistorialVehiculo1(Devart.Data.PostgreSql.PgSqlConnection pConnection,string sucursal,string placa, System.DateTime fechadesde, int vehiculo, bool ConPrecio)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			psConnection = pConnection;
			// The plate is trimmed for display, so " ABC123 " gives "Historial Vehiculo Placa
			// ABC123 en GALNELIN.tiff"; a null plate throws here.
			txtattachment.Text = "Historial Vehiculo Placa " + placa.Trim() + " en GALNELIN.tiff";
			txtattachment.ReadOnly = true; 
			vehiculoid = vehiculo;
			sSucursal = sucursal;
			fecha = fechadesde;
			sPlaca = placa;
			txtTO.Focus();
			this.Text = "Envio de Historial Vehiculo Placa ";
			historial = true;
			bConPrecio = ConPrecio;
		}

		public frmEmailHistorialVehiculo1(Devart.Data.PostgreSql.PgSqlConnection pConnection,int ordentrabajoid, string sucursal, int tipo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			psConnection = pConnection;
			ordentrabajoId = ordentrabajoid;
			sSucursal = sucursal;
			this.tipo = tipo;
			// For order 42 the label reads "Estimado Orden de Trabajo 42 en GALNELIN.tiff". This
			// mode leaves the attachment box editable and bRequisicion false.
			txtattachment.Text = "Estimado Orden de Trabajo "+ordentrabajoId+" en GALNELIN.tiff";
			this.Text = "Envio de Estimado Orden de Trabajo ";
			historial = false;
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEmailHistorialVehiculo1));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtcc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdcancel = new Infragistics.Win.Misc.UltraButton();
			this.cmdsend = new Infragistics.Win.Misc.UltraButton();
			this.txtattachment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSUBJECT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdprintpreview = new Infragistics.Win.Misc.UltraButton();
			this.txtbody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tiffExport1 = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtattachment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSUBJECT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbody)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtcc);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.cmdcancel);
			this.groupBox1.Controls.Add(this.cmdsend);
			this.groupBox1.Controls.Add(this.txtattachment);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.txtSUBJECT);
			this.groupBox1.Controls.Add(this.txtTO);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.cmdprintpreview);
			this.groupBox1.Controls.Add(this.txtbody);
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(608, 406);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Detalle Correo";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// txtcc
			// 
			this.txtcc.Location = new System.Drawing.Point(76, 42);
			this.txtcc.Name = "txtcc";
			this.txtcc.Size = new System.Drawing.Size(512, 21);
			this.txtcc.TabIndex = 1;
			this.txtcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcc_KeyDown);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AutoSize = true;
			this.ultraLabel4.Location = new System.Drawing.Point(45, 44);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(21, 14);
			this.ultraLabel4.TabIndex = 14;
			this.ultraLabel4.Text = "Cc:";
			// 
			// cmdcancel
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdcancel.Appearance = appearance1;
			this.cmdcancel.Location = new System.Drawing.Point(312, 352);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new System.Drawing.Size(120, 48);
			this.cmdcancel.TabIndex = 7;
			this.cmdcancel.Text = "Cancelar";
			this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
			// 
			// cmdsend
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdsend.Appearance = appearance2;
			this.cmdsend.Location = new System.Drawing.Point(192, 352);
			this.cmdsend.Name = "cmdsend";
			this.cmdsend.Size = new System.Drawing.Size(120, 48);
			this.cmdsend.TabIndex = 6;
			this.cmdsend.Text = "Enviar";
			this.cmdsend.Click += new System.EventHandler(this.cmdsend_Click);
			// 
			// txtattachment
			// 
			this.txtattachment.Location = new System.Drawing.Point(76, 88);
			this.txtattachment.Name = "txtattachment";
			this.txtattachment.Size = new System.Drawing.Size(393, 21);
			this.txtattachment.TabIndex = 4;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(20, 91);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(46, 14);
			this.ultraLabel3.TabIndex = 10;
			this.ultraLabel3.Text = "Adjunto:";
			// 
			// txtSUBJECT
			// 
			this.txtSUBJECT.Location = new System.Drawing.Point(76, 65);
			this.txtSUBJECT.Name = "txtSUBJECT";
			this.txtSUBJECT.Size = new System.Drawing.Size(512, 21);
			this.txtSUBJECT.TabIndex = 2;
			this.txtSUBJECT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSUBJECT_KeyDown);
			// 
			// txtTO
			// 
			this.txtTO.Location = new System.Drawing.Point(76, 19);
			this.txtTO.Name = "txtTO";
			this.txtTO.Size = new System.Drawing.Size(512, 21);
			this.txtTO.TabIndex = 0;
			this.txtTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTO_KeyDown);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(23, 68);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(43, 14);
			this.ultraLabel2.TabIndex = 7;
			this.ultraLabel2.Text = "Asunto:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(35, 22);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(31, 14);
			this.ultraLabel1.TabIndex = 6;
			this.ultraLabel1.Text = "Para:";
			// 
			// cmdprintpreview
			// 
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.cmdprintpreview.Appearance = appearance3;
			this.cmdprintpreview.Location = new System.Drawing.Point(477, 88);
			this.cmdprintpreview.Name = "cmdprintpreview";
			this.cmdprintpreview.Size = new System.Drawing.Size(112, 26);
			this.cmdprintpreview.TabIndex = 5;
			this.cmdprintpreview.Text = "Vista Previa";
			this.cmdprintpreview.Click += new System.EventHandler(this.cmdprintpreview_Click);
			// 
			// txtbody
			// 
			this.txtbody.Location = new System.Drawing.Point(76, 120);
			this.txtbody.Multiline = true;
			this.txtbody.Name = "txtbody";
			this.txtbody.Size = new System.Drawing.Size(512, 224);
			this.txtbody.TabIndex = 3;
			tiffExport1.Dither = false;
			// 
			// frmEmailHistorialVehiculo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 406);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmEmailHistorialVehiculo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Envio por Email de Historial de Vehiculo";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtcc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtattachment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSUBJECT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbody)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void cmdprintpreview_Click(object sender, System.EventArgs e)
		{
      if (bRequisicion)
      {
        // Run generates the report's pages, which frmReporteador then displays. The viewer is
        // modal and is disposed once it closes.
        ar3Reporte.Run();
        frmReporteador forma = new frmReporteador(ar3Reporte);
        forma.ShowDialog();
        forma.Dispose();
      }
		}

		private void cmdsend_Click(object sender, System.EventArgs e)
		{
			try
			{
        if (bRequisicion)
        {
          string sFrom;
          // The sender address comes from the localidades row whose sucursal matches this form's
          // branch.
          PgSqlCommand cmdreg = new PgSqlCommand("select email from public.localidades where sucursal = :sucursal ", psConnection);
          cmdreg.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
          // When no row matches, ExecuteScalar returns null and ToString throws; the catch below
          // reports that as a failed send.
          sFrom = cmdreg.ExecuteScalar().ToString().Trim();

          tiffExport1 = new TiffExport();

          // The file is written next to the executable; requisition "105" becomes
          // "<StartupPath>\Requisicion No 105.tiff".
          string filter = System.IO.Path.Combine(Application.StartupPath, "Requisicion No " + sRequicion + ".tiff");
          ar3Reporte.Run();
          // Exports every page of the freshly run document into that single TIFF file, which is
          // then attached by path.
          tiffExport1.Export(ar3Reporte.Document, filter);

          MailMessage mmMailMessage = new MailMessage();
          MailAttachment maAttachmentImagen = new MailAttachment(filter);

          mmMailMessage.Attachments.Add(maAttachmentImagen);
          mmMailMessage.From = sFrom;
          // To, Cc, Subject and Body are trimmed. The body is sent as plain text.
          mmMailMessage.To = txtTO.Text.Trim();
          mmMailMessage.Subject = txtSUBJECT.Text.Trim();
          mmMailMessage.Body = txtbody.Text.Trim();
          mmMailMessage.Cc = txtcc.Text.Trim();
          mmMailMessage.BodyFormat = MailFormat.Text;

          // SmtpServer is a static setting on SmtpMail, so it is assigned before every send.
          System.Web.Mail.SmtpMail.SmtpServer = "mail.correo.example";
          System.Web.Mail.SmtpMail.Send(mmMailMessage);
          MessageBox.Show("El mensaje se ha enviado al destinatario indicado.", "Envio de Reporte de Estimado!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        
			}
			catch (Exception error)
			{
				// Any failure in the lookup, export or send ends up here. The message includes the
				// exception text and the form stays open so the user can retry.
				MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada.\n\n"+error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
				
			}
		}

		private void cmdcancel_Click(object sender, System.EventArgs e)
		{
		this.Close();
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		}

		private void txtTO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			 // Enter in To jumps to Cc. The body box is multiline and has no such handler, so
			 // Enter there starts a new line.
			 if (e.KeyCode == Keys.Return)
			 {

				 this.txtcc.Focus();
			 }


		}

		private void txtcc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{

				// Continues the Enter-key chain from Cc to Subject.
				this.txtSUBJECT.Focus();
			}
			
		}

		private void txtSUBJECT_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return)
			{

				// The last step of the chain puts the cursor in the body.
				this.txtbody.Focus();
			}
		
		}

	}
}
