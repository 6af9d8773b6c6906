/*
 * Shows the rows of the clavecosto table (letra, numero) in an editable grid and writes the user's
 * edits back to PostgreSQL. Each constructor points the adapter's select command at a connection,
 * fills the bound dataset and moves the grid to its last row. Grid edits change only the dataset
 * in memory until Guardar runs the adapter's insert, update and delete commands. On dispose, the
 * connection goes back to the pool only if this form took it from the pool.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;

// Custom NameSpace
using Galnelin.Core;
// End Custom NameSpace

namespace Galnelin.Bodega
{
	public class frmClaveCosto : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.IContainer components;
		private Devart.Data.PostgreSql.PgSqlDataAdapter psdaAdapter;
		private Devart.Data.PostgreSql.PgSqlCommand pgSqlSelectCommand1;
		private dsClaveCosto dsClaveCosto1;
		private Devart.Data.PostgreSql.PgSqlCommand pgSqlInsertCommand1;
		private Devart.Data.PostgreSql.PgSqlCommand pgSqlUpdateCommand1;
		private Devart.Data.PostgreSql.PgSqlCommand pgSqlDeleteCommand1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdClave;

		// Custom Properties
		private ConnectionPool cpPool;
		/// <summary>
		/// True only when the string constructor took the connection from cpPool. Dispose reads it
		/// to decide whether this form must give that connection back.
		/// </summary>
		private bool usandoPool;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		// End Custom Properties

		public frmClaveCosto(string sConnectionString)
		{
			InitializeComponent();

			// Open Connection
			cpPool = ConnectionPool.InstanceOf(sConnectionString);
			pscConnection = cpPool.Open();
			usandoPool = true;

			psdaAdapter.SelectCommand.Connection = pscConnection;
			psdaAdapter.Fill(dsClaveCosto1);
			grdClave.PerformAction(UltraGridAction.LastRowInGrid);
			// End Open Connection
		}

		/// <summary>
		/// The caller keeps ownership of this connection, and the form never closes it.
		/// </summary>
		public frmClaveCosto(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			InitializeComponent();

			// Open Connection
			pscConnection = pConnection;
			usandoPool = false;

			psdaAdapter.SelectCommand.Connection = pscConnection;
			psdaAdapter.Fill(dsClaveCosto1);
			grdClave.PerformAction(UltraGridAction.LastRowInGrid);
			// End Open Connection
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
				// A connection passed in by the caller is left open, because usandoPool is false
				// for it.
				if(usandoPool && pscConnection != null)
				{
					cpPool.Close(pscConnection);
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clavecosto", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("letra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClaveCosto));
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.dsClaveCosto1 = new Galnelin.Bodega.dsClaveCosto();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grdClave = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.psdaAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter();
			this.pgSqlDeleteCommand1 = new Devart.Data.PostgreSql.PgSqlCommand();
			this.pgSqlInsertCommand1 = new Devart.Data.PostgreSql.PgSqlCommand();
			this.pgSqlSelectCommand1 = new Devart.Data.PostgreSql.PgSqlCommand();
			this.pgSqlUpdateCommand1 = new Devart.Data.PostgreSql.PgSqlCommand();
			((System.ComponentModel.ISupportInitialize)(this.dsClaveCosto1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdClave)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dsClaveCosto1
			// 
			this.dsClaveCosto1.DataSetName = "dsClaveCosto";
			this.dsClaveCosto1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsClaveCosto1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.grdClave);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(212, 414);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento de Clave de Costo";
			// 
			// grdClave
			// 
			this.grdClave.DataMember = "clavecosto";
			this.grdClave.DataSource = this.dsClaveCosto1;
			this.grdClave.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.grdClave.DisplayLayout.AddNewBox.Hidden = false;
			this.grdClave.DisplayLayout.AddNewBox.Prompt = "Agregar";
			this.grdClave.DisplayLayout.AddNewBox.Style = Infragistics.Win.UltraWinGrid.AddNewBoxStyle.Full;
			ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Standard;
			ultraGridColumn1.Header.Caption = "Letra";
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Header.Caption = "Numero";
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand1.Columns.Add(ultraGridColumn1);
			ultraGridBand1.Columns.Add(ultraGridColumn2);
			ultraGridBand1.UseRowLayout = true;
			this.grdClave.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdClave.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdClave.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.grdClave.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.grdClave.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdClave.DisplayLayout.Override.NullText = "";
			this.grdClave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdClave.Location = new System.Drawing.Point(3, 17);
			this.grdClave.Name = "grdClave";
			this.grdClave.Size = new System.Drawing.Size(206, 346);
			this.grdClave.TabIndex = 10;
			this.grdClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdClave_KeyDown);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdGuardar);
			this.panel1.Controls.Add(this.cmdCerrar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 363);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(206, 48);
			this.panel1.TabIndex = 9;
			// 
			// cmdGuardar
			// 
			appearance1.Image = 1;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance1;
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(8, 4);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(92, 40);
			this.cmdGuardar.TabIndex = 7;
			this.cmdGuardar.Text = "Guardar (F9)";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			// 
			// cmdCerrar
			// 
			appearance18.Image = 0;
			appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance18.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance18;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(104, 4);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
			this.cmdCerrar.TabIndex = 8;
			this.cmdCerrar.Text = "Cerrar (F12)";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// psdaAdapter
			// 
			this.psdaAdapter.DeleteCommand = this.pgSqlDeleteCommand1;
			this.psdaAdapter.InsertCommand = this.pgSqlInsertCommand1;
			this.psdaAdapter.SelectCommand = this.pgSqlSelectCommand1;
			this.psdaAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "clavecosto", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("letra", "letra"),
                        new System.Data.Common.DataColumnMapping("numero", "numero")})});
			this.psdaAdapter.UpdateCommand = this.pgSqlUpdateCommand1;
			// 
			// pgSqlDeleteCommand1
			// 
			this.pgSqlDeleteCommand1.CommandText = "DELETE FROM public.clavecosto WHERE letra = :p1 AND numero = :p2";
			this.pgSqlDeleteCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p1", Devart.Data.PostgreSql.PgSqlType.BpChar, 0, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "letra", System.Data.DataRowVersion.Original, null));
			this.pgSqlDeleteCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p2", Devart.Data.PostgreSql.PgSqlType.Int, 0, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "numero", System.Data.DataRowVersion.Original, null));
			this.pgSqlDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// pgSqlInsertCommand1
			// 
			this.pgSqlInsertCommand1.CommandText = "INSERT INTO public.clavecosto(letra, numero) VALUES (:p1, :p2)";
			this.pgSqlInsertCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p1", Devart.Data.PostgreSql.PgSqlType.BpChar, 0, "letra"));
			this.pgSqlInsertCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p2", Devart.Data.PostgreSql.PgSqlType.Int, 0, "numero"));
			this.pgSqlInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// pgSqlSelectCommand1
			// 
			this.pgSqlSelectCommand1.CommandText = "select * from clavecosto order by numero";
			// 
			// pgSqlUpdateCommand1
			// 
			this.pgSqlUpdateCommand1.CommandText = "UPDATE public.clavecosto SET letra = :p1, numero = :p2 WHERE letra = :p3 AND nume" +
    "ro = :p4";
			this.pgSqlUpdateCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p1", Devart.Data.PostgreSql.PgSqlType.BpChar, 0, "letra"));
			this.pgSqlUpdateCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p2", Devart.Data.PostgreSql.PgSqlType.Int, 0, "numero"));
			this.pgSqlUpdateCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p3", Devart.Data.PostgreSql.PgSqlType.BpChar, 0, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "letra", System.Data.DataRowVersion.Original, null));
			this.pgSqlUpdateCommand1.Parameters.Add(new Devart.Data.PostgreSql.PgSqlParameter("p4", Devart.Data.PostgreSql.PgSqlType.Int, 0, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "numero", System.Data.DataRowVersion.Original, null));
			this.pgSqlUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			// 
			// frmClaveCosto
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(212, 414);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmClaveCosto";
			this.Text = "Clave Costo";
			((System.ComponentModel.ISupportInitialize)(this.dsClaveCosto1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdClave)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// Save Data
			try
			{
				// Sends each added, changed or deleted row through its matching command. Update
				// and delete find the row by its original letra and numero values.
				psdaAdapter.Update( dsClaveCosto1 );
				AlertasSistema.Exclamation("Los cambios se han realizado con exito.");
			}
			catch ( Devart.Data.PostgreSql.PgSqlException ex )
			{
				AlertasSistema.Error("Error en la operacion: " + ex.Message );
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			Close();	
		}

		private void grdClave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return moves to the next cell, and Shift+Return moves to the previous cell.
			if ( e.KeyCode == Keys.Return )
			{
				if ( e.Shift )
				{
					this.grdClave.PerformAction( UltraGridAction.PrevCell );
				}
				else
				{
					this.grdClave.PerformAction( UltraGridAction.NextCell );
				}
			}
		}
	}
}
