// Card panel of the delivery module: one ctlTarjeta per document pending delivery at the branch for the chosen filter (invoices, cones, returns, transfers, purchases...).
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using static Galnelin.Bodega.Entregas.Entregas_V2.Componentes.ctlEncabezadoFusibles;

namespace Galnelin.Bodega.Entregas.Entregas_V2.Componentes
{
    public partial class ctlPanelTarjetas : UserControl
    {
        /// <summary>
        /// Sends a message and its severity to the host for display.
        /// </summary>
        public delegate void EnvioNotificacion(string p_descripcion_notifiaciones, ctlLecturas_Notificaciones.TipoNotificacion p_TipoNotificacion);
        public event EnvioNotificacion OnEnvioNotificacion;
        /// <summary>
        /// Raised with the clicked ctlTarjeta as sender, for every card except transfers.
        /// </summary>
        public event EventHandler OnSeleccionTarjetita;
        /// <summary>
        /// Raised with the transfer number string as sender.
        /// </summary>
        public event EventHandler OnClickTarjetitaTransferencia;
        /// <summary>
        /// Raised with this panel as sender after any card click.
        /// </summary>
        public event EventHandler OnQuitarFocustarjetas;

        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Sucursal { get; set; }
        public FILTROS_ENTREGA_REPUESTOS Pro_Filtro { get; set; }

        public ctlPanelTarjetas()
        {
            InitializeComponent();
        }

        // One select per filter, all giving (filtro, numero, nombre, fecha); TODO is their union.
        // The parameter :p_sucursal is the branch.
        public static string ConsultaDocumentos(FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            // Template for the invoice filters: {0} is the filter number and {1} the extra
            // conditions. Every invoice part excludes void, pre-annulled, re-invoiced and fully
            // delivered invoices.
            const string facturas = "select {0} as filtro, f.numerofactura::varchar as numero, coalesce(f.nombrecliente,'')::varchar as nombre, f.fechaemision as fecha from public.facturas f where f.sucursal = :p_sucursal and not f.nula and not coalesce(f.preanulada,false) and not coalesce(f.es_refactura,false) and not coalesce(f.entregadocompletamente,false) and {1}";
            // A null liberadaencaja counts as released; PENDIENTE_PAGO uses the opposite, so it
            // only takes invoices explicitly marked false.
            const string liberada = "coalesce(f.liberadaencaja,true) and ";
            // FACTURAS and ENTREGAR_MAS_TARDE differ only in whether any line already has
            // cantidadentregada > 0: an invoice with 2 of 5 lines delivered moves to
            // ENTREGAR_MAS_TARDE. Each part returns filtro, numero, nombre and fecha in that
            // order.
            string[] partes =
            {
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.FACTURAS, liberada + "not coalesce(f.esdomicilio,false) and not coalesce(f.esautoservicio,false) and not coalesce(f.tiene_requisicion_asociada,false) and not exists (select 1 from public.facturasdetalle d where d.numerofactura = f.numerofactura and d.sucursal = f.sucursal and d.cantidadentregada > 0)"),
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.DOMICILIO, liberada + "coalesce(f.esdomicilio,false)"),
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.AUTOSERVICIO, liberada + "coalesce(f.esautoservicio,false) and not coalesce(f.esdomicilio,false)"),
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.ENTREGAR_MAS_TARDE, liberada + "not coalesce(f.esdomicilio,false) and not coalesce(f.esautoservicio,false) and not coalesce(f.tiene_requisicion_asociada,false) and exists (select 1 from public.facturasdetalle d where d.numerofactura = f.numerofactura and d.sucursal = f.sucursal and d.cantidadentregada > 0)"),
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.PENDIENTE_PAGO, "not coalesce(f.liberadaencaja,true)"),
                string.Format(facturas, (int)FILTROS_ENTREGA_REPUESTOS.FACTURAS_OTRAS_SUCURSALES, liberada + "coalesce(f.tiene_requisicion_asociada,false) and not coalesce(f.esdomicilio,false)"),
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.FACTURAS_NULAS + ", x.numerofactura, x.nombrecliente, x.fechaemision from public.sp_devuelve_facturas_pendientes_pre_anulada_nulas_entregas(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.REFACTURAS + ", x.numerofactura, x.nombrecliente, x.fechaemision from public.sp_devuelve_re_facturas_pendientes_entrega(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.DEVOLUCIONES + ", x.numerocd, x.nombrecliente, x.fechaemision from public.sp_devuelve_cambios_devoluciones_pendientes_entregas(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.CANJE_PREMIO + ", x.numerocanje, x.nombrecliente, x.fecha from public.sp_devuelve_canje_premios_pendientes(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA + ", x.numerotransferencias, ('DE ' || coalesce(x.sucursalorigen,''))::varchar, x.fechatransferencia from public.sp_listado_transferencias_sin_recibir(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.TALLER + ", x.ordentrabajoid, ('CONO ' || x.conito)::varchar, null::date from taller.sp_devuelve_listado_conos(:p_sucursal) x",
                "select " + (int)FILTROS_ENTREGA_REPUESTOS.RECIBIR_COMPRAS + ", c.numerocompra, ('PROVEEDOR ' || coalesce(c.codigoproveedor,'') || ' DOC ' || coalesce(c.numerodocumento,''))::varchar, c.fecha from public.compras c where c.sucursal = :p_sucursal and c.completa and btrim(c.numerocompra) ~ '^[0-9]{1,9}$' and not exists (select 1 from entregas.recepciones_compras_taller r where r.numerocompra = c.numerocompra and r.sucursal = c.sucursal)"
            };
            if (pFiltro == FILTROS_ENTREGA_REPUESTOS.TODO || pFiltro == FILTROS_ENTREGA_REPUESTOS.DEFAULT)
                return string.Join(" union all ", partes);
            foreach (string parte in partes)
            {
                // Formatted parts begin "select N as" and literal ones "select N,", so both are
                // tried; the trailing space or comma keeps a one-digit number from matching a
                // two-digit one.
                if (parte.StartsWith("select " + (int)pFiltro + " ") || parte.StartsWith("select " + (int)pFiltro + ","))
                    return parte;
            }
            // Every filter from 2 to 14 has a part, so this is reached only by a number outside
            // those, such as a cast value, which then gets the FACTURAS select.
            return partes[0];
        }

        public void ConstruirControl(PgSqlConnection pConexion, string pSucursal, FILTROS_ENTREGA_REPUESTOS pFiltro)
        {
            Pro_Conexion = pConexion;
            Pro_Sucursal = pSucursal;
            Pro_Filtro = pFiltro;
            CargarTarjetas();
        }

        private void CargarTarjetas()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open) Pro_Conexion.Open();
            // Cards are ordered by date, with dateless rows (the TALLER cones) last, then by
            // document number as text.
            PgSqlCommand cmd = new PgSqlCommand("select * from (" + ConsultaDocumentos(Pro_Filtro) + ") x order by 4 nulls last, 2", Pro_Conexion);
            cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Pro_Sucursal;
            // The old cards are removed and the new ones added while layout is suspended, so the
            // panel is laid out once at the end.
            TileTarjetas.SuspendLayout();
            TileTarjetas.Controls.Clear();
            try
            {
                PgSqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ctlTarjeta tarjeta = new ctlTarjeta((FILTROS_ENTREGA_REPUESTOS)Convert.ToInt32(dr.GetValue(0)),
                                                  Convert.ToString(dr.GetValue(1)).Trim(),
                                                  Convert.ToString(dr.GetValue(2)),
                                                  dr.IsDBNull(3) ? (DateTime?)null : Convert.ToDateTime(dr.GetValue(3)));
                    tarjeta.OnClickTarjeta += Tarjeta_Click;
                    TileTarjetas.Controls.Add(tarjeta);
                }
                dr.Close();
                // An empty result is reported as information, not as an error.
                if (TileTarjetas.Controls.Count == 0)
                    OnEnvioNotificacion?.Invoke("No hay documentos pendientes de entregar.", ctlLecturas_Notificaciones.TipoNotificacion.INFORMACION);
            }
            catch (Exception ex)
            {
                // If reading fails partway, the cards added before the failure stay on the panel
                // and the error is sent to the host.
                OnEnvioNotificacion?.Invoke("Error al cargar los documentos pendientes. " + ex.Message, ctlLecturas_Notificaciones.TipoNotificacion.ERROR);
            }
            TileTarjetas.ResumeLayout();
        }

        private void Tarjeta_Click(object sender, EventArgs e)
        {
            ctlTarjeta tarjeta = (ctlTarjeta)sender;
            // A transfer card goes to the host as its number (sender's string form).
            if (tarjeta.Pro_Filtro == FILTROS_ENTREGA_REPUESTOS.RECIBIR_TRANSFERENCIA)
                OnClickTarjetitaTransferencia?.Invoke(tarjeta.Pro_NumeroDocumentoUnico, e);
            else
                OnSeleccionTarjetita?.Invoke(tarjeta, e);
            // Sent after either selection event, whichever kind of card was clicked.
            OnQuitarFocustarjetas?.Invoke(this, e);
        }
    }
}
