/*
 * Keeps a local cart of product codes and quantities in the PedidoLocal table and mirrors it to a
 * text file in the user's Personal folder, one "code&quantity" line per row. CargarCarrito reads
 * the file into the table, or creates an empty file when none exists. Every add, delete or clear
 * then rewrites the whole file from the grid's rows. BuscarProductoEnDataSet is the shared lookup
 * that lets adding reject a code already present and deleting find its row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Galnelin.Bodega.V2.Busqueda.Componentes
{
    public partial class cCarritoParaPedidosLocales : UserControl
    {
        /// <summary>
        /// Full path of the cart file. It is set once in the constructor, so later edits to the
        /// text box do not change it.
        /// </summary>
        private string DireccionArchivo = "";

        public cCarritoParaPedidosLocales()
        {
            InitializeComponent();
            // Built after InitializeComponent because the file name is the text box's designer-set
            // Value, joined to the Personal folder with a backslash.
            DireccionArchivo = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + txtNombreArchivoTexto.Value.ToString();
        }

        public bool CargarCarrito()
        {

            // Both branches return true. When the file is missing, an empty one is created and the
            // table is left as it was.
            if (File.Exists(DireccionArchivo))
            {
                LoadDataFromFile(DireccionArchivo);

                return true;
            }

            CreateDataFile();

            return true;
        }

        private void CreateDataFile() {

            try
            {
                // File.Create returns an open stream; closing it at once releases the handle so
                // later reads and writes can open the file.
                File.Create(DireccionArchivo).Close();
            }
            catch (Exception error) {
                MessageBox.Show("No se pudo crear el archivo de carrito local..." + error.Message);
            }

        }


        private void LoadDataFromFile(string pDireccionArchivo) {

            if (File.Exists(pDireccionArchivo))
            {
                // Clearing first makes a reload replace the table's contents rather than append to
                // them.
                dsDataPedidosLocales1.Clear();

                FileStream lFstream = new FileStream(DireccionArchivo, FileMode.Open);

                StreamReader lSreader = new StreamReader(lFstream);

                try
                {
                while (!(lSreader.EndOfStream))
                {
                    string linea = lSreader.ReadLine();
                    // Blank lines are skipped. Any other line is split on '&' with the code first
                    // and the quantity second, so "ABC&3" becomes a row with code "ABC" and
                    // quantity 3. A non-numeric quantity makes Convert.ToInt32 throw, and a line
                    // without '&' fails on Separador[1].
                    if (linea != "")
                    {
                        string[] Separador = linea.Split('&');
                        string pCodigo = "";
                        int pCantidad = 0;
                        pCodigo = Separador[0];
                        pCantidad = Convert.ToInt32(Separador[1]);

                        object[] lNuevaFila = { pCodigo, pCantidad  };

                        dsDataPedidosLocales1.PedidoLocal.Rows.Add(lNuevaFila);


                    }
                }
                }
                finally
                {
                    // Runs even when a line fails to parse, so the file is not left open.
                    lSreader.Close();
                    lFstream.Close();
                }

            }
            else {
                CreateDataFile();
                dsDataPedidosLocales1.Clear();
            }

        }

        private void cmdEscribirArchivoDesdeMemoria_Click(object sender, EventArgs e)
        {
            SalvarDatosAArchivo();
        }

        private void SalvarDatosAArchivo()
        {
            // FileMode.Create truncates an existing file, so after each save the file holds only
            // the lines written below.
            FileStream lFstream = new FileStream(DireccionArchivo, FileMode.Create);

            StreamWriter lSreader = new StreamWriter(lFstream);

            foreach (UltraGridRow unarow in grdDetalle.Rows)
            {
                // Values come from the grid's rows and are trimmed before being joined with '&',
                // the same separator LoadDataFromFile splits on.
                lSreader.WriteLine(unarow.Cells["codigoproducto"].Value.ToString().Trim() + "&" + unarow.Cells["cantidad"].Value.ToString().Trim());
            }
            lSreader.Close();
            lFstream.Close();
        }

        private void cmdCargarDatosDesdeArchivo_Click(object sender, EventArgs e)
        {
            CargarCarrito();
        }

        public bool LimpiarCarrito()
        {
           
            try
            {
                // Clearing and then saving leaves an empty file; an exception from either step is
                // shown and the method returns false.
                dsDataPedidosLocales1.PedidoLocal.Clear();
                SalvarDatosAArchivo();
                return true;
            }
            catch (Exception) {
                MessageBox.Show("No se pudo vaciar el Carrito...");
            }

            return false;

        }

        public int CantidadItemEnCarrito()
        {
            return dsDataPedidosLocales1.PedidoLocal.Rows.Count;
        }

        public bool EliminarProductoDeCarrito(string pCodigoProducto)
        {
            // The lookup returns object, so it is cast back to the typed row; null means the code
            // is not in the table.
            dsDataPedidosLocales.PedidoLocalRow rowEliminar = (dsDataPedidosLocales.PedidoLocalRow)BuscarProductoEnDataSet(pCodigoProducto);

            
            if (rowEliminar != null)
            {
                rowEliminar.Delete();
                // Saving right after the delete keeps the file in step with the grid.
                SalvarDatosAArchivo();
                return true;
            }
            else
            {
                MessageBox.Show("El producto " + pCodigoProducto + " no existe en el carrito.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public bool AgregarProductoACarrito(string pCodigoProducto, int pCantidad)
        {
            try
            {
                object[] lNuevaFila = { pCodigoProducto, pCantidad };

                dsDataPedidosLocales.PedidoLocalRow rowBusqueda = (dsDataPedidosLocales.PedidoLocalRow)BuscarProductoEnDataSet(pCodigoProducto);

                // Adding only when the code is absent keeps one row per code; the file is
                // rewritten after each successful add.
                if (rowBusqueda == null)
                {
                    dsDataPedidosLocales1.PedidoLocal.Rows.Add(lNuevaFila);
                    SalvarDatosAArchivo();
                    return true;
                }
                else
                {
                    MessageBox.Show("El producto " + pCodigoProducto + " ya existe en el carrito.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }

        private object BuscarProductoEnDataSet(string pCodigoProducto)
        {
            foreach (dsDataPedidosLocales.PedidoLocalRow unrow in dsDataPedidosLocales1.PedidoLocal.Rows) {
                // Exact, case-sensitive string comparison; the first matching row is returned.
                if (unrow.codigoproducto == pCodigoProducto)
                    return unrow;

            }

            return null;

        }


    }
}
