-- Functions of schema public for the delivery counter: pending documents, headers and lines to deliver, re-invoices, returns, vouchers, loyalty, vehicles.
-- Document kinds (tipoconsulta): 0 invoice, 1 exchange/return, 2 prize redemption, 3 work order, 4 transfer to receive, 5 voided invoice, 6 re-invoice.

create or replace function public.v3_sp_devuelve_encabezados_documentos_entregas(tipoconsulta integer, numerodocumento varchar, sucursal varchar)
returns table (numerodocumento varchar, nombrecliente varchar, fechaemision date, entregadocompletamente boolean, codigoempleadoentregas varchar,
               nombreempleado varchar, vehiculo varchar, cono varchar, vendedor varchar)
language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision, coalesce(f.entregadocompletamente, false), coalesce(f.codigoempleadoentregas, ''),
           coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), ''),
           coalesce((select v.full_espec from taller.ordentrabajo o join taller.vehiculo v on v.vehiculoid = o.vehiculoid
                     where o.ordentrabajoid = f.ordentrabajoid), ''),
           '', coalesce((select vd.nombre from public.vendedores vd where vd.codigovendedor = f.codigovendedor), coalesce(f.codigovendedor, ''))
    from public.facturas f left join planilla.empleados e on e.codigoempleado = f.codigoempleadoentregas
    where $1 in (0, 5, 6) and btrim(f.numerofactura) = btrim($2) and f.sucursal = $3
      and case $1 when 0 then not f.nula and not coalesce(f.es_refactura, false)
                  when 5 then f.nula or coalesce(f.preanulada, false)
                  else coalesce(f.es_refactura, false) end
    union all
    select c.numerodocumento, coalesce(c.nombrecliente, ''), c.fecha, c.entregadocompletamente, coalesce(d.codigoempleado, ''),
           coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), ''), '', '', ''
    from public.cambiosdevoluciones c
    left join lateral (select max(x.codigoempleado) as codigoempleado from public.cambiosdevolucionesdetalle x
                       where x.numerodocumento = c.numerodocumento and x.sucursal = c.sucursal) d on true
    left join planilla.empleados e on e.codigoempleado = d.codigoempleado
    where $1 = 1 and btrim(c.numerodocumento) = btrim($2) and c.sucursal = $3 and not c.nulo
    union all
    select k.canjeid::varchar, coalesce(k.nombrecliente, ''), k.fecha, k.entregado, ''::varchar, '', '', '', ''
    from lealtad_premios.canjes k
    where $1 = 2 and k.canjeid::varchar = btrim($2) and k.sucursal = $3 and not k.nulo
    union all
    select o.ordentrabajoid::varchar,
           coalesce(btrim(coalesce(cl.nombre1, '') || ' ' || coalesce(cl.apellido1, '')), ''), current_date,
           not exists (select 1 from taller.ordentrabajodetalle d where d.ordentrabajoid = o.ordentrabajoid
                       and coalesce(d.cantidadentregada, 0) < coalesce(d.cantidad, 0)),
           ''::varchar, '', coalesce(v.full_espec, ''), coalesce(o.cono, ''),
           coalesce((select vd.nombre from public.vendedores vd where vd.codigovendedor = o.vendedorid::varchar), '')
    from taller.ordentrabajo o
    left join taller.cliente cl on cl.clienteid = o.clienteid
    left join taller.vehiculo v on v.vehiculoid = o.vehiculoid
    where $1 = 3 and o.ordentrabajoid::varchar = btrim($2) and (o.sucursal = $3 or o.sucursal is null)
    union all
    select t.numerotransferencia, coalesce(l.descripcion, coalesce(t.origen, t.sucursal), ''), t.fecha,
           exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = $3),
           coalesce(r.codigoempleado, ''), coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), ''), '', '', ''
    from public.transferencias t
    left join public.localidades l on l.sucursal = coalesce(t.origen, t.sucursal)
    left join pocketpc.recibo_mercaderias r on r.numerotransferencia = t.numerotransferencia and r.sucursal = $3
    left join planilla.empleados e on e.codigoempleado = r.codigoempleado
    where $1 = 4 and btrim(t.numerotransferencia) = btrim($2) and t.destino = $3;
$$;

-- older numbering: 2 is the work order (the vehicle delivery screen sends 2 for one), 3 the prize redemption
create or replace function public.sp_devuelve_encabezados_documentos_entregas(tipoconsulta integer, numerodocumento varchar, sucursal varchar)
returns table (numerodocumento varchar, nombrecliente varchar, fechaemision date, entregadocompletamente boolean, codigoempleadoentregas varchar,
               nombreempleado varchar, vehiculo varchar, cono varchar, vendedor varchar)
language sql stable as $$
    select * from public.v3_sp_devuelve_encabezados_documentos_entregas(case $1 when 2 then 3 when 3 then 2 else $1 end, $2, $3);
$$;

-- lines to deliver; ordentrabajodetalleid carries the id of the line whatever the document kind
create or replace function public.v2_sp_devuelve_detalle_a_entregar(tipoconsulta integer, numerodocumento varchar, sucursal varchar)
returns table (codigoproducto varchar, descripcion varchar, cantidadfacturada integer, cantidadentregada integer, diferencia integer,
               entregar_todo boolean, ordentrabajodetalleid integer, tipotransaccion varchar, trans_refactura_descripcion varchar)
language sql stable as $$
    select d.codigoproducto, coalesce(d.descripcion, p.descripcion), d.cantidad, d.cantidadentregada, d.cantidad - d.cantidadentregada,
           false, d.numerotransaccion, 'F'::varchar, null::varchar
    from public.facturasdetalle d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where $1 in (0, 5, 6) and btrim(d.numerofactura) = btrim($2) and d.sucursal = $3
    union all
    select d.codigoproducto, coalesce(d.descripcion, p.descripcion), d.cantidad, d.cantidadentregada, d.cantidad - d.cantidadentregada,
           false, d.numerotransaccion, coalesce(d.tipotransaccion, 'D'), null
    from public.cambiosdevolucionesdetalle d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where $1 = 1 and btrim(d.numerodocumento) = btrim($2) and d.sucursal = $3
    union all
    select k.codigoproducto, coalesce(p.descripcion, k.descripcion), k.cantidad, k.cantidadentregada, k.cantidad - k.cantidadentregada,
           true, k.canjeid, 'P', null
    from lealtad_premios.canjes k left join public.producto p on p.codigoproducto = btrim(k.codigoproducto)
    where $1 = 2 and k.canjeid::varchar = btrim($2) and k.sucursal = $3
    union all
    select d.codigoproducto, p.descripcion, d.cantidad, coalesce(d.cantidadentregada, 0), d.cantidad - coalesce(d.cantidadentregada, 0),
           false, d.ordentrabajodetalleid, 'O', null
    from taller.ordentrabajodetalle d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where $1 = 3 and d.ordentrabajoid::varchar = btrim($2)
    union all
    select d.codigoproducto, p.descripcion, sum(d.cantidad)::integer, coalesce(max(rd.cantidad_recibida), 0),
           (sum(d.cantidad) - coalesce(max(rd.cantidad_recibida), 0))::integer, false, 0, 'T', null
    from public.transferencias t
    join public.transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    left join pocketpc.recibo_mercaderias r on r.numerotransferencia = t.numerotransferencia and r.sucursal = $3
    left join pocketpc.recibo_detalle_mercaderias rd on rd.reciboid = r.reciboid and rd.codigoproducto = btrim(d.codigoproducto)
    where $1 = 4 and btrim(t.numerotransferencia) = btrim($2) and t.destino = $3
    group by d.codigoproducto, p.descripcion;
$$;

create or replace function public.v2_verificar_si_documento_fue_entregado(numerodocumento varchar, sucursal varchar, tipo integer)
returns boolean language sql stable as $$
    select coalesce((select h.entregadocompletamente from public.v3_sp_devuelve_encabezados_documentos_entregas($3 - 1, $1, $2) h limit 1), false);
$$;

create or replace function public.v2sp_devuelve_facturas_pendientes_entregas(sucursal varchar)
returns table (numerofactura varchar, nombrecliente varchar, fechaemision date) language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision from public.facturas f
    where f.sucursal = $1 and not f.nula and not coalesce(f.preanulada, false) and not coalesce(f.es_refactura, false)
      and coalesce(f.liberadaencaja, true) and not coalesce(f.entregadocompletamente, false)
    order by f.fechaemision, f.numerofactura;
$$;

create or replace function public.sp_devuelve_facturas_pendientes_pre_anulada_nulas_entregas(sucursal varchar)
returns table (numerofactura varchar, nombrecliente varchar, fechaemision date) language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision from public.facturas f
    where f.sucursal = $1 and (f.nula or coalesce(f.preanulada, false)) and not coalesce(f.preanulada_recibida, false)
      and exists (select 1 from public.facturasdetalle d where d.numerofactura = f.numerofactura and d.sucursal = f.sucursal and d.cantidadentregada > 0)
    order by f.fechaemision, f.numerofactura;
$$;

create or replace function public.sp_devuelve_re_facturas_pendientes_entrega(sucursal varchar)
returns table (numerofactura varchar, nombrecliente varchar, fechaemision date) language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision from public.facturas f
    where f.sucursal = $1 and coalesce(f.es_refactura, false) and not coalesce(f.refactura_cerrada, false) and not f.nula
    order by f.fechaemision, f.numerofactura;
$$;

create or replace function public.sp_devuelve_cambios_devoluciones_pendientes_entregas(sucursal varchar)
returns table (numerocd varchar, nombrecliente varchar, fechaemision date) language sql stable as $$
    select c.numerodocumento, coalesce(c.nombrecliente, ''), c.fecha from public.cambiosdevoluciones c
    where c.sucursal = $1 and not c.nulo and c.liberadoencaja and not c.entregadocompletamente
    order by c.fecha, c.numerodocumento;
$$;

create or replace function public.sp_devuelve_canje_premios_pendientes(sucursal varchar)
returns table (numerocanje varchar, nombrecliente varchar, fecha date) language sql stable as $$
    select k.canjeid::varchar, coalesce(k.nombrecliente, ''), k.fecha from lealtad_premios.canjes k
    where k.sucursal = $1 and not k.nulo and not k.entregado
    order by k.fecha, k.canjeid;
$$;

-- re-invoice: invoiced quantities against the readings made so far; trans_refactura_descripcion is the line's one-letter transaction type
-- the screen reads with Convert.ToChar: E to deliver, D to return, C complete
create or replace function public.ft_carga_detalle_entregas_refactura_cantidades(p_numero_factura varchar)
returns table (codigoproducto varchar, descripcion varchar, cantidadfacturada integer, cantidadentregada integer, diferencia integer,
               ordentrabajodetalleid integer, tipotransaccion varchar, trans_refactura_descripcion varchar)
language sql stable as $$
    select x.codigoproducto, coalesce(p.descripcion, x.descripcion), x.facturada, x.leida, x.facturada - x.leida, x.id, 'R'::varchar,
           (case when x.facturada - x.leida > 0 then 'E' when x.facturada - x.leida < 0 then 'D' else 'C' end)::varchar
    from (select coalesce(d.codigoproducto, l.codigoproducto) as codigoproducto, d.descripcion, coalesce(d.cantidad, 0)::integer as facturada,
                 coalesce(l.leida, 0)::integer as leida, coalesce(d.id, 0) as id
          from (select btrim(fd.codigoproducto) as codigoproducto, max(fd.descripcion) as descripcion, sum(fd.cantidad) as cantidad,
                       min(fd.numerotransaccion) as id
                from public.facturasdetalle fd where btrim(fd.numerofactura) = btrim(p_numero_factura) group by btrim(fd.codigoproducto)) d
          full join (select btrim(r.codigoproducto) as codigoproducto, sum(r.cantidad) as leida from public.facturas_refactura_lecturas r
                     where btrim(r.numerofactura) = btrim(p_numero_factura) group by btrim(r.codigoproducto)) l
                 on l.codigoproducto = d.codigoproducto) x
    left join public.producto p on p.codigoproducto = x.codigoproducto
    order by 1;
$$;

create or replace function public.ft_insert_detalle_lectura_entregas_refactura(p_numero_factura varchar, p_codigo_producto varchar, p_cantidad integer, p_codigo_emp varchar)
returns void language plpgsql as $$
begin
    if coalesce((select sum(cantidad) from public.facturas_refactura_lecturas
                 where btrim(numerofactura) = btrim(p_numero_factura) and btrim(codigoproducto) = btrim(p_codigo_producto)), 0) + p_cantidad < 0 then
        raise exception 'No hay lecturas del producto % que quitar', p_codigo_producto;
    end if;
    insert into public.facturas_refactura_lecturas (numerofactura, codigoproducto, cantidad, codigoempleado)
    values (btrim(p_numero_factura), btrim(p_codigo_producto), p_cantidad, p_codigo_emp);
end $$;

-- closes a re-invoice: what was read becomes the delivered quantity of its lines
create or replace function public.ft_marcar_refactura_como_recibida_entregada(p_numero_factura varchar, p_codigo_empleado_entregas varchar)
returns void language plpgsql as $$
begin
    update public.facturasdetalle d
    set cantidadentregada = least(d.cantidad, coalesce((select sum(r.cantidad) from public.facturas_refactura_lecturas r
                                                        where btrim(r.numerofactura) = btrim(d.numerofactura)
                                                          and btrim(r.codigoproducto) = btrim(d.codigoproducto)), 0))
    where btrim(d.numerofactura) = btrim(p_numero_factura);
    update public.facturas f
    set refactura_cerrada = true, refactura_devolucion_completada = true, codigoempleadoentregas = p_codigo_empleado_entregas,
        entregadocompletamente = not exists (select 1 from public.facturasdetalle d where d.numerofactura = f.numerofactura
                                             and d.sucursal = f.sucursal and d.cantidadentregada < d.cantidad)
    where btrim(f.numerofactura) = btrim(p_numero_factura);
    if not found then
        raise exception 'La refactura % no existe', p_numero_factura;
    end if;
end $$;

create or replace function public.ft_proc_actualizar_detalle_devoluciones_despues_de_liberar(p_numerodocumento varchar, p_id_detalle integer, p_cantidad_devuelta integer)
returns void language sql as $$
    update public.cambiosdevolucionesdetalle set cantidaddevuelta = p_cantidad_devuelta
    where numerotransaccion = p_id_detalle and btrim(numerodocumento) = btrim(p_numerodocumento);
$$;

-- delivered/returned quantity of an exchange/return line; the document is complete when every line is
create or replace function public.sp_update_cambios_devoluciones_entregas(p_codigo_empleado varchar, p_fecha_entrega timestamp, p_numero_documento varchar,
    p_cantidad_devuelta integer, p_num_transaccion integer)
returns boolean language plpgsql as $$
declare
    v_suc varchar;
begin
    update public.cambiosdevolucionesdetalle
    set cantidadentregada = p_cantidad_devuelta, codigoempleado = p_codigo_empleado, fecha_entrega = coalesce(p_fecha_entrega, now())
    where numerotransaccion = p_num_transaccion and btrim(numerodocumento) = btrim(p_numero_documento)
    returning sucursal into v_suc;
    if not found then
        raise exception 'La línea % del documento % no existe', p_num_transaccion, p_numero_documento;
    end if;
    update public.cambiosdevoluciones c
    set entregadocompletamente = not exists (select 1 from public.cambiosdevolucionesdetalle d where d.numerodocumento = c.numerodocumento
                                             and d.sucursal = c.sucursal and d.cantidadentregada < d.cantidad)
    where btrim(c.numerodocumento) = btrim(p_numero_documento) and c.sucursal = v_suc;
    return true;
end $$;

create or replace function public.ft_recibir_factura_nula(p_codigo_empleado varchar, p_numerofactura varchar)
returns void language plpgsql as $$
begin
    update public.facturas set preanulada_recibida = true, codigoempleado_recibio_nula = p_codigo_empleado, fecha_recibio_nula = now()
    where btrim(numerofactura) = btrim(p_numerofactura) and (nula or coalesce(preanulada, false));
    if not found then
        raise exception 'La factura % no está anulada', p_numerofactura;
    end if;
end $$;

create or replace function public.sp_factura_fue_liberada(p_num_factura varchar)
returns boolean language sql stable as $$
    select coalesce((select bool_or(coalesce(liberadaencaja, false)) from public.facturas where btrim(numerofactura) = btrim(p_num_factura)), false);
$$;

create or replace function public.ft_cargar_facturas_entregar_vehiculo(ordentrabajoid integer)
returns table (numerofactura varchar, fechaemision date, nombrecliente varchar, total numeric, ordentrabajoid integer, pendiente boolean)
language sql stable as $$
    select f.numerofactura, f.fechaemision, f.nombrecliente, f.total, f.ordentrabajoid, not coalesce(f.liberadaencaja, false)
    from public.facturas f where f.ordentrabajoid = $1 and not f.nula order by f.fechaemision, f.numerofactura;
$$;

create or replace function public.sp_facturas_pagadas_ot_entregar_vehiculo(p_orden_trabajo_id integer)
returns boolean language sql stable as $$
    select exists (select 1 from public.facturas f where f.ordentrabajoid = p_orden_trabajo_id and not f.nula)
       and not exists (select 1 from public.facturas f where f.ordentrabajoid = p_orden_trabajo_id and not f.nula
                       and not coalesce(f.liberadaencaja, false));
$$;

create or replace function public.v3_sp_entregas_detalle_entrega_ordentrabajo(ordentrabajoid integer)
returns table (entregaid integer, ordentrabajodetalleid integer, fecha date, tipo integer, descripciontipo varchar, mecanicoid integer,
               nombremecanico varchar, cantidad integer, codigo_empleado_entrego varchar)
language sql stable as $$
    select e.entregaid, e.detalleid, e.fecha::date, e.tipo, t.descripcion, e.mecanico, m.nombre, e.cantidad, e.codigoempleadoentrego
    from taller.entregas_ordentrabajo e
    join taller.ordentrabajodetalle d on d.ordentrabajodetalleid = e.detalleid
    left join taller.entrega_tipo t on t.entrega_tipoid = e.tipo
    left join taller.mecanico m on m.mecanicoid = e.mecanico
    where d.ordentrabajoid = $1
    order by e.fecha, e.entregaid;
$$;

create or replace function public.ft_inserta_estado_entregado_a_rutero_tracking(p_ticketid integer, p_codigo_empleado varchar, p_num_factura varchar, p_sucursal varchar)
returns integer language sql as $$
    insert into public.tickets_tracking (ticketid, estado, codigoempleado, numerofactura, sucursal)
    values (coalesce(p_ticketid, (select f.ticketid from public.facturas f where btrim(f.numerofactura) = btrim(p_num_factura) and f.sucursal = p_sucursal)),
            'ENTREGADO A RUTERO', p_codigo_empleado, btrim(p_num_factura), p_sucursal)
    returning id;
$$;

create or replace function public.ft_verifica_factura_aplica_puntos_cliente_lealtad(p_numerofactura varchar)
returns boolean language sql stable as $$
    select coalesce((select bool_or(f.cliente_exclusivo_id is not null and not f.nula and not f.puntos_acreditados)
                     from public.facturas f where btrim(f.numerofactura) = btrim(p_numerofactura)), false);
$$;

create or replace function public.ft_mant_actualiza_puntos_acreditado_factura_cliente_lealtad(p_numerofactura varchar)
returns boolean language plpgsql as $$
begin
    update public.facturas set puntos_acreditados = true where btrim(numerofactura) = btrim(p_numerofactura);
    return found;
end $$;

-- true when the employee is exempt from the trolley and cancellation-voucher steps (authorisation level at or above the setting)
create or replace function public.ft_proc_valida_acceso_carretilla_y_vouchers_anulaciones(p_codigoempleado varchar)
returns table (exento boolean) language sql stable as $$
    select coalesce((select coalesce(e.nivelautorizacion, 0) >= coalesce((select valor::integer from public.parametros_sistema
                                                                          where parametro = 'nivel_exento_carretilla_vouchers'), 9)
                     from planilla.empleados e where e.codigoempleado = btrim(p_codigoempleado) and not e.inhabilitado), false);
$$;

-- the branch arrives as a number (01 -> 1): an active employee of that branch, or one authorised at it
create or replace function public.ft_verifica_permiso_usar_ventana(p_sucursal integer, p_codigoempleado varchar)
returns boolean language sql stable as $$
    select exists (select 1 from planilla.empleados e
                   where e.codigoempleado = btrim(p_codigoempleado) and not e.inhabilitado
                     and (btrim(e.sucursal) ~ '^[0-9]+$' and btrim(e.sucursal)::integer = p_sucursal
                          or exists (select 1 from public.autorizaciones_sistema a
                                     where a.username = e.codigoempleado and btrim(a.sucursal) ~ '^[0-9]+$' and btrim(a.sucursal)::integer = p_sucursal
                                       and coalesce(a.fechacaducidadautorizacion, current_date) >= current_date)));
$$;

create or replace function public.ft_view_detalles_impresion_voucher(p_sucursal varchar)
returns table (id_registro integer, tiposolicitud varchar, documento varchar, impresora_termica_caja varchar) language sql stable as $$
    select s.id_registro, s.tiposolicitud, s.documento, l.impresora_termica_caja
    from public.solicitudes_impresion_voucher s left join public.localidades l on l.sucursal = s.sucursal
    where s.sucursal = p_sucursal and not s.impreso
    order by s.id_registro;
$$;

create or replace function public.sp_actualizar_solicitud_impresion_vouchar(id integer)
returns void language sql as $$
    update public.solicitudes_impresion_voucher s set impreso = true, fecha_impresion = now() where s.id_registro = $1;
$$;
