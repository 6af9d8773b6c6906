/*
 * Lets the user pick one of a requisition's transfers and hands the choice back through public
 * fields. The requisition constructor fills the dropdown with each transfer's number, origin,
 * destination and date. Aceptar copies the selected text into tran and sets flag, while Cancelar
 * just closes, leaving flag false and tran empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

namespace Galnelin.Bodega
{
	public class modificartransferencia_p1 : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		/// <summary>
		/// Results the caller reads after the form closes; flag turns true only when Aceptar
		/// accepts a selection.
		/// </summary>
		public string tran;
		public bool flag;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraTextEditor1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public modificartransferencia_p1(PgSqlConnection pConnection, int NumeroRequisicion)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.flag = false;
			this.tran = "";
            // Origin and destination short names are looked up in localidades by sucursal; the
            // aliases match the band columns defined in InitializeComponent.
            PgSqlCommand cmdIntegralizarClientes = new PgSqlCommand("select numerotransferencia as \"Numero Transferencia\", " +
                "(select nombrecorto from localidades where sucursal = tp.origen) as \"Origen\", " +
                "(select nombrecorto from localidades where sucursal = tp.destino) as \"Destino\", fecha as \"Fecha\" " +
                "from public.transferencias_p tp where tp.numerorequisicion = :numerorequisicion;", pConnection);
            cmdIntegralizarClientes.Parameters.Add("numerorequisicion", PgSqlType.Int).Value = NumeroRequisicion;
            PgSqlDataAdapter da = new PgSqlDataAdapter(cmdIntegralizarClientes);

            DataTable dt = new DataTable("dt1");
            // Runs on the caller's connection, which the form never closes or disposes.
            da.Fill(dt);
			this.ultraTextEditor1.DataSource=dt;


		}

        /// <summary>
        /// Leaves the dropdown unbound, with no rows to choose from.
        /// </summary>
        public modificartransferencia_p1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.flag = false;
			this.tran = "";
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(modificartransferencia_p1));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Numero Transferencia", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origen", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Destino", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fecha", 3);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(16, 10);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(184, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Numero de Transferencia :";
			// 
			// ultraTextEditor
			// 
			this.ultraTextEditor.Location = new System.Drawing.Point(368, 8);
			this.ultraTextEditor.Name = "ultraTextEditor";
			this.ultraTextEditor.Size = new System.Drawing.Size(8, 21);
			this.ultraTextEditor.TabIndex = 5;
			this.ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
			// 
			// ultraButton1
			// 
			appearance1.Image = resources.GetObject("appearance1.Image");
			this.ultraButton1.Appearance = appearance1;
			this.ultraButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraButton1.Location = new System.Drawing.Point(56, 40);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(128, 32);
			this.ultraButton1.TabIndex = 2;
			this.ultraButton1.Text = "Aceptar";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// ultraButton2
			// 
			appearance2.Image = resources.GetObject("appearance2.Image");
			this.ultraButton2.Appearance = appearance2;
			this.ultraButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraButton2.Location = new System.Drawing.Point(200, 40);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(128, 32);
			this.ultraButton2.TabIndex = 3;
			this.ultraButton2.Text = "Cancelar";
			this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			ultraGridColumn1.Width = 150;

			ultraGridColumn4.Width = 150 ;
			ultraGridBand1.Columns.Add(ultraGridColumn1);
			ultraGridBand1.Columns.Add(ultraGridColumn2);
			ultraGridBand1.Columns.Add(ultraGridColumn3);
			ultraGridBand1.Columns.Add(ultraGridColumn4);
			this.ultraTextEditor1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraTextEditor1.DisplayMember = "";
			this.ultraTextEditor1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ultraTextEditor1.Location = new System.Drawing.Point(192, 8);
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(184, 21);
			this.ultraTextEditor1.TabIndex = 1;
			this.ultraTextEditor1.ValueMember = "";
			this.ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTextEditor1_KeyDown);
			this.ultraTextEditor1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);


			// 
			// modificartransferencia_p1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(384, 78);
			this.Controls.Add(this.ultraTextEditor1);
			this.Controls.Add(this.ultraButton2);
			this.Controls.Add(this.ultraButton1);
			this.Controls.Add(this.ultraTextEditor);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "modificartransferencia_p1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ingrese el Numero Transferencia";
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			// Rejects both a DBNull value and blank text before accepting.
			if (this.ultraTextEditor1.Value == System.DBNull.Value || this.ultraTextEditor1.Text == "" )
			{
				MessageBox.Show("Debe ingresar un numero de transferencia!");
				return;
			}
			// tran receives the combo's displayed text, not its Value.
			this.tran = this.ultraTextEditor1.Text;
			flag = true;
			this.Close();
		}

		private void ultraButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Return moves focus to Aceptar without accepting; ultraTextEditor shares this handler.
		/// </summary>
		private void ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.ultraButton1.Focus();
			}
		}

		private void ultraCombo1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{

		}
	}
}
