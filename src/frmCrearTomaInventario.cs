/*
 * Collects an adjustment number, a from/to code range and a data-source choice, and saves them as
 * a new inventory count through TomaInventario inside a database transaction. The form either
 * opens its own connection from a ConnectionPool or works on a connection the caller hands in.
 * Enter moves focus from field to field toward the create button. Because KeyPreview is on, F9 and
 * F12 pressed anywhere on the form run create and close. After a successful save the count's
 * report opens under the same MDI parent; after a failed save the work is rolled back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Galnelin.Reportes;
using Galnelin.Core;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public class frmCrearTomaInventario : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroAjuste;
		private Infragistics.Win.Misc.UltraButton cmdCrear;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The branch is passed to the TomaInventario constructor, to AgregarRegistro and to the
		/// report.
		/// </summary>
		string sSucursal;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoInicio;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoFin;

		private PgSqlConnection pscConnection;
		private ConnectionPool cpPool;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcion;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// True only when the string constructor opened the connection from the pool, false when
		/// the caller supplied it.
		/// </summary>
		private bool usandoPool;

		
		public frmCrearTomaInventario(string sConnectionString,string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usandoPool = true;
			sSucursal = pSucursal;
			
		}

		/// <summary>
		/// The caller's connection is used as it is, and this form never opens it.
		/// </summary>
		public frmCrearTomaInventario(PgSqlConnection pConnection,string pSucursal)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			pscConnection = pConnection;
			usandoPool = false;
			sSucursal = pSucursal;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            Infragistics.Win.Misc.UltraButton ultraButton1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearTomaInventario));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoFin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCrear = new Infragistics.Win.Misc.UltraButton();
            this.txtNumeroAjuste = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoInicio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.opOpcion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcion)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = global::Galnelin.Bodega.Properties.Resources.cancel;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraButton1.Appearance = appearance1;
            ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            ultraButton1.ImageList = this.ilImages;
            ultraButton1.Location = new System.Drawing.Point(205, 136);
            ultraButton1.Name = "cmdCerrar";
            ultraButton1.Size = new System.Drawing.Size(92, 40);
            ultraButton1.TabIndex = 4;
            ultraButton1.Text = "Cerrar (F12)";
            ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ultraButton1.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.White;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.opOpcion);
            this.groupBox1.Controls.Add(this.txtCodigoFin);
            this.groupBox1.Controls.Add(ultraButton1);
            this.groupBox1.Controls.Add(this.cmdCrear);
            this.groupBox1.Controls.Add(this.txtNumeroAjuste);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.txtCodigoInicio);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Crear Toma de Inventario";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 106);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 18);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Hasta:";
            // 
            // txtCodigoFin
            // 
            this.txtCodigoFin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoFin.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightText;
            this.txtCodigoFin.Location = new System.Drawing.Point(107, 101);
            this.txtCodigoFin.Name = "txtCodigoFin";
            this.txtCodigoFin.Size = new System.Drawing.Size(190, 22);
            this.txtCodigoFin.TabIndex = 2;
            this.txtCodigoFin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoFin_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 18);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Desde:";
            // 
            // cmdCrear
            // 
            this.cmdCrear.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = global::Galnelin.Bodega.Properties.Resources.disk;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrear.Appearance = appearance2;
            this.cmdCrear.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.cmdCrear.ImageList = this.ilImages;
            this.cmdCrear.Location = new System.Drawing.Point(107, 136);
            this.cmdCrear.Name = "cmdCrear";
            this.cmdCrear.Size = new System.Drawing.Size(92, 40);
            this.cmdCrear.TabIndex = 3;
            this.cmdCrear.Text = "Crear (F9)";
            this.cmdCrear.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCrear.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCrear.Click += new System.EventHandler(this.cmdCrear_Click);
            // 
            // txtNumeroAjuste
            // 
            this.txtNumeroAjuste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroAjuste.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightText;
            this.txtNumeroAjuste.Location = new System.Drawing.Point(107, 20);
            this.txtNumeroAjuste.Name = "txtNumeroAjuste";
            this.txtNumeroAjuste.Size = new System.Drawing.Size(190, 22);
            this.txtNumeroAjuste.TabIndex = 0;
            this.txtNumeroAjuste.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroAjuste_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(115, 28);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Número de Ajuste:";
            // 
            // txtCodigoInicio
            // 
            this.txtCodigoInicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoInicio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.HighlightText;
            this.txtCodigoInicio.Location = new System.Drawing.Point(107, 73);
            this.txtCodigoInicio.Name = "txtCodigoInicio";
            this.txtCodigoInicio.Size = new System.Drawing.Size(190, 22);
            this.txtCodigoInicio.TabIndex = 1;
            this.txtCodigoInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // opOpcion
            // 
            this.opOpcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.opOpcion.CheckedIndex = 0;
            this.opOpcion.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2007RadioButtonGlyphInfo;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Productos";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Ubicaciones";
            this.opOpcion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opOpcion.Location = new System.Drawing.Point(107, 49);
            this.opOpcion.Name = "opOpcion";
            this.opOpcion.Size = new System.Drawing.Size(190, 18);
            this.opOpcion.TabIndex = 9;
            this.opOpcion.Text = "Productos";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 49);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 18);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Origen de Datos:";
            // 
            // frmCrearTomaInventario
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(321, 192);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmCrearTomaInventario";
            this.Text = "Toma de Inventario";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCrearTomaInventario_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAjuste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcion)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		
		

		#region Main

		/// <summary>
		/// Enter moves focus from the adjustment number to the start code, then to the end code,
		/// then to the create button.
		/// </summary>
		private void txtNumeroAjuste_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtCodigoInicio.Focus();
			}
		}
		private void txtCodigoProducto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				txtCodigoFin.Focus();
			}
		}
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmCrearTomaInventario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// These keys reach this handler even while an editor has focus, because KeyPreview is
			// set.
			if(e.KeyCode == Keys.F9)
				cmdCrear_Click(sender,EventArgs.Empty);
			if(e.KeyCode == Keys.F12)
				cmdCerrar_Click(sender,EventArgs.Empty);
		}

		private void cmdCrear_Click(object sender, System.EventArgs e)
		{
			// An empty adjustment number makes the click do nothing and shows no message.
			if (txtNumeroAjuste.Text != "")
			{
				TomaInventario lTomaInventario;
				lTomaInventario = new TomaInventario(pscConnection,sSucursal);
				lTomaInventario.AgregarRegistro(txtNumeroAjuste.Text,sSucursal);
				
				lTomaInventario.Fecha = Tools.Now(pscConnection);
				lTomaInventario.CodigoProducto = txtCodigoInicio.Text;
				lTomaInventario.CodigoProductoFin = txtCodigoFin.Text;

				// The option values are the shorts 1 (Productos) and 2 (Ubicaciones), so choosing
				// Ubicaciones converts 2 to Int32 and casts it to the enum.
				lTomaInventario.OrigenDatosTomaInventario = (TomaInventario.OrigenTomaInventario)Convert.ToInt32(opOpcion.Value);
				
				PgSqlTransaction pscTransaccion;
				pscTransaccion = pscConnection.BeginTransaction();
				// On true, the database transaction commits first and then the object's own Commit
				// runs. On false, both are rolled back in the same order.
				if(lTomaInventario.SalvarBaseDatos(pscTransaccion))
				{
					pscTransaccion.Commit();
					lTomaInventario.Commit();
					AlertasSistema.Info("Se ha creado la Toma de Inventario con codigo: "+
					                    txtNumeroAjuste.Text+"\n"+
					                    "A continuacion se procedera con la impresion del reporte!");
					
					// The report runs only after the commit and reads the same number and branch
					// over the shared connection.
					frmReporteador lReporteador = new frmReporteador(new rptTomaInventario(pscConnection,txtNumeroAjuste.Text,sSucursal));
					lReporteador.MdiParent = this.MdiParent;
					lReporteador.Show();
				}
				else
				{
					pscTransaccion.Rollback();
					lTomaInventario.Rollback();
					AlertasSistema.Error(lTomaInventario.Message);

					// Selecting the number lets the user retype it right after the error.
					txtNumeroAjuste.SelectAll();
					txtNumeroAjuste.Focus();
				}
			}
		}

		#endregion

		private void txtCodigoFin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// This only moves focus. Creating still needs a click or F9.
				cmdCrear.Focus();
			}
		}
	}
}
