/*
 * Shows the product code hierarchy as a tree built from one call to the consulta_codigos function.
 * Each result row holds four code/description pairs for the nesting levels, followed by a code and
 * text for the product leaf. LoadTree runs in both constructors, so the tree is filled as soon as
 * the form is created. As in the other forms, usandoPool records whether the connection came from
 * the pool and must be handed back in Dispose.
 */
namespace Galnelin.Bodega
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using Devart.Data.PostgreSql;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl; 
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;

    using Galnelin.Core;

    public class frmConsultaCodigos : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.Container components = null;
        private Infragistics.Win.UltraWinTree.UltraTree tProductos;

        private PgSqlConnection pscConnection;
        private Galnelin.Core.ConnectionPool cpPool;

        private bool usandoPool;

        /// <summary>
        /// Opens a pooled connection and loads the tree. If LoadTree throws, the connection goes
        /// back to the pool and usandoPool is cleared before the exception is rethrown, so Dispose
        /// will not return it a second time.
        /// </summary>
        public frmConsultaCodigos(string sConnectionString)
        {
           
            InitializeComponent();

            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();

            usandoPool = true;

            try
            {
                // Only errors from running the query reach this catch, because LoadTree handles
                // its own errors while reading rows.
                LoadTree();
            }
            catch
            {
                cpPool.Close(pscConnection);
                this.pscConnection = null;
                usandoPool = false;
                throw;
            }
        }

        /// <summary>
        /// Uses the caller's connection as is. A failure in LoadTree here propagates with nothing
        /// to release.
        /// </summary>
        public frmConsultaCodigos(PgSqlConnection pConnection)
        {
           
            InitializeComponent();

            pscConnection = pConnection;

            usandoPool = false;

            LoadTree();
        }

        protected override void Dispose(bool disposing)
        {
            if (usandoPool)
            {
                cpPool.Close(pscConnection);
                this.pscConnection = null;
            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }        

        #region Designer
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tProductos = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).BeginInit();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.tProductos);
            this.groupBox1.Font = new System.Drawing.Font("SansSerif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 712);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Consulta de Codigos";
            // tProductos
            this.tProductos.Location = new System.Drawing.Point(4, 16);
            this.tProductos.Name = "tProductos";
            this.tProductos.Size = new System.Drawing.Size(504, 692);
            this.tProductos.TabIndex = 0;
            // frmConsultaCodigos
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(516, 718);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmConsultaCodigos";
            this.Text = "Consulta Codigos";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tProductos)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Metodos Para LLenar Tree
        /// <summary>
        /// Reads the rows in order and, for each of the four levels, reuses or creates the node for
        /// that level's code. The node's key is the code and its text is "code - description". For
        /// example, a row starting "01","Bebidas","0101","Jugos" creates root "01 - Bebidas" with
        /// child "0101 - Jugos", and a later row with the same codes reuses both nodes. The last
        /// pair is added as a leaf under the level-4 node for every row, without any duplicate
        /// check.
        /// </summary>
        public void LoadTree()
        {
            PgSqlCommand pscCommand = new PgSqlCommand("SELECT * FROM consulta_codigos();", this.pscConnection);
            // The query runs outside the try, so an error there propagates to the caller instead
            // of being shown in a message box.
            PgSqlDataReader pdrReader = pscCommand.ExecuteReader();
            // One hashtable per level records which codes have already been seen at that level, in
            // any branch. The value stored is the code itself, which serves as the node key for
            // lookup.
            Hashtable nivel1 = new Hashtable();
            Hashtable nivel2 = new Hashtable();
            Hashtable nivel3 = new Hashtable();
            Hashtable nivel4 = new Hashtable();

            UltraTreeNode level1, level2, level3, level4;

            StringBuilder textonode1=new StringBuilder();
            StringBuilder textonode2 = new StringBuilder();
            StringBuilder textonode3 = new StringBuilder();
            StringBuilder textonode4 = new StringBuilder();

            try
            {
                while (pdrReader.Read())
                {
                    if (!nivel1.ContainsKey(pdrReader.GetString(0)))
                    {
                        textonode1 = new StringBuilder();
                        textonode1.Append(pdrReader.GetString(0));
                        textonode1.Append(" - ");
                        textonode1.Append(pdrReader.GetString(1));
                        nivel1.Add(pdrReader.GetString(0), pdrReader.GetString(0));
                        level1 = tProductos.Nodes.Add(pdrReader.GetString(0), textonode1.ToString());
                    }
                    else
                    {
                        // A repeated code is looked up by key among the current parent's children,
                        // not across the whole tree.
                        level1 = tProductos.Nodes[(string)nivel1[pdrReader.GetString(0)]];
                    }

                    if (!nivel2.ContainsKey(pdrReader.GetString(2)))
                    {
                        textonode2=new StringBuilder();
                        textonode2.Append(pdrReader.GetString(2));
                        textonode2.Append(" - ");
                        textonode2.Append(pdrReader.GetString(3));
                        nivel2.Add(pdrReader.GetString(2), pdrReader.GetString(2));
                        level2 = level1.Nodes.Add(pdrReader.GetString(2), textonode2.ToString());
                    }
                    else
                    {
                        level2 = level1.Nodes[(string)nivel2[pdrReader.GetString(2)]];
                    }

                    if (!nivel3.ContainsKey(pdrReader.GetString(4)))
                    {
                        textonode3=new StringBuilder();
                        textonode3.Append(pdrReader.GetString(4));
                        textonode3.Append(" - ");
                        textonode3.Append(pdrReader.GetString(5));                        
                        nivel3.Add(pdrReader.GetString(4), pdrReader.GetString(4));
                        level3 = level2.Nodes.Add(pdrReader.GetString(4), textonode3.ToString());
                    }
                    else
                    {
                        level3 = level2.Nodes[(string)nivel3[pdrReader.GetString(4)]];
                    }

                    if (!nivel4.ContainsKey(pdrReader.GetString(6)))
                    {
                        textonode4=new StringBuilder();
                        textonode4.Append(pdrReader.GetString(6));
                        textonode4.Append(" - ");
                        textonode4.Append(pdrReader.GetString(7));                        
                        nivel4.Add(pdrReader.GetString(6), pdrReader.GetString(6));
                        level4 = level3.Nodes.Add(pdrReader.GetString(6), textonode4.ToString());

                    }
                    else
                    {
                        level4 = level3.Nodes[(string)nivel4[pdrReader.GetString(6)]];

                    }

                    level4.Nodes.Add(pdrReader.GetString(8), pdrReader.GetString(9));

                }
            }
            catch (Exception e)
            {
                // A read or tree error is shown to the user, and the tree keeps the nodes added
                // before the failing row.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The reader is closed on both success and failure, which frees the connection for
                // later commands.
                pdrReader.Close();
            }
        }
        #endregion
    }
}
