/*
 * A three-step dialog for choosing a product: basic data such as brand and year, then a
 * specification, then a group and subgroup. Each time a tab is entered, that page is handed the
 * previous page's choices and reloaded over the shared PostgreSQL connection. The side tree and
 * the read-only summary box follow the current step. Next and Previous move one tab at a time, and
 * validation when a tab is about to change can block the move. After DialogResult is OK, callers
 * read SubGrupo, Especificacion, ModeloMotorID and LabelText.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.Bodega.V2;
using Galnelin.Seguridad.V2;
using Galnelin.Core.V2;
using Galnelin.Bodega.V2.Catalogo.Formas;
using Galnelin.Bodega.V2.Catalogo.Componentes;
using Devart.Data.PostgreSql;

namespace Galnelin.Bodega.V2.Catalogo.Formas
{
	/// <summary>
	/// Summary description for frmCatalogoWizard.
	/// </summary>
	public class frmCatalogoWizard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private cWizardPage2 cWizardPage21;
		public cWizardPage3 cWizardPage31;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private cWizardPage1 cWizardPage11;
		private System.Windows.Forms.ImageList ilImages;
		private System.ComponentModel.IContainer components;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSeleccion;
		private System.Windows.Forms.MainMenu mainMenu1;
		private Infragistics.Win.UltraWinTree.UltraTree uTree;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdAnterior;
		private Infragistics.Win.Misc.UltraButton cmdSiguiente;
		private PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// True only when the string constructor opened the connection from the pool, so that
		/// Dispose returns and closes it. A connection passed in by the caller is left open.
		/// </summary>
		private bool usandoPool;

		public frmCatalogoWizard(PgSqlConnection pConnection, String sSucursal)
		{
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usandoPool = false;
		}
		public frmCatalogoWizard(String pConnectionString, String sSucursal)
		{
			InitializeComponent();

			// The pool is looked up by connection string, and the connection opened here belongs
			// to this form until Dispose.
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(pConnectionString);
			this.pscConnection = cpPool.Open();
			this.usandoPool = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs whether or not disposing is true, and before the components are released.
			if (usandoPool)
			{
				cpPool.Close(pscConnection);
				pscConnection.Close();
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCatalogoWizard));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cWizardPage11 = new global::Galnelin.Bodega.V2.Catalogo.Componentes.cWizardPage1();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSeleccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cWizardPage21 = new global::Galnelin.Bodega.V2.Catalogo.Componentes.cWizardPage2();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cWizardPage31 = new global::Galnelin.Bodega.V2.Catalogo.Componentes.cWizardPage3();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTree)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cWizardPage11);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(696, 466);
            // 
            // cWizardPage11
            // 
            this.cWizardPage11.Connection = null;
            this.cWizardPage11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cWizardPage11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cWizardPage11.Location = new System.Drawing.Point(192, 0);
            this.cWizardPage11.Name = "cWizardPage11";
            this.cWizardPage11.Size = new System.Drawing.Size(504, 394);
            this.cWizardPage11.TabIndex = 0;
            this.cWizardPage11.EdicionFinalizada += new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header.EdicionFinalizadaHandler(this.cWizardPage11_EdicionFinalizada);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uTree);
            this.panel2.Controls.Add(this.ultraPictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(192, 394);
            this.panel2.TabIndex = 1;
            // 
            // uTree
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance16.BorderColor = System.Drawing.SystemColors.Control;
            appearance16.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.uTree.Appearance = appearance16;
            this.uTree.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uTree.CausesValidation = false;
            this.uTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTree.HideSelection = false;
            this.uTree.ImageList = this.ilImages;
            this.uTree.Location = new System.Drawing.Point(0, 124);
            this.uTree.Name = "uTree";
            ultraTreeNode1.Key = "datos_basicos";
            ultraTreeNode1.Text = "Datos Basicos";
            ultraTreeNode2.Key = "especificacion";
            ultraTreeNode2.Text = "Especificación";
            ultraTreeNode3.Key = "grupos";
            ultraTreeNode3.Text = "Grupos";
            this.uTree.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2,
            ultraTreeNode3});
            this.uTree.ShowLines = false;
            appearance17.Image = 1;
            _override1.ActiveNodeAppearance = appearance17;
            appearance18.Image = 0;
            _override1.NodeAppearance = appearance18;
            _override1.NodeSpacingAfter = 20;
            _override1.NodeSpacingBefore = 15;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            this.uTree.Override = _override1;
            this.uTree.Size = new System.Drawing.Size(192, 270);
            this.uTree.TabIndex = 1;
            this.uTree.TabStop = false;
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox1.Size = new System.Drawing.Size(192, 124);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSeleccion);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Controls.Add(this.cmdAnterior);
            this.panel1.Controls.Add(this.cmdSiguiente);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(696, 72);
            this.panel1.TabIndex = 0;
            // 
            // txtSeleccion
            // 
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            this.txtSeleccion.Appearance = appearance3;
            this.txtSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSeleccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtSeleccion.Enabled = false;
            this.txtSeleccion.Location = new System.Drawing.Point(0, 0);
            this.txtSeleccion.Name = "txtSeleccion";
            this.txtSeleccion.Size = new System.Drawing.Size(696, 22);
            this.txtSeleccion.TabIndex = 3;
            // 
            // cmdCancelar
            // 
            appearance1.Image = 3;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance1;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(4, 28);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(88, 40);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAnterior
            // 
            appearance2.Image = 2;
            this.cmdAnterior.Appearance = appearance2;
            this.cmdAnterior.ImageList = this.ilImages;
            this.cmdAnterior.Location = new System.Drawing.Point(504, 28);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(88, 40);
            this.cmdAnterior.TabIndex = 1;
            this.cmdAnterior.Text = "Anterior";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // cmdSiguiente
            // 
            appearance4.Image = 4;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmdSiguiente.Appearance = appearance4;
            this.cmdSiguiente.ImageList = this.ilImages;
            this.cmdSiguiente.Location = new System.Drawing.Point(596, 28);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(88, 40);
            this.cmdSiguiente.TabIndex = 0;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cWizardPage21);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(696, 466);
            // 
            // cWizardPage21
            // 
            this.cWizardPage21.Connection = null;
            this.cWizardPage21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cWizardPage21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cWizardPage21.Location = new System.Drawing.Point(0, 0);
            this.cWizardPage21.Name = "cWizardPage21";
            this.cWizardPage21.Size = new System.Drawing.Size(696, 466);
            this.cWizardPage21.TabIndex = 2;
            this.cWizardPage21.EdicionFinalizada += new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header.EdicionFinalizadaHandler(this.cWizardPage21_EdicionFinalizada);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cWizardPage31);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(696, 466);
            // 
            // cWizardPage31
            // 
            this.cWizardPage31.Connection = null;
            this.cWizardPage31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cWizardPage31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cWizardPage31.Location = new System.Drawing.Point(0, 0);
            this.cWizardPage31.ModeloModeloId = 0;
            this.cWizardPage31.Name = "cWizardPage31";
            this.cWizardPage31.Size = new System.Drawing.Size(696, 466);
            this.cWizardPage31.TabIndex = 2;
            this.cWizardPage31.EdicionFinalizada += new Galnelin.Bodega.V2.Pedidos.Componentes.cPedido_Header.EdicionFinalizadaHandler(this.cWizardPage31_EdicionFinalizada);
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 0);
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2,
            this.panel1});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(696, 466);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utTab.TabIndex = 0;
            ultraTab1.Key = "datos_basicos";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "especificacion";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.Key = "grupos";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            this.utTab.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utTab_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.panel2);
            this.ultraTabSharedControlsPage1.Controls.Add(this.panel1);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(696, 466);
            // 
            // frmCatalogoWizard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(696, 466);
            this.Controls.Add(this.utTab);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu = this.mainMenu1;
            this.Name = "frmCatalogoWizard";
            this.Text = "Asistente de Busqueda de Productos";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTree)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSeleccion)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Each page is given the connection, cleared and reloaded every time its tab is
			// entered, so moving back and then forward again reloads that step.
			switch (e.Tab.Key)
			{
				case "datos_basicos":
                    cWizardPage11.Connection = pscConnection;
					cWizardPage11.Clear();
					cWizardPage11.LoadData();
					cWizardPage11.Focus();
					uTree.ActiveNode = uTree.Nodes["datos_basicos"];
					break;
				case "especificacion":
					cWizardPage21.Connection = pscConnection;
					cWizardPage21.Clear();
					// Page 2 loads according to page 1's brand and year, so these must be set
					// before LoadData.
					cWizardPage21.Marca = cWizardPage11.Marca;
					cWizardPage21.Anio = cWizardPage11.Anio;

					cWizardPage21.LoadData();

					// The summary restarts from page 1's choice. Entering grupos then appends page
					// 2's choice after a space, for example "A" becomes "A B".
					txtSeleccion.Text = cWizardPage11.Seleccion;
                    uTree.ActiveNode = uTree.Nodes["especificacion"];
					break;
				case "grupos":
					cWizardPage31.Connection = pscConnection;
					cWizardPage31.Clear();
					cWizardPage31.Especificacion = cWizardPage21.Especificacion;

                    // The motor model for the chosen specification is looked up before page 3
                    // loads.
                    cWizardPage31.ModeloModeloId = ObtenerModeloMotor(cWizardPage21.Especificacion);

					cWizardPage31.LoadData();

					txtSeleccion.Text += " " + cWizardPage21.Seleccion;
					uTree.ActiveNode = uTree.Nodes["grupos"];
					break;
			}
		}

        /// <summary>
        /// Runs a parameterized scalar query for the specification row. Convert.ToInt32 turns a
        /// null result (no row) into 0, and any exception, such as a DBNull column or a query
        /// error, is swallowed, so the method returns 0.
        /// </summary>
        private int ObtenerModeloMotor(int especificacionid)
        {
            String sSQL = "select modelomotorid " +
                          "  from taller.especificacion " +
                          " where especificacionid = :especificacionid";
            PgSqlCommand pscCommand = new PgSqlCommand(sSQL, pscConnection);
            pscCommand.Parameters.Add("especificacionid", PgSqlType.Int).Value = especificacionid;

            int modelomotorid = 0;
            try
            {
                modelomotorid = Convert.ToInt32(pscCommand.ExecuteScalar());
            }
			catch (Exception)
            {
            }


            return modelomotorid;
        }

		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			
			// On the last step, Next sets DialogResult to OK, which closes a modal dialog.
			// Otherwise it moves to the next index, which relies on the tab order datos_basicos,
			// especificacion, grupos.
			if (utTab.SelectedTab.Key == "grupos")
			{
                DialogResult = DialogResult.OK;
			}
			else
			{
				utTab.SelectedTab = utTab.Tabs[utTab.SelectedTab.Index + 1];
			}
		}

		private void cmdAnterior_Click(object sender, System.EventArgs e)
		{
			// The first step has no earlier tab, so index − 1 is never used there.
			if (utTab.SelectedTab.Key != "datos_basicos")
			{
				utTab.SelectedTab = utTab.Tabs[utTab.SelectedTab.Index - 1];
			}	
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// The checks run for the tab about to be entered. When nothing is selected, reading page
		/// 1's Marca or Anio, or page 2's Especificacion, throws NullReferenceException or
		/// InvalidCastException. Either one cancels the change and shows an error. The values read
		/// are thrown away.
		/// </summary>
		private void utTab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			switch (e.Tab.Key)
			{
				case "datos_basicos":
					break;
				case "especificacion":
					try
					{
						var sMarca = cWizardPage11.Marca;
						int iAnio = cWizardPage11.Anio;
					}
					catch (NullReferenceException)
					{
						e.Cancel = true;
						AlertasSistema.Error("No se han seleccionado todos los datos necesarios.");
					}
                    catch (InvalidCastException)
                    {
                        e.Cancel = true;
                        AlertasSistema.Error("No se han seleccionado todos los datos necesarios.");
                    }
					break;
				case "grupos":
					try
					{
						int iEspecifiacionId = cWizardPage21.Especificacion;
					}
					catch (NullReferenceException)
					{
						e.Cancel = true;
						AlertasSistema.Error("No se han seleccionado todos los datos necesarios.");
					}
					catch (InvalidCastException)
					{
						e.Cancel = true;
						AlertasSistema.Error("No se han seleccionado todos los datos necesarios.");
					}
					break;
			}
		}

		/// <summary>
		/// When any page finishes its editing, focus moves to the Next button.
		/// </summary>
		private void cWizardPage11_EdicionFinalizada()
		{
			cmdSiguiente.Focus();
		}

		private void cWizardPage21_EdicionFinalizada()
		{
			cmdSiguiente.Focus();
		}

		private void cWizardPage31_EdicionFinalizada()
		{
			cmdSiguiente.Focus();
		}
		
		/// <summary>
		/// These properties read the pages' current state, so they are meaningful only after the
		/// wizard finishes with OK.
		/// </summary>
		public int SubGrupo
		{
			get
			{
				return cWizardPage31.SubGrupo;
			}
		}
		public int Especificacion
		{
			get
			{
				return cWizardPage21.Especificacion;
			}
		}


        public int ModeloMotorID
        {
            get
            {
                // Set from ObtenerModeloMotor when grupos was entered. It stays 0 if that tab was
                // never reached or the lookup failed.
                return cWizardPage31.ModeloModeloId;
            }
        }

		/// <summary>
		/// Builds the text as page 1's selection, a space and page 2's selection, then a blank
		/// line, then group and subgroup description separated by two spaces, for example "A B\n\nG
		/// S".
		/// </summary>
		public String LabelText
		{
			get
			{
                System.Text.StringBuilder strSeleccion = new System.Text.StringBuilder();
                strSeleccion.Append(cWizardPage11.Seleccion);
                strSeleccion.Append(" ");
                strSeleccion.Append(cWizardPage21.Seleccion);
                strSeleccion.Append("\n\n");
                strSeleccion.Append(cWizardPage31.Grupo);
                strSeleccion.Append("  ");
                strSeleccion.Append(cWizardPage31.SubGrupoDescripcion);

				return strSeleccion.ToString();
			}
		}
	}
}
