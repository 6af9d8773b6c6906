using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Bodega.Base;
using Galnelin.Reportes;

namespace Galnelin.Bodega
{
	public class frmMantenimientoRequisicion : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.Container components = null;
		private string sSucursal;
		private string result;
		private string sDescripcionProducto;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private PgSqlConnection pscConnection;
		private Galnelin.Core.ConnectionPool cpPool;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private Infragistics.Win.Misc.UltraButton cmdTransferir;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor transferir;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTransferir;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraButton cmdGuardarEstado;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEstado;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraButton cmdImprimirRequisicion;
		private Infragistics.Win.Misc.UltraButton cmdSalvar;
		private System.Windows.Forms.TextBox textBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel8;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel6;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private System.Windows.Forms.GroupBox groupBox1;
		private bool usandoPool;
			
		public frmMantenimientoRequisicion(string pConnectionString, string Sucursal)
		{
			// Required for Windows Form Designer support
			InitializeComponent( );
			// Forms built from a connection string take a connection from the shared pool and own
			// it. The flag set below tells Dispose to hand that connection back.
			this.cpPool = ConnectionPool.InstanceOf( pConnectionString );
			this.pscConnection = cpPool.Open( );
			this.usandoPool = true;
			this.sSucursal = Sucursal;
		}

		public frmMantenimientoRequisicion(PgSqlConnection pConnection, string Sucursal)
		{
			// Required for Windows Form Designer support
			InitializeComponent( );
			// A connection passed in belongs to the caller. Dispose never closes it, because
			// usandoPool stays false here.
			this.pscConnection = pConnection;
			this.sSucursal = Sucursal;
		}

		protected override void Dispose( bool disposing )
		{
			// The pooled connection goes back to the pool before the base class disposes the
			// controls, and the field is then cleared so it cannot be reused.
			if( this.usandoPool )
			{
				this.cpPool.Close( pscConnection );
				this.pscConnection = null;
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		private void InitializeComponent( )
		{
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance( );
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMantenimientoRequisicion ) );
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance( );
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance( );
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance( );
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance( );
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem( );
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem( );
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem( );
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance( );
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance( );
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance( );
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel( );
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel( );
			this.panel1 = new System.Windows.Forms.Panel( );
			this.panel4 = new System.Windows.Forms.Panel( );
			this.cmdSalvar = new Infragistics.Win.Misc.UltraButton( );
			this.cmdImprimirRequisicion = new Infragistics.Win.Misc.UltraButton( );
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton( );
			this.cmdTransferir = new Infragistics.Win.Misc.UltraButton( );
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton( );
			this.panel2 = new System.Windows.Forms.Panel( );
			this.transferir = new Infragistics.Win.UltraWinEditors.UltraTextEditor( );
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel( );
			this.chkTransferir = new Infragistics.Win.UltraWinEditors.UltraCheckEditor( );
			this.panel5 = new System.Windows.Forms.Panel( );
			this.panel3 = new System.Windows.Forms.Panel( );
			this.groupBox1 = new System.Windows.Forms.GroupBox( );
			this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor( );
			this.cmbEstado = new Infragistics.Win.UltraWinEditors.UltraComboEditor( );
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel( );
			this.cmdGuardarEstado = new Infragistics.Win.Misc.UltraButton( );
			this.textBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor( );
			this.panel8 = new System.Windows.Forms.Panel( );
			this.panel7 = new System.Windows.Forms.Panel( );
			this.textBox2 = new System.Windows.Forms.TextBox( );
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel( );
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid( );
			this.panel6 = new System.Windows.Forms.Panel( );
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid( );
			this.panel1.SuspendLayout( );
			this.panel4.SuspendLayout( );
			this.panel2.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.transferir) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)(this.chkTransferir) ).BeginInit( );
			this.panel5.SuspendLayout( );
			this.panel3.SuspendLayout( );
			this.groupBox1.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.txtClave) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)(this.cmbEstado) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)(this.textBox1) ).BeginInit( );
			this.panel8.SuspendLayout( );
			this.panel7.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.ultraGrid1) ).BeginInit( );
			this.panel6.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.grdDetalle) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point( 11, 20 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 141, 16 );
			this.ultraLabel1.TabIndex = 49;
			this.ultraLabel1.Text = "Número de Requisición :";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point( 17, 168 );
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size( 128, 14 );
			this.ultraLabel2.TabIndex = 54;
			this.ultraLabel2.Text = "Número de Requisición:";
			this.ultraLabel2.Visible = false;
			this.ultraLabel2.Click += new System.EventHandler( this.ultraLabel2_Click );
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add( this.panel4 );
			this.panel1.Controls.Add( this.panel2 );
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point( 0, 438 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 664, 48 );
			this.panel1.TabIndex = 56;
			// 
			// panel4
			// 
			this.panel4.Controls.Add( this.cmdSalvar );
			this.panel4.Controls.Add( this.cmdImprimirRequisicion );
			this.panel4.Controls.Add( this.cmdNuevo );
			this.panel4.Controls.Add( this.cmdTransferir );
			this.panel4.Controls.Add( this.cmdCerrar );
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point( 152, 0 );
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size( 510, 46 );
			this.panel4.TabIndex = 58;
			// 
			// cmdSalvar
			// 
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.BackColor2 = System.Drawing.SystemColors.Control;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.Image = ( (object)( resources.GetObject( "appearance9.Image" ) ) );
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
			appearance9.TextHAlignAsString = "Center";
			this.cmdSalvar.Appearance = appearance9;
			this.cmdSalvar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.cmdSalvar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmdSalvar.Enabled = false;
			this.cmdSalvar.Location = new System.Drawing.Point( 104, 0 );
			this.cmdSalvar.Name = "cmdSalvar";
			this.cmdSalvar.Size = new System.Drawing.Size( 102, 46 );
			this.cmdSalvar.TabIndex = 60;
			this.cmdSalvar.Text = "Salvar";
			this.cmdSalvar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdSalvar.Click += new System.EventHandler( this.cmdSalvar_Click );
			// 
			// cmdImprimirRequisicion
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.SystemColors.Control;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance10.Image = ( (object)( resources.GetObject( "appearance10.Image" ) ) );
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdImprimirRequisicion.Appearance = appearance10;
			this.cmdImprimirRequisicion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.cmdImprimirRequisicion.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdImprimirRequisicion.Location = new System.Drawing.Point( 206, 0 );
			this.cmdImprimirRequisicion.Name = "cmdImprimirRequisicion";
			this.cmdImprimirRequisicion.Size = new System.Drawing.Size( 120, 46 );
			this.cmdImprimirRequisicion.TabIndex = 59;
			this.cmdImprimirRequisicion.Text = "Imprimir Requisición";
			this.cmdImprimirRequisicion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdImprimirRequisicion.Click += new System.EventHandler( this.cmdImprimirRequisicion_Click );
			// 
			// cmdNuevo
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.SystemColors.Control;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.Image = ( (object)( resources.GetObject( "appearance11.Image" ) ) );
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance11;
			this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdNuevo.Location = new System.Drawing.Point( 326, 0 );
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size( 104, 46 );
			this.cmdNuevo.TabIndex = 55;
			this.cmdNuevo.Text = "Nuevo";
			this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdNuevo.Click += new System.EventHandler( this.cmdNuevo_Click );
			// 
			// cmdTransferir
			// 
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.SystemColors.Control;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.Image = ( (object)( resources.GetObject( "appearance12.Image" ) ) );
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
			appearance12.TextHAlignAsString = "Center";
			this.cmdTransferir.Appearance = appearance12;
			this.cmdTransferir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.cmdTransferir.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdTransferir.Enabled = false;
			this.cmdTransferir.Location = new System.Drawing.Point( 0, 0 );
			this.cmdTransferir.Name = "cmdTransferir";
			this.cmdTransferir.Size = new System.Drawing.Size( 104, 46 );
			this.cmdTransferir.TabIndex = 54;
			this.cmdTransferir.Text = "Transferir Pendientes";
			this.cmdTransferir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdTransferir.Click += new System.EventHandler( this.cmdTransferir_Click );
			// 
			// cmdCerrar
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			appearance13.BackColor2 = System.Drawing.SystemColors.Control;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.Image = ( (object)( resources.GetObject( "appearance13.Image" ) ) );
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance13;
			this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCerrar.Location = new System.Drawing.Point( 430, 0 );
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size( 80, 46 );
			this.cmdCerrar.TabIndex = 50;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCerrar.Click += new System.EventHandler( this.cmdCerrar_Click );
			// 
			// panel2
			// 
			this.panel2.Controls.Add( this.transferir );
			this.panel2.Controls.Add( this.ultraLabel4 );
			this.panel2.Controls.Add( this.chkTransferir );
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point( 0, 0 );
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size( 152, 46 );
			this.panel2.TabIndex = 0;
			// 
			// transferir
			// 
			this.transferir.Enabled = false;
			this.transferir.Location = new System.Drawing.Point( 48, 25 );
			this.transferir.Name = "transferir";
			this.transferir.Size = new System.Drawing.Size( 96, 21 );
			this.transferir.TabIndex = 1;
			this.transferir.ValueChanged += new System.EventHandler( this.transferir_ValueChanged );
			this.transferir.KeyDown += new System.Windows.Forms.KeyEventHandler( this.transferir_KeyDown );
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point( 0, 28 );
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size( 49, 14 );
			this.ultraLabel4.TabIndex = 55;
			this.ultraLabel4.Text = "No. Req.";
			// 
			// chkTransferir
			// 
			this.chkTransferir.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkTransferir.Location = new System.Drawing.Point( 0, 0 );
			this.chkTransferir.Name = "chkTransferir";
			this.chkTransferir.Size = new System.Drawing.Size( 152, 27 );
			this.chkTransferir.TabIndex = 2;
			this.chkTransferir.Text = "Transferir Requisicion";
			this.chkTransferir.CheckedChanged += new System.EventHandler( this.chkTransferir_CheckedChanged );
			// 
			// panel5
			// 
			this.panel5.Controls.Add( this.panel3 );
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point( 0, 0 );
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size( 664, 200 );
			this.panel5.TabIndex = 57;
			// 
			// panel3
			// 
			this.panel3.Controls.Add( this.groupBox1 );
			this.panel3.Controls.Add( this.textBox1 );
			this.panel3.Controls.Add( this.panel8 );
			this.panel3.Controls.Add( this.ultraLabel2 );
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point( 0, 0 );
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size( 664, 200 );
			this.panel3.TabIndex = 62;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.txtClave );
			this.groupBox1.Controls.Add( this.ultraLabel1 );
			this.groupBox1.Controls.Add( this.cmbEstado );
			this.groupBox1.Controls.Add( this.ultraLabel3 );
			this.groupBox1.Controls.Add( this.cmdGuardarEstado );
			this.groupBox1.Location = new System.Drawing.Point( 3, 3 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 282, 77 );
			this.groupBox1.TabIndex = 66;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos de Requisición:";
			// 
			// txtClave
			// 
			this.txtClave.Location = new System.Drawing.Point( 140, 16 );
			this.txtClave.Name = "txtClave";
			this.txtClave.Size = new System.Drawing.Size( 104, 21 );
			this.txtClave.TabIndex = 1;
			this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtClave_KeyDown );
			// 
			// cmbEstado
			// 
			this.cmbEstado.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbEstado.Enabled = false;
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "Solicitada";
			valueListItem2.DataValue = 2;
			valueListItem2.DisplayText = "En tramite";
			valueListItem3.DataValue = 3;
			valueListItem3.DisplayText = "Entregado";
			this.cmbEstado.Items.AddRange( new Infragistics.Win.ValueListItem[] {
																				   valueListItem1,
																				   valueListItem2,
																				   valueListItem3} );
			this.cmbEstado.Location = new System.Drawing.Point( 140, 44 );
			this.cmbEstado.Name = "cmbEstado";
			this.cmbEstado.Size = new System.Drawing.Size( 104, 21 );
			this.cmbEstado.TabIndex = 58;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point( 11, 47 );
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size( 104, 14 );
			this.ultraLabel3.TabIndex = 56;
			this.ultraLabel3.Text = "Estado Requisicion:";
			// 
			// cmdGuardarEstado
			// 
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.Image = ( (object)( resources.GetObject( "appearance14.Image" ) ) );
			this.cmdGuardarEstado.Appearance = appearance7;
			this.cmdGuardarEstado.Enabled = false;
			this.cmdGuardarEstado.Location = new System.Drawing.Point( 246, 39 );
			this.cmdGuardarEstado.Name = "cmdGuardarEstado";
			this.cmdGuardarEstado.Size = new System.Drawing.Size( 26, 26 );
			this.cmdGuardarEstado.TabIndex = 57;
			this.cmdGuardarEstado.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGuardarEstado.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGuardarEstado.Click += new System.EventHandler( this.cmdGuardarEstado_Click );
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point( 146, 166 );
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size( 104, 21 );
			this.textBox1.TabIndex = 2;
			this.textBox1.Visible = false;
			this.textBox1.ValueChanged += new System.EventHandler( this.textBox1_ValueChanged );
			// 
			// panel8
			// 
			this.panel8.Controls.Add( this.panel7 );
			this.panel8.Controls.Add( this.ultraGrid1 );
			this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel8.Location = new System.Drawing.Point( 288, 0 );
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size( 376, 200 );
			this.panel8.TabIndex = 65;
			// 
			// panel7
			// 
			this.panel7.Controls.Add( this.textBox2 );
			this.panel7.Controls.Add( this.ultraLabel5 );
			this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel7.Location = new System.Drawing.Point( 0, 168 );
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size( 376, 32 );
			this.panel7.TabIndex = 67;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point( 234, 7 );
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size( 32, 20 );
			this.textBox2.TabIndex = 60;
			this.textBox2.Text = "3";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Font = new System.Drawing.Font( "Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ultraLabel5.Location = new System.Drawing.Point( 104, 8 );
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size( 136, 24 );
			this.ultraLabel5.TabIndex = 61;
			this.ultraLabel5.Text = "Cantidad de Meses :";
			// 
			// ultraGrid1
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Appearance = appearance3;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point( 0, 0 );
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size( 376, 200 );
			this.ultraGrid1.TabIndex = 60;
			this.ultraGrid1.Text = "Información";
			// 
			// panel6
			// 
			this.panel6.Controls.Add( this.grdDetalle );
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point( 0, 200 );
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size( 664, 238 );
			this.panel6.TabIndex = 59;
			// 
			// grdDetalle
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdDetalle.DisplayLayout.Appearance = appearance5;
			this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point( 0, 0 );
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size( 664, 238 );
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.Text = "Requisicion Detalles";
			this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler( this.grdDetalle_KeyDown );
			this.grdDetalle.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler( this.grdDetalle_AfterRowInsert );
			this.grdDetalle.AfterRowActivate += new System.EventHandler( this.grdDetalle_AfterRowActivate );
			// 
			// frmMantenimientoRequisicion
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
			this.ClientSize = new System.Drawing.Size( 664, 486 );
			this.Controls.Add( this.panel6 );
			this.Controls.Add( this.panel1 );
			this.Controls.Add( this.panel5 );
			this.Name = "frmMantenimientoRequisicion";
			this.Text = "Mantenimiento de Requisición";
			this.Load += new System.EventHandler( this.frmMantenimientoRequisicion_Load );
			this.panel1.ResumeLayout( false );
			this.panel4.ResumeLayout( false );
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.transferir) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)(this.chkTransferir) ).EndInit( );
			this.panel5.ResumeLayout( false );
			this.panel3.ResumeLayout( false );
			this.panel3.PerformLayout( );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.txtClave) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)(this.cmbEstado) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)(this.textBox1) ).EndInit( );
			this.panel8.ResumeLayout( false );
			this.panel7.ResumeLayout( false );
			this.panel7.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)(this.ultraGrid1) ).EndInit( );
			this.panel6.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)(this.grdDetalle) ).EndInit( );
			this.ResumeLayout( false );

		}

		#endregion

		public void funcion()
		{
			// The detail DataSet is built only while the grid has no data source at all. Once
			// cmdNuevo or a save has set a DataTable, this block is skipped and that table is
			// kept.
			if( this.grdDetalle.DataSource == null && this.grdDetalle.DataSource != "" )
			{
				this.grdDetalle.DataSource = new System.Data.DataSet( "DatosRequiciones" );

				System.Data.DataTable tableReq = ((System.Data.DataSet)(this.grdDetalle.DataSource)).Tables.Add( "Requisicion" );
                
				// These column keys must match the aliases in llenar_datagrid, so that
				// adapter.Fill writes into these columns instead of adding new ones.
				tableReq.Columns.Add( "CodigoProducto", typeof( System.String ) );
				tableReq.Columns.Add( "Descripcion" ,typeof( System.String ) );
				tableReq.Columns.Add( "Cantidad" ,typeof( System.String ) );
				tableReq.Columns.Add( "Cant.Pendiente" ,typeof( System.String ) );
				tableReq.Columns.Add( "Borrar" ,typeof( System.Boolean ) );

			}
		}
		/// <summary>
		/// This returns an empty table with integer quantities, used to blank the detail grid. It
		/// has no Borrar column.
		/// </summary>
		public System.Data.DataTable GetTable()
		{
			System.Data.DataTable dTermp = new System.Data.DataTable("");         
			
			dTermp.Columns.Add("CodigoProducto", typeof(System.String));
			dTermp.Columns.Add("Descripcion", typeof(System.String));
			dTermp.Columns.Add("Cantidad", typeof(System.Int32));
			dTermp.Columns.Add("Cant.Pendiente", typeof(System.Int32));
			return dTermp;
		}

		private void llenar_datagrid()
		{

			// The number is read from txtClave after the key handler has written the resolved
			// requisition number into it.
			int sNumeroReq = Convert.ToInt32( txtClave.Value );

			// The aliases give the grid column keys, including a constant false for Borrar. Loaded
			// rows therefore start unmarked and are written back on save.
			string sComandoSQL = "select codigoproducto as \"CodigoProducto\",descripcion as \"Descripcion\",cantidad as \"Cantidad\",pendiente as \"Cant.Pendiente\",false as \"Borrar\" from requisiciones ,requisicionesdetalle";
			sComandoSQL = sComandoSQL + " where requisiciones.numerorequisicion = requisicionesdetalle.numerorequisicion and requisiciones.numerorequisicion = :codreq ORDER BY ";
			sComandoSQL = sComandoSQL + " requisicionesdetalle.codigoproducto";

			PgSqlCommand pscRequisiciones = new PgSqlCommand(sComandoSQL, pscConnection);

			pscRequisiciones.Parameters.Add("codreq", PgSqlType.Int).Value = sNumeroReq;
			System.Data.DataTable dTable = new System.Data.DataTable("dt1");
			
			try
			{
				// The grid source may be the DataSet from funcion or a bare DataTable from
				// GetTable, so both shapes are accepted.
				dTable = ((DataSet)this.grdDetalle.DataSource).Tables[0];
			}
			catch (Exception)
			{
				dTable = (DataTable)this.grdDetalle.DataSource;
			}
			// The table is cleared before filling, so loading the same requisition again does not
			// duplicate its lines.
			dTable.Clear();
			try
			{
				// Crear un adaptador basado en el comando Select.
				PgSqlDataAdapter adapter = new PgSqlDataAdapter(pscRequisiciones);
				adapter.Fill(dTable);
				// Formatos y apariencia
				this.grdDetalle.DisplayLayout.Bands[0].Columns["Cant.Pendiente"].CellAppearance.TextHAlign = HAlign.Center;
				this.grdDetalle.DisplayLayout.Bands[0].Columns["Cantidad"].CellAppearance.TextHAlign = HAlign.Center;
				
			}
			catch (PgSqlException ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

		}

		private void frmMantenimientoRequisicion_Load(object sender, System.EventArgs e)
		{

		}

		private void ultraGrid1_AfterCellActivate(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Procedimiento donde se valida la requisición que se ingresa en la caja de texto respectiva, dependiendo
		/// si se quiere crear una nueva requisición (si la requisición no existe), editar una
		/// requisición, o modificar el estado de la misma.		
		/// </summary>		
		private void txtClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
			{
				// verificar si la caja de texto está vacía.
				if( txtClave.Text == "" )
				{
					MessageBox.Show( "Ingrese una Requisicion" );
					this.cmdTransferir.Enabled = false;
					return;
				}
				// Inicializar requisicion con el número ingresado. Si el número ingresado no existe en la DB, el número
				// será del nuevo número requisición que se creará.
				int sNumReq = DevuelveNumeroRequisicion( );
				txtClave.Value = sNumReq;
				Requisicion oRequisicion = new Requisicion( pscConnection, "", "" );
				// Verificar si el número al que se quiere acceder ya existe en la DB. (para poder modificarla)
				// Si existe, se procede a deshabilitar la caja de texto del mismo (para evitar que se
				// modifique el número posteriormente ), se pone el estado de la requisición en la caja de texto del mismo,
				// se habilitan todos los controles, se consulta la requisición consultada y se cargan
				// sus datos al grid.
				if( oRequisicion.RecuperarRegistro( sNumReq ) && sNumReq > 0 )
				{
					this.cmbEstado.Value = oRequisicion.EstadoRequisicion;
					this.textBox1.Value = sNumReq;
					this.cmdSalvar.Enabled = true;
					this.txtClave.Enabled = false;
					this.cmbEstado.Enabled = true;
					this.cmdGuardarEstado.Enabled = true;
					this.grdDetalle.Enabled = true;
					this.grdDetalle.Focus( );
					funcion( );
					this.llenar_datagrid( );
					// A blank row is appended after the loaded lines, and the cursor is placed in
					// its product code so typing can start at once.
					this.grdDetalle.DisplayLayout.Bands[0].AddNew( );
					int i = this.grdDetalle.Rows.Count;
					this.grdDetalle.ActiveCell = this.grdDetalle.Rows[i - 1].Cells["CodigoProducto"];
					this.grdDetalle.PerformAction( UltraGridAction.EnterEditMode, false, false );
				}
					// Si la requisición no existe (se devuelve 0) se muestra una alerta, se limpia la caja de texto
					// donde se ingresó el número y se pone el foco en ella para poder ingresar el número nuevamente
					// correctamente.
				else
				{
					AlertasSistema.Exclamation( "No se pudo recuperar la requisición. La requisición no existe!" );
					this.txtClave.Text = "";
					this.txtClave.Focus( );
				}
			}
		}

		/// <summary>
		/// Procedimiento que devuelve el número de requisición del número ingresado. En caso de que el número
		/// ingresado exista, se devolverá el mismo. Si el número ingresado no existe, se devolverá el nuevo número
		/// requisición el cual se generará en ese momento.
		/// </summary>
		/// <returns>El número de requisición.</returns>
		private int DevuelveNumeroRequisicion()
		{
			PgSqlCommand dbCommandoDevuelveNumero =new PgSqlCommand( "select sp_determinar_numero_requisicion from sp_determinar_numero_requisicion(:numped,:suc)", pscConnection );

			dbCommandoDevuelveNumero.Parameters.Add("numped",PgSqlType.VarChar).Value=Convert.ToString(this.txtClave.Value);
			dbCommandoDevuelveNumero.Parameters.Add("suc",PgSqlType.VarChar).Value=sSucursal;
			return Convert.ToInt32(dbCommandoDevuelveNumero.ExecuteScalar()); 

		}

		/// <summary>
		/// Procedimiento del evento AfterRowInsert del grid del detalle (grdDetalle). Se encarga de ubicar la celda
		/// activa en la celda del código de producto de la fila activa, y poner la cantidad pendiente por pedir
		/// en cero.
		/// </summary>
		private void grdDetalle_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			grdDetalle.ActiveCell = e.Row.Cells["CodigoProducto"];
			// New rows get Borrar = false because the save loop skips rows whose Borrar value is
			// null or DBNull. An untouched new row would otherwise be dropped.
			grdDetalle.ActiveRow.Cells["borrar"].Value = false;
			grdDetalle.ActiveRow.Cells["Cant.Pendiente"].Value = 0;
		}

		/// <summary>
		/// Procedimiento para el manejar el comportamiento y lógica de la tecla ENTER en  las distintas celdas del grid
		/// del detalle de la requisición(grdDetalle) y botón Escape y CTRL + ENTER.
		/// </summary>
		private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Si el evento se hizo con la tecla escape, lo que se realizará es quitar cualquier info que
			// el renglón/columna activa tuviera.
			if( e.KeyCode == Keys.Escape )
			{
				if( this.grdDetalle.ActiveRow != null )
				{
					this.grdDetalle.ActiveRow.CancelUpdate( );
				}
			}
				// Si se oprime la tecla control y la tecla enter, el foco del sistema se pondrá en el botón
				// de "Salvar" para que el usuario pueda grabar la información
			else if( e.Control )
			{
				if( e.KeyCode == Keys.Enter )
				{
					this.cmdSalvar.Focus( );
				}
			}
				// Si se oprime únicamente la tecla Enter, se validará si el renglón y columna donde se encuentra
				// posicionado no está vacío o baja a la siguiente celda.
			else if( e.KeyCode == Keys.Enter )
			{
				// En el caso de que sea el código de producto, el sistema consultará el código de producto
				// para verificar si existe (obteniendo la descripción en caso de existir), en caso contrario mostrará
				// un mensaje indicando que se ingrese un producto existente.
				switch( this.grdDetalle.ActiveCell.Column.Key )
				{
					case "CodigoProducto":
					{
						if( this.grdDetalle.ActiveCell.Text == "" )
						{
							MessageBox.Show( "Debe Ingresar Un Producto" );
							break;
						}
						PgSqlCommand prbConsulta = new PgSqlCommand( " select descripcion  from producto where codigoproducto = :codigoproducto", pscConnection );
						prbConsulta.Parameters.Add( "codigoproducto", PgSqlType.VarChar ).Value = this.grdDetalle.ActiveCell.Text;
						this.sDescripcionProducto = null;
						try
						{
							// ExecuteScalar returns null when no product has that code. That null
							// is what the check below treats as "not found".
							this.sDescripcionProducto = (string)prbConsulta.ExecuteScalar();
						}
						catch (PgSqlException ex)
						{
							AlertasSistema.Error(ex.Message);
						}
						if( this.sDescripcionProducto == null )
						{
							MessageBox.Show( "Ingrese un Producto Existente" );
							break;
						}

						// The event is marked handled before moving on, so the grid does not also
						// act on Enter. The first tab reaches Descripcion, which gets the
						// looked-up text, and the second tab reaches Cantidad.
						e.Handled = true;
						// foco a proxima celda
						this.grdDetalle.PerformAction( UltraGridAction.NextCellByTab, false, false );
						this.grdDetalle.ActiveCell.Value = this.sDescripcionProducto;
						// foco a proxima celda
						this.grdDetalle.PerformAction( UltraGridAction.NextCellByTab, false, false );
						break;
					}
						// En la cantidad se verifica que el usuario haya ingresado la cantidad de productos requeridos.
						// En caso de que esté vacía, no pasará a la siguiente fila. Si es la última fila, el enter
						// agregará una nueva fila donde se seguirán llenando los siguientes productos requeridos.
					case "Cantidad":
					{
						if( this.grdDetalle.ActiveCell.Text == "" )
						{
							MessageBox.Show( "Debe Ingresar Una Cantidad" );
							break;
						}
						e.Handled = true;
						int i = this.grdDetalle.Rows.Count;
						int j = this.grdDetalle.ActiveCell.Row.Index;
						// Enter on the quantity of the last row appends a new row for the next
						// product. On any other row it only moves to the next cell.
						if( i - 1 == j )
						{
							Infragistics.Win.UltraWinGrid.UltraGridRow ugr1 = this.grdDetalle.DisplayLayout.Bands[0].AddNew( );
							this.grdDetalle.ActiveCell = ugr1.Cells["CodigoProducto"];
							this.grdDetalle.PerformAction( UltraGridAction.EnterEditMode );
						}
						else
						{
							this.grdDetalle.PerformAction( UltraGridAction.NextCellByTab, false, false );
						}
						break;
					}
						// En la columna de borrar o de cantidad pendiente, el enter pasa a la próxima celda.
					case "Cant.Pendiente":
						this.grdDetalle.PerformAction( UltraGridAction.NextCellByTab, false, false );
						break;
					case "Borrar":
						this.grdDetalle.PerformAction( UltraGridAction.NextCellByTab, false, false );
						break;
				}
			}
		}

		/// <summary>
		/// Procedimiento que cierra la pantalla donde se mantiene la requisición.
		/// </summary>
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close( );
		}

		/// <summary>
		/// Procedimiento que limpia y prepara la pantalla para ingresar una nueva requisición.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			textBox1.Text = "";
			this.grdDetalle.DataSource = GetTable( );
			this.grdDetalle.Enabled = false;
			this.cmdSalvar.Enabled = false;
			this.cmdGuardarEstado.Enabled = false;
			this.chkTransferir.Checked = false;
			this.transferir.Text = "";
			this.cmbEstado.Value = null;
			this.cmbEstado.Text = null;
			this.cmbEstado.Enabled = false;
			this.transferir.Enabled = false;
			this.txtClave.Text = "";
			this.txtClave.Enabled = true;
			this.Enabled = true;
			this.txtClave.Focus( );
		}

		/// <summary>
		/// Procedimiento donde se guardan los datos de requisición que se encuentran en el grid del detalle de la
		/// requisición (grdDetalle). El mantenimiento se realiza eliminando completamente la requisición del detalle (si
		/// existiera )y posteriormente, guardando lo que se tiene en el detalle después de las modificaciones
		/// (las cantidades de productos requeridos) de la requisición en cuestión.
		/// </summary>
		private void cmdSalvar_Click(object sender, System.EventArgs e)
		{
			// Saving replaces the lines. Every detail row of the requisition is deleted first, and
			// then each grid row is inserted again. A row marked Borrar is removed simply by not
			// being reinserted. For example, with three lines and one of them marked, two rows
			// remain afterwards.
			PgSqlTransaction trans = pscConnection.BeginTransaction();
			try
			{
			BorrarDetalleRequisicion( );

			string sComandoSQL = "select * from funciones.ingreso_requisicion_sp(:codigoproducto, :descripcion, :cantidad, :numerorequisicion);";

			PgSqlCommand dbCommandoConsulta = new PgSqlCommand("select numerorequisicion from requisiciones where numpedido = :ped",pscConnection);
			dbCommandoConsulta.Parameters.Add("ped",PgSqlType.VarChar).Value = this.txtClave.Text;
			// The requisition number sent to the insert function comes from txtClave, which holds
			// the resolved number.
			int sNumerorequisicion = Convert.ToInt32(this.txtClave.Text.Trim());

			// Se recorre el grid y se ingresan las mercancías solicitadas en la requisición siempre y cuando
			// el renglón actual del grid no tenga el CheckBox de borrar en modo activo y el código de producto no
			// está vacío
			foreach( Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdDetalle.Rows )
			{
				// Rows whose Borrar is null or DBNull are skipped, the same as rows that are
				// checked.
				if( dr.Cells["borrar"].Value != null )
				{
					if( dr.Cells["borrar"].Value != DBNull.Value && ( ! Convert.ToBoolean( dr.Cells["borrar"].Value ) ) )
					{
						PgSqlCommand dbCommandoGuardado = new PgSqlCommand( sComandoSQL, pscConnection );
						if( dr.Cells["CodigoProducto"].Value != DBNull.Value )
						{
							PgSqlCommand prbConsulta = new PgSqlCommand(" select descripcion  from producto where codigoproducto = :codigoproducto",pscConnection);
							prbConsulta.Parameters.Add("codigoproducto",PgSqlType.VarChar).Value = dr.Cells["CodigoProducto"].Value;
							// The description is read again from producto, so any text edited in
							// the grid's Descripcion cell is not what gets stored.
							sDescripcionProducto=(string)prbConsulta.ExecuteScalar();
							// agregar los parametros
							dbCommandoGuardado.Parameters.Add("codigoproducto",PgSqlType.Char).Value = Convert.ToString(dr.Cells["CodigoProducto"].Value);
							dbCommandoGuardado.Parameters.Add("descripcion",PgSqlType.VarChar).Value = sDescripcionProducto;
							dbCommandoGuardado.Parameters.Add("cantidad",PgSqlType.Int).Value = Convert.ToInt32(dr.Cells["Cantidad"].Value);
							// The number is sent as text to match the Char parameter of the insert
							// function.
							dbCommandoGuardado.Parameters.Add("numerorequisicion",PgSqlType.Char).Value = sNumerorequisicion.ToString();
							
							
							// Verificación de la transacción de guardado
							try
							{
								dbCommandoGuardado.ExecuteScalar( );
							}
							catch (Exception)
							{
								throw;
							}
						}
					}
				}
			}
				trans.Commit();
			}
			catch (Exception ex)
			{
				trans.Rollback();
				AlertasSistema.Error( "Error: " + ex.Message );
				return;
			}
			// Se limpia el grid del detalle y la caja de texto de la clave de la requisición, se ubica el cursor
			// en ella y se deshabilitan los controles y el grid del detalle de la requisición (grdDetalle).
			this.grdDetalle.DataSource =GetTable( );
			this.cmdSalvar.Enabled = false;
			this.grdDetalle.Enabled = false;
			this.txtClave.Text = "";
			this.txtClave.Focus( );
		}

			/// <summary>
			/// Función que quita el detalle de la requisición que se encuentran en la tabla "requisicionesdetalle" de la requisición en
			/// cuestión. Se usa antes de actualizar la requisición, de manera que no se dupliquen los renglones de la requisición y se pueda
			/// guardar correctamente.
			/// </summary>			
		private void BorrarDetalleRequisicion( )
		{
			// This deletes every detail line of the requisition. It is used only as the first step
			// of cmdSalvar_Click, before the grid rows are reinserted.
			string scComandoSQL = "delete from requisicionesdetalle where numerorequisicion = :codreq;";
			int siClave = Convert.ToInt32( this.txtClave.Text );
			PgSqlCommand dbComandoBorrarDetalle = new PgSqlCommand( scComandoSQL, this.pscConnection );
			dbComandoBorrarDetalle.Parameters.Add( "codreq", PgSqlType.Int ).Value = siClave;
			dbComandoBorrarDetalle.ExecuteNonQuery( );
		}

		/// <summary>
		///          Función que verifica las filas en el grid del detalle de la requisición (grdDetalle) donde se
		///          tiene el CheckBox de borrar en modo "Checked", y si hay, se encarga de buscar y borrar en la DB
		///          todas las filas, desde el detalle de la requisición que tienen esa modalidad.
		/// </summary>
		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			// Primero se generan las variables a usar durante el procedimiento. En este caso, únicamente se tiene
			// el número de la requisición con la que se está trabajando y el comando SQL necesario para ejecutar en
			// cada fila del detalle (del grdDetalle) que lo requiera en su renglón. El número de la requisición se
			// guarda como una variable para que el proceso le sea más rápido al sistema una vez iniciado.
			string sComandoSQL = "delete from requisicionesdetalle where numerorequisicion = :codreq and codigoproducto = :codprod";
			// Rows whose Borrar cell shows "True" are deleted one by one, using the number held in
			// textBox1.
			PgSqlCommand dbCommandoConsulta = new PgSqlCommand( "select numerorequisicion from requisiciones where numpedido = :ped", pscConnection );
			dbCommandoConsulta.Parameters.Add( "ped", PgSqlType.VarChar ).Value = this.txtClave.Text;
			int sNumerorequisicion = Convert.ToInt32( this.textBox1.Value );

			// Después de lo anterior, se recorre el grid, y se verifica que en cada fila se tenga el CheckBox activo,
			// de manera que el sistema ejecutará el comando SQL, el mismo con el número de la requisición y el código
			// del producto (esto con respecto a la fila actual dentro de la tabla grdDetalle)
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdDetalle.Rows)
			{
				if( dr.Cells["Borrar"].Text == "True" )
				{
					PgSqlCommand dbCommandoBorrarReg = new PgSqlCommand( sComandoSQL, pscConnection );
					dbCommandoBorrarReg.Parameters.Add( "codreq", PgSqlType.Int ).Value = sNumerorequisicion;
					dbCommandoBorrarReg.Parameters.Add( "codprod", PgSqlType.VarChar ).Value = dr.Cells["CodigoProducto"].Value;

					// Se verificará que la transacción se acabe correctamente, de no ser así, el programa avisará con un
					// mensaje de error.
					try
					{
						dbCommandoBorrarReg.ExecuteNonQuery( );
					}
					catch (PgSqlException ex)
					{
						AlertasSistema.Error( ex.Message );
					}
				}
			}
		}

		/// <summary>
		/// Procedimiento para transferir los pendientes de cierta requisición a otra requisición, especificada en el número de la 
		/// misma en la caja de texto del de transferir (valor de la variable transferir). Este procedimiento se realiza siempre y 
		/// cuando la requisición a transferir a otra tenga sí tenga pendientes por recibir, se actualice igualmente el estado de la 
		/// misma a "Transferida" (para evitar volver a repetir las transferencias) y la requisición tenga un valor válido en la caja de 
		/// texto de transferencia.
		/// </summary>		
		private void cmdTransferir_Click(object sender, System.EventArgs e)
		{
			// Verificar que se quiera realizar la transferencia. Si no se quiere, la función no se realizará, permitiendo hacer
			// otras acciones sobre la misma requisición a transferir.
			if( MessageBox.Show("Esta seguro de realizar la transferencia de los pendientes\nde la Req. No. "+this.textBox1.Text.Trim()+
				"a la Req. No."+this.transferir.Text.Trim()+"?",
				"GALNELIN",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Information) == DialogResult.Yes)
			{
				// Every step below runs in a single transaction. Any exception rolls all of them
				// back, so the source is never zeroed without the target being filled. The screen
				// is reset afterwards whether or not the commit succeeded.
				PgSqlTransaction trans = pscConnection.BeginTransaction();
				try
				{
					// Consultar los pendientes de la requisición actual.
					PgSqlCommand cmdConsulta = new PgSqlCommand("select * from public.requisicionesdetalle where numerorequisicion = :numerorequisicion and pendiente > 0", pscConnection);
					cmdConsulta.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.textBox1.Value);			
					PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmdConsulta);
					System.Data.DataTable dTable = new System.Data.DataTable("dt2");
					adapter.Fill(dTable);

					// Actualizar los pendientes de la requisición actual a 0.
					PgSqlCommand cmdActualizar = new PgSqlCommand("update public.requisicionesdetalle set pendiente = 0 where numerorequisicion = :numerorequisicion and pendiente > 0", pscConnection);
					cmdActualizar.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.textBox1.Value);			
					cmdActualizar.ExecuteNonQuery();

					// Actualizar el estado de la requisición actual (que las cantidades pendientes han sido transferidas).
					PgSqlCommand cmdEstado = new PgSqlCommand("update public.requisiciones set estado = 3 where numerorequisicion = :numerorequisicion", pscConnection);
					cmdEstado.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.textBox1.Value);
					cmdEstado.ExecuteNonQuery();

					// Recorrer la requisición actual con los pendientes y transferirlos a la nueva requisición que los recibirá.
					foreach( System.Data.DataRow dr in dTable.Rows )
					{
						// Almacenar en variables los datos del producto.
						string codigoproducto = dr["codigoproducto"].ToString().Trim();
						string descripcion = dr["descripcion"].ToString();
						int cantidad = Convert.ToInt32(dr["cantidad"]);
						int pendiente = Convert.ToInt32(dr["pendiente"]);
					
						// Almacenar en variables los datos del producto de la requisición a transferir, para poder saber el 
						// total de la requisición nueva (cantidad y lo que tiene pendiente).
						PgSqlCommand cmdConsultaTransf = new PgSqlCommand("select cantidad,pendiente from public.requisicionesdetalle where numerorequisicion = :numerorequisicion and codigoproducto = :codigoproducto",pscConnection);
						cmdConsultaTransf.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.transferir.Value);
						cmdConsultaTransf.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigoproducto.Trim();
						int cantTrans = 0;
						int pendTrans = 0;
						PgSqlDataReader prdConsultaTransf =  cmdConsultaTransf.ExecuteReader();
						// When the target has no line for this product, both values stay 0 and
						// only the source amounts are used. For example, a source line of 10 with
						// 4 pending and a target line of 5 with 2 pending produce a row with
						// cantidad 15 and pendiente 6.
						if(prdConsultaTransf.Read())
						{
							cantTrans = prdConsultaTransf.GetInt32(0);
							pendTrans = prdConsultaTransf.GetInt32(1);
						}
						// The reader is closed before the insert below runs on the same
						// connection.
						prdConsultaTransf.Close();

						// Insertar el producto en la nueva requisición con las cantidades de la requisición pendiente de cumplir
						// sumadas a las que ya tuviera la requisición que los recibe.
						PgSqlCommand cmdInsercion = new PgSqlCommand("insert into public.requisicionesdetalle(numerorequisicion,codigoproducto,descripcion,cantidad,pendiente,pendiente_trans)values(:numerorequisicion,:codigoproducto,:descripcion,:cantidad,:pendiente,0)",pscConnection);
						cmdInsercion.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.transferir.Value);
						cmdInsercion.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = codigoproducto;
						cmdInsercion.Parameters.Add("descripcion", PgSqlType.VarChar).Value = descripcion;
						cmdInsercion.Parameters.Add("cantidad", PgSqlType.Int).Value = cantidad + cantTrans;
						cmdInsercion.Parameters.Add("pendiente", PgSqlType.Int).Value = pendiente + pendTrans;
						cmdInsercion.ExecuteNonQuery();

						// Actualizar el estado de la requisición a transferir (comentar lo mismo sobre las cantidades pendientes de cumplir 
						// de la requisición actual).
						PgSqlCommand cmdEstTrans = new PgSqlCommand("update public.requisiciones set estado = 2 where numerorequisicion = :numerorequisicion", pscConnection);
						cmdEstTrans.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = Convert.ToInt32(this.transferir.Value);
						cmdEstTrans.ExecuteNonQuery();
					}
					trans.Commit();
					MessageBox.Show("Transferencia Realizada satisfactoriamente!!!");
				}
				catch(Exception ex)
				{
					trans.Rollback();
					MessageBox.Show(ex.Message+ex.StackTrace+ex.Source);
				}
				this.cmdNuevo_Click(sender,e);
			}
		}

		/// <summary>
		/// Procedimiento donde se manejan prácticamente todos los estados y acciones de la requisición en transferencia de
		/// cantidades pendientes de cumplir en una requisición a otra. El estado de la transferencia puede ser True
		/// (selección del checkbox de requerir una transferencia de requisición) o False (no querer una transferencia). 
		/// Dependiendo de la selección del estado, se habilitarán o se deshabilitarán ciertos controles de la pantalla.
		/// </summary>		
		private void chkTransferir_CheckedChanged(object sender, System.EventArgs e)
		{
			// Si es True, se habilitará la caja de texto de donde se ingresará la requisición a transferir. En ambos casos se
			// limpia dicha caja y el botón de transferencia se deshabilita.
			if(this.chkTransferir.Checked)
			{
				this.transferir.Enabled = true;
				this.transferir.Text = "";
				this.cmdTransferir.Enabled = false;
			}
			else
			{
				this.transferir.Enabled = false;
				this.transferir.Text = "";
				this.cmdTransferir.Enabled = false;
			}
		}

		/// <summary>
		/// Procedimiento donde se manejan las actualizaciones de la transferencia ed cantidades pendientes de un requisición a otra, 
		/// según se varíe el texto en la caja de texto donde se ingresa el número de la requisición a ingresar, esto para casos especiales 
		/// sobre el control del botón de "Transferir" de la pantalla. Si la caja no está vacía y el número ingresado es un valor válido, se 
		/// habilitará el botón de "Transferir", en caso contrario, se deshabilitará.
		/// </summary>
		private void transferir_ValueChanged(object sender, System.EventArgs e)
		{
			// Si la caja no está vacía, se intentará verificar el valor ingresado. Si el mismo no es un valor válido, no se 
			// lanza ninguna excepción y sólo se desactiva el botón de "Transferir". En caso contrario, se habilitará dicho 
			// botón.
			if( this.transferir.Text != "")
			{
				try
				{
					// This only checks that the value parses as an integer. Whether that
					// requisition exists is not checked here.
					Convert.ToInt32( this.transferir.Value );
					this.cmdTransferir.Enabled = true;
				}
				catch (Exception)
				{
					this.cmdTransferir.Enabled = false;
				}
			}
			else
			{
				this.cmdTransferir.Enabled = false;
			}
		}

		/// <summary>
		/// Procedimiento para manejar los eventos en la caja de texto en donde se ingresará la requisición a donde se requieren
		/// transferir las existencias de otra requisición.
		/// </summary>
		private void transferir_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Si la tecla oprimida fue la tecla de Escape, se limpia la caja de texto de ingreso, se desactiva el checkbox
			// que indica que se requiere o no una transferencia de existencias de una requisición a otra, se desactiva
			// el botón de "Transferir" y se pone el foco del sistema en el botón de "Salvar".
			if( e.KeyCode == Keys.Escape )
			{
				this.transferir.Text = "";
				this.chkTransferir.Checked = false;
				this.cmdTransferir.Enabled = false;
				this.cmdSalvar.Focus();
			}

			// Si la tecla pulsada fue el ENTER, el foco del sistema pasará hacia donde se encuentra el botón de "Transferir" para 
			// que el usuario proceda a hacer la transferencia de existencias pendientes desde una requisición a otra.
			if( e.KeyCode == Keys.Enter )
			{
				this.cmdTransferir.Focus();
			}
		}

		/// <summary>
		/// Procedimiento donde se manejan las modificaciones de estado de la requisición. Si el nuevo estado es entregado y
		/// la requisición tiene pendientes, primero se deben ingresar los datos del detalle; en caso contrario, no cambiará
		/// el estado.
		/// </summary>
		private void cmdGuardarEstado_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("Esta seguro de modificar el estado de la requisicion No."+this.txtClave.Value.ToString(),"GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Information);
 
			if (result == DialogResult.Yes)
			{
				// A state that is not a number (none chosen, or text typed) is reported and not saved.
				int iEstado;
				if( !int.TryParse( Convert.ToString( this.cmbEstado.Value ), out iEstado ) )
				{
					AlertasSistema.Error( "Seleccione un estado válido" );
					return;
				}
				// State 3 ("Entregado") may only be saved after the pending detail has been filled
				// in.
				if(iEstado == 3)
				{
					
					// The check runs twice. If lines are pending, the detail form opens as a modal
					// dialog, and the status change is abandoned if anything is still pending once
					// it closes.
					if(this.HayDetallePendientesTransferir(Convert.ToInt32(this.txtClave.Value)))
					{
						frmMantenimientoRequisicionesDetalle frmRequiDetalle = new frmMantenimientoRequisicionesDetalle(this.pscConnection,Convert.ToInt32(this.txtClave.Value));
						frmRequiDetalle.ShowDialog(this);
						if(this.HayDetallePendientesTransferir(Convert.ToInt32(this.txtClave.Value)))
						{
							AlertasSistema.Warning("No se puede mostrar continuar debe primero ingresar la información de las estadisticas.");
							return;
						}
					}

				}
				PgSqlCommand dbCommandoGuardarEstado = new PgSqlCommand("update public.requisiciones set estado = :estado where numerorequisicion = :num",pscConnection);

				dbCommandoGuardarEstado.Parameters.Add("estado",PgSqlType.Int).Value = iEstado;
				dbCommandoGuardarEstado.Parameters.Add("num",PgSqlType.Int).Value = Convert.ToInt32(this.txtClave.Value);
				try
				{
					dbCommandoGuardarEstado.ExecuteScalar();
					MessageBox.Show("Cambio de Estado Satisfactorio!!");
				}catch (Exception ex)
				{
					MessageBox.Show(ex.Message+ex.Source+ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// The stored function's scalar result is read as a bool: true means the requisition still
		/// has lines pending.
		/// </summary>
		private bool HayDetallePendientesTransferir(object iNumeroRequisicion) 
		{
			PgSqlCommand dbCommandoPendientes = new PgSqlCommand("select * from public.sp_requisicionesdetalle_haypendientes(:numerorequisicion)",pscConnection); 
		
			dbCommandoPendientes.Parameters.Add("numerorequisicion",PgSqlType.Int).Value = iNumeroRequisicion;
		
			return Convert.ToBoolean(dbCommandoPendientes.ExecuteScalar());
			} 

		private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			string sCodigo = this.grdDetalle.ActiveRow.Cells["CodigoProducto"].Text.Trim();
			// The branch table is rebuilt on every row activation, so LoadData always fills an
			// empty table.
			funcion1();
			this.LoadData(sCodigo);
			// Summaries are cleared before being added again, because this handler runs on every
			// row change and the keys would otherwise collide.
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Clear();
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("cantidad",SummaryType.Sum,this.ultraGrid1.DisplayLayout.Bands[0].Columns["cantidad"],SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("promedio",SummaryType.Sum,this.ultraGrid1.DisplayLayout.Bands[0].Columns["promedio"],SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("pendiente",SummaryType.Sum,this.ultraGrid1.DisplayLayout.Bands[0].Columns["pendiente"],SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("minimo",SummaryType.Sum,this.ultraGrid1.DisplayLayout.Bands[0].Columns["minimo"],SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries.Add("maximo",SummaryType.Sum,this.ultraGrid1.DisplayLayout.Bands[0].Columns["maximo"],SummaryPosition.UseSummaryPositionColumn).Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries[ "cantidad" ].DisplayFormat = "";
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries[ "promedio" ].DisplayFormat = "";
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries[ "pendiente" ].DisplayFormat = "";
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries[ "maximo" ].DisplayFormat = "";
			this.ultraGrid1.DisplayLayout.Bands[0].Summaries[ "minimo" ].DisplayFormat = "";
		}

		public void funcion1()
		{
			// All branch columns are strings, because LoadData reads every field with GetString.
			this.ultraGrid1.DataSource = new System.Data.DataSet( "transferencia" );

			System.Data.DataTable tableReq = ((System.Data.DataSet)(this.ultraGrid1.DataSource)).Tables.Add( "transferencia" );
                
			tableReq.Columns.Add( "sucursal", typeof( System.String ) );
			tableReq.Columns.Add( "cantidad" ,typeof( System.String ) );
			tableReq.Columns.Add( "promedio" ,typeof( System.String ) );
			tableReq.Columns.Add( "Pendiente" ,typeof( System.String ) );
			tableReq.Columns.Add( "minimo" ,typeof( System.String ) );
			tableReq.Columns.Add( "maximo" ,typeof( System.String ) );
		}

		public void LoadData(string pCodigoProducto)
				
			{
				// With an empty product code, for example on the blank new row, the branch grid is
				// left empty.
				if(pCodigoProducto !="")
				{
						ultraGrid1.DisplayLayout.Bands[0].Columns["sucursal"].Header.Caption = "Suc";
						ultraGrid1.DisplayLayout.Bands[0].Columns["cantidad"].Header.Caption = "Cant";
						ultraGrid1.DisplayLayout.Bands[0].Columns["promedio"].Header.Caption = "Prom";
						ultraGrid1.DisplayLayout.Bands[0].Columns["Pendiente"].Header.Caption = "Pen";
						ultraGrid1.DisplayLayout.Bands[0].Columns["minimo"].Header.Caption = "Min";
						ultraGrid1.DisplayLayout.Bands[0].Columns["maximo"].Header.Caption = "Max";
						// The per-branch figures depend on the product, the current requisition
						// and the number of months typed in textBox2, which starts at 3.
						PgSqlCommand Consulta = new PgSqlCommand("SELECT * FROM public.transferencia_requisicion(:codigoproducto,:numerorequisicion, :meses);",this.pscConnection);
						Consulta.Parameters.Add("codigoproducto", PgSqlType.Char).Value= pCodigoProducto;
						Consulta.Parameters.Add("numerorequisicion", PgSqlType.Int).Value= Convert.ToInt32(this.txtClave.Value);
						// A non-numeric month count is reported and the branch grid is left
						// empty.
						int iMeses;
						if( !int.TryParse( this.textBox2.Text, out iMeses ) )
						{
							AlertasSistema.Error( "Ingrese una cantidad de meses válida" );
							return;
						}
						Consulta.Parameters.Add("meses", PgSqlType.Int).Value= iMeses;
                        
                        
						try{
							System.Data.DataTable tableprt = ((System.Data.DataSet)(this.ultraGrid1.DataSource)).Tables[0];
							// Old rows are cleared before reading, so switching rows does not mix
							// figures from two products.
							tableprt.Clear();
							PgSqlDataReader reader = Consulta.ExecuteReader();

							while(reader.Read())
							{
								System.Data.DataRow dr = tableprt.NewRow();
								dr[ "sucursal" ] = reader.GetString(0);
								dr[ "cantidad" ] = reader.GetString(1);
								dr[ "promedio" ] = reader.GetString(2);
								dr[ "pendiente" ] = reader.GetString(3);
								dr[ "minimo" ] = reader.GetString(4);
								dr[ "maximo" ] =reader.GetString(5);
								tableprt.Rows.Add( dr );
							}
							reader.Close();
						}
						catch
						(PgSqlException ex)
						{
							AlertasSistema.Error( ex.Message );
						}
				}

			}

		private void cmdImprimirRequisicion_Click(object sender, System.EventArgs e)
		{
			Galnelin.Reportes.frmrptrequisicion rReq = new frmrptrequisicion(pscConnection, sSucursal);
			// The report form opens with the current requisition number already filled in and
			// focus on its accept button.
			rReq.txtNumReq.Value = Convert.ToInt32( this.txtClave.Value );	
			rReq.cmdAceptar.Focus( );
			rReq.ShowDialog( this );	
		}

		private void textBox1_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void ultraLabel2_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
