/*
 * Checks the identity number typed for a loyalty card against the invoice contact's identity, then
 * links a requested card to the customer and, when the customer earns points, credits points for
 * the invoice. An empty or mismatched identity shows a message and stops before any card is
 * requested. On the points path, the card link, the point credit and the invoice and product
 * updates run after a transaction is begun on Pro_Conexion, and any exception rolls back and shows
 * the error. Click and one-shot timer handlers restart the card process, a close handler hides the
 * identity popup, and a helper looks up the invoice referenced by an exchange or return document.
 */
#region Imports

using System;
using System.Collections;
using System.Windows.Forms;
using Galnelin.Bodega.Entregas.Entregas_V2.Propiedades;
using DevExpress.Utils;  // Para FlyoutPanel
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Devart.Data.PostgreSql;  // Para DB
using Reportes;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;

#endregion

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    /// <summary>
    /// Control para mostrar los detalles de los documentos
    /// y manejar el proceso de tarjeta de lealtad.
    /// </summary>
    public partial class ctlDetalleDocumentos : UserControl
    {
        #region Metodos

        /// <summary>
        /// Runs the database function lealtad.sp_devuelve_factura_referencia with the
        /// exchange/return document number and branch, and returns the scalar result as text.
        /// </summary>
        private string ObtenerNumeroFacturaReferenciaCambioDevolucion(string pNumeroCambioDevolucion, string pSucursal)
        {
            PgSqlCommand cmdLocal = new PgSqlCommand(
                "select * from lealtad.sp_devuelve_factura_referencia ( :numerodocumentocd,  :sucursal )",
                Pro_Conexion);
            // Parameter names match the :numerodocumentocd and :sucursal placeholders in the SQL
            // text, so values bind by name rather than by position.
            cmdLocal.Parameters.Add("numerodocumentocd", PgSqlType.VarChar).Value = pNumeroCambioDevolucion;
            cmdLocal.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            return cmdLocal.ExecuteScalar().ToString();
        }

        private void validarIdentidadIngresada()
        {
            // Trimmed so that leading or trailing spaces neither count as content nor break the
            // comparison with the contact identity.
            string identidad = txtNumeroIdentidadAfiliado.Text.Trim();
            if (identidad == "" || identidad == null)
            {
                CajaDialogo.Information("NO PUEDE DEJAR LA IDENTIDAD DEL CLIENTE VACIA.");
                return;
            }
            // Plain string comparison, so the typed value must match character for character;
            // "0801-1990-12345" does not match "0801199012345".
            if (identidad != this.Pro_IdentidadContacto)
            {
                CajaDialogo.Warning("LA IDENTIDAD INGRESADA NO COINCIDE CON LA DEL CONTACTO ASOCIADO A LA FACTURA.");
                return;
            }

            // A result of 0 means no card was obtained, so nothing is linked or credited.
            int idTarjeta = this.SolicitarTarjetaExclusivo();
            if (idTarjeta == 0)
                return;

            // Si aplica puntos, hacer la acreditación de puntos.
            if (cargarAplicaPuntosCliente())
            {
                // Begun before the card link so the Rollback in the catch can undo the link
                // together with the point credit and the invoice updates.
                PgSqlTransaction tran = Pro_Conexion.BeginTransaction();
                try
                {
                    Pro_idContactoExclusico = asociarClienteConTarjeta(idTarjeta);

                    int puntos = 0;
                    int idClienteAutomaticoAcreditacionPuntos = 0;
                    int totalAcreditado = 0;
                    ArrayList vListaIDsPuntosAcreditados = new ArrayList();

                    Core.Factura vFactura = new Core.Factura(ref v_conexion);
                    string numFactura = this.Pro_NumeroDocumento;
                    vFactura.RecuperarRegistro(numFactura);
                    // Throwing here also rolls back the card link made just above.
                    if (vFactura.FacturaPreAnulada)
                        throw new Exception($"La factura No. '{numFactura}' fue marcada para anular por el Jefe Comercial. No puede ser cobrada.");

                    // Solo facturas de contado
                    if (vFactura.Tipo_Factura == Core.Factura.Tipo_Factura_._Contado)
                    {
                        // Base points are subtotal minus discount, rounded by Convert.ToInt32 to
                        // the nearest integer, with midpoints going to the even value: 1500.60 −
                        // 100.10 = 1400.50 gives 1400.
                        puntos = Convert.ToInt32(vFactura.SubTotal - vFactura.Descuento);
                        Core.ComisionMecanico vComisionMecanico = new Core.ComisionMecanico(ref v_conexion);
                        vComisionMecanico.RecuperarRegistro(numFactura);
                        if (vComisionMecanico.Recuperado) { Convert.ToInt32(vComisionMecanico.Comision); }

                        // The factor applies only when positive: 1400 × 1.5 gives 2100 points,
                        // while a factor of 0 keeps the base points.
                        if (vFactura.Factor_Multiplicador_Puntos > 0)
                            puntos = Convert.ToInt32(puntos * vFactura.Factor_Multiplicador_Puntos);

                        // Zero or negative points, for example when the discount equals the
                        // subtotal, skip the voucher and the credit, but the invoice updates still
                        // run and the transaction is committed.
                        if (puntos > 0)
                        {
                            // Points go to the invoice's exclusive customer ID, not to the value
                            // returned by the card association.
                            idClienteAutomaticoAcreditacionPuntos = vFactura.Cliente_Exclusivo_ID;
                            totalAcreditado += puntos;

                            AgregarAColaImpresionVoucherCliente(vListaIDsPuntosAcreditados,
                                idClienteAutomaticoAcreditacionPuntos, (TiposDocumentos)vFactura.Tipo_Documento,
                                numFactura, puntos);

                            string numeroDocumentoReferencia = ObtenerNumeroDocumento(vFactura.NumeroFactura,
                                TiposDocumentos.FacturaContado);

                            MisPuntosProxy vMisPuntosProxy = new MisPuntosProxy(Pro_Conexion, Pro_Sucursal)
                            {
                                sSucursal = Pro_Sucursal
                            };

                            // A false result is turned into an exception so the whole transaction
                            // is rolled back.
                            if (!vMisPuntosProxy.AcreditarPuntos(numeroDocumentoReferencia,
                                puntos.ToString(), vFactura.cajeroid,
                                vFactura.Cliente_Exclusivo_ID.ToString(),
                                Galnelin.Core.Posteo_Puntos_Lealtad_Local.MisPuntosLocal.TipoDocumento.DocumentoSinRelacionService,
                                Galnelin.Core.Posteo_Puntos_Lealtad_Local.MisPuntosLocal.ConceptoAcreditacionPuntos.AutomaticoPorCompraRepuestos))
                            {
                                throw new Exception("Error de acreditación de puntos.");
                            }
                        }
                    }

                    // Runs for every invoice type on this path, so credit invoices are updated too
                    // and the message reports 0 points.
                    ActualizarPuntosAcreditadosFactura(numFactura);
                    ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();

                    tran.Commit();
                    MessageBox.Show($"Tarjeta asociada con éxito al cliente, Se acreditaron {puntos} puntos lealtad.",
                        "Galnelin Digitación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception cex)
                {
                    // Rollback comes before the message so no partial change stays in place while
                    // the user reads the error.
                    tran.Rollback();
                    CajaDialogo.Error($"Ocurrio un Error al tratar de Salvar los datos!\n{cex.Message}");
                }
            }
            else
            {
                // Without points, the card is linked and the flags are updated without beginning a
                // transaction or loading the invoice.
                Pro_idContactoExclusico = asociarClienteConTarjeta(idTarjeta);
                ActualizarProductoTarjetaLealtadAndFacturaEntregoTarjeta();
                MessageBox.Show("Tarjeta asociada con éxito al cliente", "Galnelin Digitación",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion Metodos

        #region Eventos Usuario

        private void txtTextoProcesoTarjeta_Click(object sender, EventArgs e)
        {
            // Acts only when a card process ID is set, the filter is not pending payment, and the
            // card has not already been delivered.
            if (Pro_idProcesoTarjetaLealtad != 0)
            {
                if (Pro_Filtro != ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO && !v_tarjetaLealtadEntregada)
                {
                    ProcesoTarjetaClienteLealtad();
                }
            }
        }

        private void cmdCerrarModalIdentidad_Click(object sender, EventArgs e)
        {
            popupIngresoNumeroIdentidad.HidePopup();
            this.Focus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick fires once; v_timer_iniciado is cleared to mark the timer
            // as no longer running.
            timer1.Stop();
            v_timer_iniciado = false;
            ProcesoTarjetaClienteLealtad();
        }

        private void cmdValidarIdentidadCliente_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion Eventos Usuario

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
