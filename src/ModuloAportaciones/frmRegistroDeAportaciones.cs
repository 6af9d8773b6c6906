/*
 * Lets a user gather contribution CSV files from a set of folders, register them and their lines
 * in PostgreSQL, and then view what the database holds for them. The folder list is seeded from
 * app settings and from the folder dialog. backgroundWorker1 walks those folders recursively, and
 * every folder holding a configuracion.txt with both a branch and a contributor has its .csv files
 * listed as unprocessed rows. backgroundWorker2 then sends each unprocessed row through
 * ParsearArchivoCSV, which registers the file, inserts each line and moves the file to a backup
 * folder, and LlenarAportaciones reloads the database view for the listed files. The workers hand
 * their UI changes to the UI thread through BeginInvoke, and the buttons are switched so that a
 * search and a processing run are not started from this form at the same time.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Bodega.ModuloAportaciones
{
    public partial class frmRegistroDeAportaciones : Form
    {
        /// <summary>
        /// Shared by the processing worker, which opens it when needed and runs every insert on it,
        /// and by LlenarAportaciones on the UI thread.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursalActual;
        /// <summary>
        /// Its CodigoEmpleado is sent with every detail line inserted by ParsearArchivoCSV.
        /// </summary>
        private UsersLogin UsuarioLogueado;
        /// <summary>
        /// Set only when Detener is pressed during a search; backgroundWorker1_RunWorkerCompleted
        /// reads it, clears it and reloads the database view.
        /// </summary>
        private bool detenido;

        public frmRegistroDeAportaciones(PgSqlConnection pConnection, string pSucursalActual, UsersLogin pUserLogin)
        {
            // Both background workers read the grids from their own threads; their writes to the
            // log, lblArchivosEncontrados and the grids are posted to the UI thread. With this set
            // to false, WinForms does not throw on those cross-thread reads.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();

            this.psConnection = pConnection;
            this.sSucursalActual = pSucursalActual;
            this.UsuarioLogueado = pUserLogin;

            // Every setting whose key contains Aportaciones_Unidad_Mapeada anywhere in its name
            // becomes a starting folder, in AllKeys order; the value is used as given, with no
            // existence check here.
            foreach (string key in ConfigurationSettings.AppSettings.AllKeys)
            {
                if (key.Contains("Aportaciones_Unidad_Mapeada"))
                {
                    // AddNew on the band creates a row in the bound directorios table, so the scan
                    // later finds it through grdDirectorio.Rows.
                    this.grdDirectorio.DisplayLayout.Bands[0].AddNew().Cells["directorio_raiz"].Value = ConfigurationSettings.AppSettings[key];
                }
            }
        }


        private void cmdAgregarBoton_Click(object sender, EventArgs e)
        {
            if (frmBuscaDirectorio.ShowDialog() == DialogResult.OK)
            {
                // No duplicate check is made, so a folder added twice is scanned twice and its CSV
                // files are listed twice.
                this.grdDirectorio.DisplayLayout.Bands[0].AddNew().Cells["directorio_raiz"].Value = frmBuscaDirectorio.SelectedPath;
            }
        }

        private void cmdIniciar_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                cmdIniciar.Enabled = false;
                cmdDetener.Enabled = true;
                cmdAgregarBoton.Enabled = false;
                cmdProcesarArchivo.Enabled = false;

                // The counter is reset here and incremented once for each row posted from
                // ProcesarDirectorio.
                lblArchivosEncontrados.Text = "0";
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                // The message stays until the next search starts or ends, since both clear the
                // error provider.
                errorProvider1.SetError(cmdIniciar, "El programa esta trabajando...");
            }
        }


        /// <summary>
        /// Runs on backgroundWorker1's thread and recurses into every subfolder, whether or not
        /// this folder has a usable configuracion.txt; only this folder's own top-level files are
        /// listed here. Cancellation is checked on entry, before each file and before each
        /// subfolder, so a stop leaves the rows already posted in place.
        /// </summary>
        private void ProcesarDirectorio(string Directorio)
        {
            WriteLog("Trabajando en directorio: " + Directorio);
            if (!backgroundWorker1.CancellationPending)
            {
                WriteLog("Revisando si directorio existe: " + Directorio);
                if (Directory.Exists(Directorio))
                {
                    WriteLog("Directorio si existe: " + Directorio);
                    string fileConfiguracion = "";
                    // The configuration file name is joined with "//" unless the path already ends
                    // in it, so "D:\datos" gives "D:\datos//configuracion.txt".
                    if (Directorio.EndsWith("//"))
                    {
                        fileConfiguracion = Directorio + "configuracion.txt";
                    }
                    else
                    {
                        fileConfiguracion = Directorio + "//configuracion.txt";
                    }

                    WriteLog("Buscando archivo de configuración en directorio: " + Directorio);
                    if (File.Exists(fileConfiguracion))
                    {
                        WriteLog("Archivo de configuración encontrado: " + fileConfiguracion);
                        var configuracionArchivo = new ConfiguracionArchivoAportaciones();
                        WriteLog("Leyendo informacion contenida en archivo de configuración encontrado: " + fileConfiguracion);

                        // Both flags must end true for the folder's CSV files to be listed.
                        bool encontradoSucursal = false;
                        bool encontradoAportante = false;
                        // Matching is a case-insensitive substring test, and a later matching line
                        // overwrites an earlier one. The value is the text between the first and
                        // second colon, so "Sucursal: Norte" gives "Norte". A matching line with
                        // no colon is ignored.
                        foreach (string linea in File.ReadAllLines(fileConfiguracion))
                        {
                            if (linea.ToLower().Trim().Contains("sucursal") && linea.Contains(":"))
                            {
                                configuracionArchivo.Sucursal = linea.Split(new char[] { ':' })[1].Trim();
                                encontradoSucursal = true;
                            }
                            if (linea.ToLower().Trim().Contains("aportante") && linea.Contains(":"))
                            {
                                configuracionArchivo.Aportante = linea.Split(new char[] { ':' })[1].Trim();
                                encontradoAportante = true;
                            }
                        }

                        if (!encontradoSucursal)
                        {
                            WriteLog("Lectura exitosa de la sucursal aportante en archivo coonfiguración: " + fileConfiguracion);
                        }

                        if (!encontradoAportante)
                        {
                            WriteLog("Lectura exitosa del aportante en archivo coonfiguración: " + fileConfiguracion);
                        }

                        if (encontradoAportante && encontradoSucursal)
                        {
                            WriteLog("Lectura exitosa en archivo coonfiguración: " + fileConfiguracion);
                            //Buscar primero en el directorio de configuración un archivo de configuración indicando la sucursal y transmitiendo que proviene de la misma

                            foreach (string archivo in Directory.GetFiles(Directorio))
                            {
                                if (backgroundWorker1.CancellationPending)
                                {
                                    break;
                                }

                                // EndsWith here is case-sensitive, so a file ending in ".CSV" is
                                // not listed.
                                if (archivo.EndsWith(".csv") && File.Exists(archivo))
                                {
                                    // The file is listed on the UI thread, which owns the grid and its table.
                                    BeginInvoke(new Action(() =>
                                    {
                                        dsAportaciones.procesamiento_archivos_logRow rowArchivoAportacion = (dsAportaciones.procesamiento_archivos_logRow)dsAportaciones1.procesamiento_archivos_log.NewRow();

                                        rowArchivoAportacion.ruta_archivo = archivo;
                                        rowArchivoAportacion.fecha_archivo = File.GetCreationTime(archivo).ToString();
                                        // All rows from one folder read the same
                                        // configuracionArchivo instance, which is not changed
                                        // after the reading loop.
                                        rowArchivoAportacion.aportante = configuracionArchivo.Aportante;
                                        rowArchivoAportacion.sucursal = configuracionArchivo.Sucursal;
                                        // procesado false marks the row for
                                        // backgroundWorker2_DoWork, which only sends rows whose
                                        // procesado is false.
                                        rowArchivoAportacion.procesado = false;

                                        this.dsAportaciones1.procesamiento_archivos_log.Rows.Add(rowArchivoAportacion);

                                        WriteLog("Agregando nuevo archivo a listado de procesamiento: " + archivo);
                                        // Every increment runs on the UI thread, so counting
                                        // through the label's own text loses no updates.
                                        lblArchivosEncontrados.Text = (Convert.ToInt32(lblArchivosEncontrados.Text.Trim()) + 1).ToString();
                                    }));
                                }
                            }
                        }
                        else
                        {
                            WriteLog("Se omitio el directorio " + Directorio + " ya que el archivo de configuracion tiene problemas de lectura.");
                        }
                    }

                    WriteLog("Preparandose para examinar directorios internos del directorio : " + Directorio);
                    // Subfolders are scanned depth-first after this folder's files; a folder that
                    // does not exist, or is reached after cancellation, contributes nothing.
                    foreach (string subdirectorio in Directory.GetDirectories(Directorio))
                    {
                        if (backgroundWorker1.CancellationPending)
                        {
                            break;
                        }

                        ProcesarDirectorio(subdirectorio);
                    }
                }
            }
        }


        /// <summary>
        /// Appends a timestamped line to the log and shows it as the current step. Every exception
        /// is swallowed so that logging never stops a worker. From a worker the line is posted to the
        /// UI thread without waiting for it.
        /// </summary>
        private void WriteLog(string p)
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<string>(WriteLog), p);
                    return;
                }
                if (txtLog.Text == null)
                {
                    txtLog.Text = "";
                }
                lblProcesoActual.Text = System.DateTime.Now + " - " + p;
                txtLog.Text += System.DateTime.Now + " - " + p + "\n";

                try
                {
                    // Moving the caret to the end and scrolling keeps the newest line in view.
                    this.txtLog.SelectionStart = txtLog.Text.Length;
                    this.txtLog.ScrollToCaret();
                }
                catch (Exception)
                {

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs on its own thread. Exceptions are caught and logged here, so
        /// backgroundWorker1_RunWorkerCompleted never receives an error and reports a finished
        /// search in every case.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The clearing is posted to the UI thread before any row is posted by
                // ProcesarDirectorio, and posted actions run in order, so a new search never mixes
                // its rows with the previous list.
                BeginInvoke(new Action(() =>
                {
                    errorProvider1.Clear();
                    dsAportaciones1.detalle_aportaciones.Clear();
                    dsAportaciones1.procesamiento_archivos_log.Clear();
                }));

                // grdDirectorio.Rows is read from this thread; no folder can be added meanwhile
                // because cmdAgregarBoton is disabled during the search.
                foreach (UltraGridRow row in grdDirectorio.Rows)
                {
                    if (backgroundWorker1.CancellationPending)
                    {
                        break;
                    }

                    string Directorio = row.Cells["directorio_raiz"].Value.ToString();

                    WriteLog("Entrado a procesar directorio." + Directorio);
                    ProcesarDirectorio(Directorio);

                }



            }
            catch (Exception ex)
            {
                this.WriteLog("Error en hilo No 1 : " + ex.Message);
            }
        }

        /// <summary>
        /// Only the search worker is asked to stop; the processing worker is not cancelled here.
        /// </summary>
        private void frmRegistroDeAportaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();

            }
        }

        /// <summary>
        /// CancelAsync only raises a flag. The scan stops at the next folder or file check, and
        /// LlenarAportaciones runs once the worker has finished.
        /// </summary>
        private void cmdDetener_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                detenido = true;
                backgroundWorker1.CancelAsync();
                return;
            }

            // When no search is running the button acts as a refresh: the buttons are reset and
            // the database view is reloaded for the listed files. cmdDetener is left enabled after
            // a processing run, which makes this branch reachable.
            cmdIniciar.Enabled = true;
            cmdAgregarBoton.Enabled = true;
            cmdDetener.Enabled = false;
            cmdLimpiar.Enabled = true;
            cmdProcesarArchivo.Enabled = true;

            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }

            LlenarAportaciones();
        }

        /// <summary>
        /// Runs on the UI thread after the scan, whether it ended or was stopped. It reloads the
        /// database view only for a stop requested by Detener, since a plain finished search has
        /// only listed files.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            errorProvider1.Clear();

            cmdAgregarBoton.Enabled = true;
            cmdIniciar.Enabled = true;
            cmdLimpiar.Enabled = true;
            cmdDetener.Enabled = false;
            cmdProcesarArchivo.Enabled = true;

            WriteLog("Trabajo de busqueda de archivos realizo.");

            if (detenido)
            {
                detenido = false;
                LlenarAportaciones();
            }
        }

        /// <summary>
        /// All buttons stay disabled until backgroundWorker2_RunWorkerCompleted re-enables them.
        /// </summary>
        private void cmdProcesarArchivo_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker2.IsBusy)
            {
                cmdAgregarBoton.Enabled = false;
                cmdIniciar.Enabled = false;
                cmdDetener.Enabled = false;
                cmdLimpiar.Enabled = false;
                cmdProcesarArchivo.Enabled = false;

                backgroundWorker2.RunWorkerAsync();
            }
            else
            {
                // The message is attached to cmdIniciar, not to this button.
                errorProvider1.SetError(cmdIniciar, "El programa esta procesando los archivos...");
            }
        }


        /// <summary>
        /// Runs on backgroundWorker2's thread for one unprocessed row, in this order: register the
        /// file and read back its id, insert each CSV line under that id, mark the row processed,
        /// then move the file into a backup folder. A failed registration or a failed line paints
        /// the row red and returns before the move, leaving procesado false so the next run retries
        /// the file. Exceptions outside the try blocks, such as a failed connection open or an
        /// unparsable date, escape to backgroundWorker2_DoWork and end the whole run.
        /// </summary>
        private void ParsearArchivoCSV(UltraGridRow fila)
        {

            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            int intAportacionArchivoID = Convert.ToInt32(fila.Cells["fileid"].Value);

            string rutaArchivo = fila.Cells["ruta_archivo"].Value.ToString();
            string fecha = fila.Cells["fecha_archivo"].Value.ToString();
            string aportante = fila.Cells["aportante"].Value.ToString();
            string sucursal = fila.Cells["sucursal"].Value.ToString();
            // The file name is the text after the last backslash, so "C:\datos\ventas.csv" gives
            // "ventas.csv".
            string nombreArchivo = rutaArchivo.Split(new char[] { '\\' })[(rutaArchivo.Split(new char[] { '\\' }).Length - 1)];

            PgSqlCommand cmd = new PgSqlCommand(
                @"select * from aportaciones.sp_insert_archivo_aportaciones (:nombre_archivo_fisico,
                                                                                      :fecha_archivo,
                                                                                      :aportante,
                                                                                      :sucursal,
                                                                                      :nombre_archivo )", this.psConnection);

            cmd.Parameters.Add("nombre_archivo_fisico", PgSqlType.VarChar).Value = rutaArchivo;
            // fecha_archivo holds the creation time as written by DateTime.ToString in
            // ProcesarDirectorio, so this parse relies on the same culture settings.
            cmd.Parameters.Add("fecha_archivo", PgSqlType.Date).Value = DateTime.Parse(fecha);
            cmd.Parameters.Add("aportante", PgSqlType.VarChar).Value = aportante;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sucursal;
            cmd.Parameters.Add("nombre_archivo", PgSqlType.VarChar).Value = nombreArchivo;

            int intProcedimientoAlmacenado = 0;

            try
            {
                // The single value returned by the stored function becomes the file's id; it
                // replaces the fileid read above and is used for every detail line.
                intProcedimientoAlmacenado = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                this.WriteLog("Error al registrar en base de datos el archivo: " + rutaArchivo + " , " + ex.Message);
                BeginInvoke(new Action(() => fila.Appearance.BackColor = Color.Red));
                return;
            }

            intAportacionArchivoID = intProcedimientoAlmacenado;
            // The id is written back on the UI thread so that LlenarAportaciones can query by it
            // once the run completes.
            BeginInvoke(new Action(() =>
            {
                fila.Cells["fileid"].Value = intProcedimientoAlmacenado;

                fila.Update();
                fila.Refresh();

                this.grdArchivosProcesados.UpdateData();
            }));

            try
            {
                using (StreamReader sr = new StreamReader(rutaArchivo))
                {
                    try
                    {
                        string line;

                        while ((line = sr.ReadLine()) != null)
                        {
                            // Double quotes are stripped and the line is split on commas. Lines
                            // with one field, including blank lines, are skipped; the first three
                            // fields become marca, numero_parte and descripcion_parte, and any
                            // further fields are ignored. For example, "ACME","F-100","Filtro"
                            // gives ACME, F-100 and Filtro.
                            string[] lineaSplit = line.Replace("\"", "").Split(new char[] { ',' });
                            if (lineaSplit.Length > 1)
                            {
                                dsAportaciones.detalle_aportacionesRow dsAportacionDetalle = (dsAportaciones.detalle_aportacionesRow)dsAportaciones1.detalle_aportaciones.NewRow();

                                dsAportacionDetalle.archivoid = intAportacionArchivoID;
                                dsAportacionDetalle.marca = lineaSplit[0];
                                dsAportacionDetalle.numero_parte = lineaSplit[1];
                                dsAportacionDetalle.descripcion_parte = lineaSplit[2];
                                dsAportaciones1.detalle_aportaciones.Rows.Add(dsAportacionDetalle);

                                // Each line is its own command on the shared connection; no
                                // transaction is opened here, so lines sent before a failure are
                                // not undone by this method.
                                PgSqlCommand cmdInsertarDatoAportacion = new PgSqlCommand(
                                @"select * from aportaciones.ft_insert_detalle_aportacion_desde_archivo (
                                                                                                                              :archivoid,
                                                                                                                              :marca ,
                                                                                                                              :numero_parte,
                                                                                                                              :descripcion,
                                                                                                                              :codigo_empleado);", this.psConnection);

                                cmdInsertarDatoAportacion.Parameters.Add("archivoid", PgSqlType.Int).Value = intProcedimientoAlmacenado;
                                cmdInsertarDatoAportacion.Parameters.Add("marca", PgSqlType.VarChar).Value = dsAportacionDetalle.marca;
                                cmdInsertarDatoAportacion.Parameters.Add("numero_parte", PgSqlType.VarChar).Value = dsAportacionDetalle.numero_parte;
                                cmdInsertarDatoAportacion.Parameters.Add("descripcion", PgSqlType.VarChar).Value = dsAportacionDetalle.descripcion_parte;
                                cmdInsertarDatoAportacion.Parameters.Add("codigo_empleado", PgSqlType.VarChar).Value = this.UsuarioLogueado.CodigoEmpleado;
                                cmdInsertarDatoAportacion.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Error en parseo: " + ex.Message);
                        BeginInvoke(new Action(() => fila.Appearance.BackColor = Color.Red));
                        // Returning here skips both marking the row processed and moving the file.
                        return;
                    }
                }

                // Reached only when every line was read and inserted without error.
                BeginInvoke(new Action(() => fila.Cells["procesado"].Value = true));
            }
            catch (Exception ex)
            {
                // A failure outside the inner block, such as the file not opening, is only logged,
                // and the move below is still attempted.
                WriteLog("Error en parseo: " + ex.Message);
            }

            // The backup folder sits beside the file: the file name is removed from the path and
            // BKUP_ArchivosProcesados is appended.
            string directorioMoverArchivo = rutaArchivo.Replace(nombreArchivo, "") + "\\BKUP_ArchivosProcesados";


            try
            {
                if (directorioMoverArchivo != "")
                {
                    if (!Directory.Exists(directorioMoverArchivo))
                    {
                        Directory.CreateDirectory(directorioMoverArchivo);
                    }

                    WriteLog("Moviendo archivo a carpeta a carpeta respaldo " + directorioMoverArchivo + "\\" + nombreArchivo);
                    // File.Move fails if the target name already exists in the backup folder; that
                    // error, like any other here, is only logged and the file stays where it was.
                    File.Move(rutaArchivo, directorioMoverArchivo + "\\" + nombreArchivo);
                    WriteLog("Archivo movido con éxito.");
                }
            }
            catch (Exception ex)
            {
                WriteLog("Error al mover el archivo: " + ex.Message);
            }

        }

        /// <summary>
        /// Clears the three tables, the log and the current-step label; lblArchivosEncontrados
        /// keeps its value until the next search resets it.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            dsAportaciones1.aportaciones_base_datos.Clear();
            dsAportaciones1.detalle_aportaciones.Clear();
            dsAportaciones1.procesamiento_archivos_log.Clear();

            txtLog.Text = "";
            lblProcesoActual.Text = "";
        }

        /// <summary>
        /// Runs on its own thread with no cancellation check, so once started it goes through every
        /// listed row. Rows already marked procesado are skipped, which lets a second run retry
        /// only the files that failed.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            foreach (UltraGridRow row in grdArchivosProcesados.Rows)
            {
                if (!(bool)row.Cells["procesado"].Value)
                {
                    ParsearArchivoCSV(row);
                }
            }

        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception that escaped ParsearArchivoCSV arrives here, and the rows after it were
            // not processed.
            if (e.Error != null)
            {
                WriteLog("Error en hilo No 2 : " + e.Error.Message);
            }

            // The fileid values posted by ParsearArchivoCSV were queued on the UI thread ahead of
            // this handler, so the reload uses the new ids.
            LlenarAportaciones();

            cmdAgregarBoton.Enabled = true;
            cmdIniciar.Enabled = true;
            cmdDetener.Enabled = true;
            cmdLimpiar.Enabled = true;
            cmdProcesarArchivo.Enabled = true;
        }
        /// <summary>
        /// Rebuilds aportaciones_base_datos from the database with one query per listed file, keyed
        /// by its fileid, appending each result to the cleared table in archivoid and detail id
        /// order. A row whose registration failed is queried with whatever fileid it already had.
        /// Every caller runs on the UI thread, so the form waits for all the queries.
        /// </summary>
        private void LlenarAportaciones()
        {
            this.dsAportaciones1.aportaciones_base_datos.Clear();

            foreach (UltraGridRow row in grdArchivosProcesados.Rows)
            {
                PgSqlCommand cmdAportacionesArchivo = new PgSqlCommand(
                    @"select 
	                                   det.marca,
	                                   det.numero_parte,
	                                   det.descripcion,
	                                   ap.aportante,
	                                   ap.sucursal,
	                                   ap.fecha_archivo,
	                                   ap.fecha_hora_posteo,
	                                   ap.nombre_archivo,
	                                   ap.nombre_archivo_fisico,
	                                   det.archivoid,
	                                   det.aportacion_detalle_id
                                from aportaciones.aportaciones ap join
	                                 aportaciones.aportaciones_detalle det on ap.archivoid = det.archivoid
                                where ap.archivoid = :archivoid	 
                                order by ap.archivoid, det.aportacion_detalle_id", this.psConnection);
                cmdAportacionesArchivo.Parameters.Add("archivoid", PgSqlType.Int).Value = row.Cells["fileid"].Value;
                PgSqlDataAdapter adaDetalleAportaciones = new PgSqlDataAdapter(cmdAportacionesArchivo);
                // Fill opens the connection itself if it is closed and leaves it in the state it
                // found it.
                adaDetalleAportaciones.Fill(this.dsAportaciones1.aportaciones_base_datos);
            }
        }

        private void grdArchivosProcesados_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Holds the branch and contributor read from one folder's configuracion.txt; the rows
        /// queued for that folder read these fields when they run on the UI thread.
        /// </summary>
        public class ConfiguracionArchivoAportaciones
        {
            public string Sucursal;
            public string Aportante;
        }
    }
}
