/*
 * Loads the first worksheet of an Excel workbook into a grid, then lets the user drag a column's
 * key onto a text box. Browse opens the chosen file through the Jet OLE DB provider and binds the
 * rows of Sheet1 to the grid. Pressing the mouse on the grid, or on ultraTextEditor2, starts a
 * copy drag that carries the active cell's column key as text. ultraTextEditor1 accepts that text
 * on drop. Several event handlers are wired up but have empty bodies.
 */
namespace Galnelin.Bodega
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data;
  using System.Data.OleDb;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
 
	public class frmExcelMapping : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.Misc.UltraButton cmdBuscar;
		private System.Windows.Forms.OpenFileDialog ofdDialog;
		private System.Data.OleDb.OleDbConnection odcConnection;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmExcelMapping()
		{
			InitializeComponent();

			// AllowDrop must be true for the DragEnter and DragDrop handlers to fire.
			this.ultraTextEditor1.AllowDrop = true;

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
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
			this.ofdDialog = new System.Windows.Forms.OpenFileDialog();
			this.odcConnection = new System.Data.OleDb.OleDbConnection();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Location = new System.Drawing.Point(12, 4);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(356, 424);
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.Text = "ultraGrid1";
			this.ultraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
			this.ultraGrid1.BeforeColPosChanged += new Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventHandler(this.ultraGrid1_BeforeColPosChanged);
			// 
			// cmdBuscar
			// 
			this.cmdBuscar.Location = new System.Drawing.Point(288, 436);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.TabIndex = 1;
			this.cmdBuscar.Text = "Browse";
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// odcConnection
			// 
			this.odcConnection.InfoMessage += new System.Data.OleDb.OleDbInfoMessageEventHandler(this.odcConnection_InfoMessage);
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.AllowDrop = true;
			this.ultraTextEditor1.Location = new System.Drawing.Point(412, 32);
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(100, 21);
			this.ultraTextEditor1.TabIndex = 2;
			this.ultraTextEditor1.Text = "ultraTextEditor1";
			this.ultraTextEditor1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ultraTextEditor1_DragDrop);
			this.ultraTextEditor1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ultraTextEditor1_DragEnter);
			// 
			// ultraTextEditor2
			// 
			this.ultraTextEditor2.Location = new System.Drawing.Point(408, 160);
			this.ultraTextEditor2.Name = "ultraTextEditor2";
			this.ultraTextEditor2.Size = new System.Drawing.Size(100, 21);
			this.ultraTextEditor2.TabIndex = 3;
			this.ultraTextEditor2.Text = "ultraTextEditor2";
			this.ultraTextEditor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTextEditor2_MouseDown);
			this.ultraTextEditor2.Click += new System.EventHandler(this.ultraTextEditor2_Click);
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(416, 224);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(120, 95);
			this.listBox1.TabIndex = 4;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// textBox1
			// 
			this.textBox1.AllowDrop = true;
			this.textBox1.Location = new System.Drawing.Point(428, 88);
			this.textBox1.Name = "textBox1";
			this.textBox1.TabIndex = 5;
			this.textBox1.Text = "textBox1";
			this.textBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.textBox1_DragOver);
			// 
			// frmExcelMapping
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(628, 487);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.ultraTextEditor2);
			this.Controls.Add(this.ultraTextEditor1);
			this.Controls.Add(this.cmdBuscar);
			this.Controls.Add(this.ultraGrid1);
			this.Name = "frmExcelMapping";
			this.Text = "frmExcelMapping";
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdBuscar_Click(object sender, System.EventArgs e)
		{
	
	
			if (ofdDialog.ShowDialog(this) != DialogResult.OK)
				return;
			// HDR=YES makes the first sheet row supply the column names; Excel 8.0 targets the
			// .xls format.
			odcConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ofdDialog.FileName + ";Extended Properties=\"Excel 8.0;HDR=YES;\"");

			// The sheet must be named Sheet1 or Fill fails. Fill opens and closes the connection
			// on its own.
			OleDbDataAdapter oolda = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", odcConnection);
			DataSet somedata = new DataSet();
			oolda.Fill(somedata);

			// Fill created exactly one table, taken from this single SELECT.
			this.ultraGrid1.DataSource = somedata.Tables[0];
			
		}

		private void odcConnection_InfoMessage(object sender, System.Data.OleDb.OleDbInfoMessageEventArgs e)
		{
		}

		private void ultraGrid1_BeforeColPosChanged(object sender, Infragistics.Win.UltraWinGrid.BeforeColPosChangedEventArgs e)
		{
		}

		private void ultraTextEditor2_Click(object sender, System.EventArgs e)
		{
	
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
				
		}

		private void ultraTextEditor2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// With no active cell, nothing is dragged.
			if (this.ultraGrid1.ActiveCell != null)
				ultraTextEditor2.DoDragDrop(this.ultraGrid1.ActiveCell.Column.Key,DragDropEffects.Copy);
		}

	private void ultraTextEditor1_DragDrop(object sender, System.Windows.Forms.DragEventArgs de)
		{
			// Convert.ToString turns a null payload into an empty string.
			ultraTextEditor1.Text = (System.Convert.ToString(de.Data.GetData(System.Windows.Forms.DataFormats.Text)));
		}

		private void textBox1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
	
		}

		private void ultraTextEditor1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The offered effects must be exactly Copy. Drags started in this form qualify, but a
			// source that offers Copy and Move together is refused.
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat)	&& (e.AllowedEffect == DragDropEffects.Copy))
				e.Effect = DragDropEffects.Copy; 
			else 
				e.Effect = DragDropEffects.None; 
		}

		private void ultraGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// When no cell is active, ActiveCell is null and the resulting exception is
				// swallowed, so no drag starts. DoDragDrop blocks until the drop finishes.
				ultraGrid1.DoDragDrop(this.ultraGrid1.ActiveCell.Column.Key,DragDropEffects.Copy);
			}
			catch (System.Exception)
			{
			}
		}
	
	}
}
