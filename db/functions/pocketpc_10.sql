-- Functions of schema pocketpc: packing boxes of documents at the delivery counter, master boxes, waybills and labels (JSON reports), transfer boxes, handheld requests.
-- A box's barcode is 'CAJA$$' followed by its caja_id (the counter takes the number after the first six characters); a waybill (seguimiento_requisiciones.guias_maestras_entregas_domicilio) lists its boxes in cajas as [{"caja": "<caja_id>", ...}].
set check_function_bodies = off;

-- boxes of a transfer for label printing
create or replace function pocketpc.ft_cajas_transferencia(p_transferencia varchar)
returns table (seleccionar boolean, cajaid integer, transferencia varchar, orden_numerico_caja integer, fecha timestamp)
language sql stable as $$
    select false, c.cajaid, c.transferencia, c.orden_numerico_caja, c.fecha from pocketpc.cajas_transferencia c
    where btrim(c.transferencia) = btrim(p_transferencia) order by c.orden_numerico_caja, c.cajaid;
$$;

-- opens a new box for a document; false while another box of the document is still open
create or replace function pocketpc.ft_insert_nueva_caja_entregas(p_numerodocumento varchar, p_codigo_empleado varchar, p_sucursal varchar)
returns boolean language plpgsql as $$
begin
    if exists (select 1 from pocketpc.cajas_entregas c where c.numerodocumento = btrim(p_numerodocumento) and not c.terminada and not c.es_maestra) then
        return false;
    end if;
    insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja, codigoempleado)
    values (btrim(p_numerodocumento), p_sucursal,
            coalesce((select max(c.numero_caja) from pocketpc.cajas_entregas c where c.numerodocumento = btrim(p_numerodocumento)), 0) + 1, p_codigo_empleado);
    return true;
end $$;

create or replace function pocketpc.ft_lista_cajas_factura_entregas(p_numerodocumento varchar)
returns table (numero_caja integer, caja_id integer, terminada boolean, cantidad_productos integer)
language sql stable as $$
    select c.numero_caja, c.caja_id, c.terminada,
           coalesce((select sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end) from pocketpc.cajas_entregas_detalle d
                     where d.caja_id = c.caja_id or d.caja_id in (select h.caja_id from pocketpc.cajas_entregas h where h.caja_maestra_id = c.caja_id)), 0)::integer
    from pocketpc.cajas_entregas c
    where c.numerodocumento = btrim(p_numerodocumento) and c.caja_maestra_id is null
    order by c.numero_caja;
$$;

-- re-opens a sealed box (not while another box is open or once it is in a master box)
create or replace function pocketpc.ft_proc_abrir_caja_entregas(p_numerofactura varchar, p_idcaja varchar)
returns boolean language plpgsql as $$
begin
    if pocketpc.ft_validar_hay_cajas_abiertas(p_numerofactura) then
        return false;
    end if;
    update pocketpc.cajas_entregas set terminada = false, fecha_hora_sellada = null
    where caja_id = btrim(p_idcaja)::integer and numerodocumento = btrim(p_numerofactura) and terminada and not es_maestra and caja_maestra_id is null;
    return found;
end $$;

-- puts the sealed boxes of a document into a new master box (sealed); false when none is available
create or replace function pocketpc.ft_proc_crear_caja_maestra_factura_entregas(p_numerodocumento varchar, p_codigo_empleado varchar, p_sucursal varchar)
returns boolean language plpgsql as $$
declare
    v_id integer;
begin
    if not exists (select 1 from pocketpc.cajas_entregas c where c.numerodocumento = btrim(p_numerodocumento) and c.terminada
                   and not c.es_maestra and c.caja_maestra_id is null) then
        return false;
    end if;
    insert into pocketpc.cajas_entregas (numerodocumento, sucursal, numero_caja, codigoempleado, terminada, es_maestra, fecha_hora_sellada)
    values (btrim(p_numerodocumento), p_sucursal,
            coalesce((select max(c.numero_caja) from pocketpc.cajas_entregas c where c.numerodocumento = btrim(p_numerodocumento)), 0) + 1,
            p_codigo_empleado, true, true, now())
    returning caja_id into v_id;
    update pocketpc.cajas_entregas set caja_maestra_id = v_id
    where numerodocumento = btrim(p_numerodocumento) and terminada and not es_maestra and caja_maestra_id is null;
    return true;
end $$;

create or replace function pocketpc.ft_proc_eliminar_caja_entregas(p_idcaja integer)
returns boolean language plpgsql as $$
begin
    if pocketpc.ft_proc_validar_caja_tiene_productos_empacados_entregas(p_idcaja) then
        return false;
    end if;
    delete from pocketpc.cajas_entregas_detalle where caja_id = p_idcaja;
    delete from pocketpc.cajas_entregas where caja_id = p_idcaja and not terminada;
    return found;
end $$;

create or replace function pocketpc.ft_proc_empacar_producto_caja_entregas(p_id_caja integer, p_codigo_empleado varchar, p_sucursal varchar, p_codigoproducto varchar,
    p_tipo varchar, p_cantidad integer)
returns void language plpgsql as $$
begin
    if not exists (select 1 from pocketpc.cajas_entregas c where c.caja_id = p_id_caja and not c.terminada) then
        raise exception 'La caja % no existe o ya está sellada', p_id_caja;
    end if;
    if upper(btrim(p_tipo)) = 'RESTA' and coalesce((select sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end) from pocketpc.cajas_entregas_detalle d
                                                    where d.caja_id = p_id_caja and d.codigoproducto = btrim(p_codigoproducto)), 0) < p_cantidad then
        raise exception 'La caja % no tiene % unidades del producto %', p_id_caja, p_cantidad, p_codigoproducto;
    end if;
    insert into pocketpc.cajas_entregas_detalle (caja_id, codigoproducto, tipo, cantidad, codigoempleado, sucursal)
    values (p_id_caja, btrim(p_codigoproducto), upper(btrim(p_tipo)), p_cantidad, p_codigo_empleado, p_sucursal);
end $$;

-- queues the 'ready for pick-up' text message for the customer of a self-service document (it is recorded, not sent)
create or replace function pocketpc.ft_proc_enviar_mensaje_cliente_entregas_autoservicio(p_numerodocumento varchar)
returns boolean language plpgsql as $$
declare
    v_fac public.facturas;
    v_tel varchar;
begin
    select * into v_fac from public.facturas f where btrim(f.numerofactura) = btrim(p_numerodocumento) order by f.fechaemision desc limit 1;
    if not found then
        return false;
    end if;
    v_tel := coalesce(nullif(btrim(v_fac.celular), ''), nullif(btrim(v_fac.telefono1), ''), nullif(btrim(v_fac.telefono2), ''));
    if v_tel is null then
        return false;
    end if;
    insert into pocketpc.mensajes_clientes (numerodocumento, telefono, mensaje)
    values (btrim(p_numerodocumento), v_tel, 'Su pedido ' || btrim(p_numerodocumento) || ' está listo para ser retirado.');
    return true;
end $$;

-- sealed boxes (not inside a master box) of the home deliveries to an address that are on no waybill yet
-- (imagen is the read icon the screen sets itself, a Bitmap column of dsLecturasCajas, so it comes as a text null, not bytea)
create or replace function pocketpc.ft_proc_obtener_cajas_sin_guia_transporte_por_id_direccion(p_id_direccion integer)
returns table (caja integer, leida boolean, imagen text, caja_id integer, numero_caja integer, numerodocumento varchar)
language sql stable as $$
    select c.caja_id, false, null::text, c.caja_id, c.numero_caja, c.numerodocumento
    from entregas.envios_domicilio e
    join pocketpc.cajas_entregas c on c.numerodocumento = e.numero_documento and c.sucursal = e.sucursal
    where e.id_direccion = p_id_direccion and c.terminada and c.caja_maestra_id is null
      and not exists (select 1 from seguimiento_requisiciones.guias_maestras_entregas_domicilio g, json_array_elements(g.cajas) j
                      where j ->> 'caja' = c.caja_id::varchar)
    order by c.numerodocumento, c.numero_caja;
$$;

create or replace function pocketpc.ft_proc_obtener_grupo_cajas_sin_guia_transporte()
returns table (nombre_cliente varchar, proveedor_transporte varchar, direccion_cliente varchar, cantidad_cajas integer, id_direccion integer)
language sql stable as $$
    select coalesce(e.nombre_cliente, ''), e.proveedor_transporte, coalesce(e.direccion_entrega, ''), x.n, e.id_direccion
    from entregas.envios_domicilio e
    cross join lateral (select count(*)::integer as n from pocketpc.ft_proc_obtener_cajas_sin_guia_transporte_por_id_direccion(e.id_direccion)) x
    where x.n > 0
    order by e.id_direccion;
$$;

create or replace function pocketpc.ft_proc_obtener_grupo_cajas_sin_guia_transporte_por_id_direccio(p_id_direccion integer)
returns table (nombre_cliente varchar, proveedor_transporte varchar, direccion_cliente varchar, cantidad_cajas integer, id_direccion integer, id_customer integer)
language sql stable as $$
    select coalesce(e.nombre_cliente, ''), e.proveedor_transporte, coalesce(e.direccion_entrega, ''),
           (select count(*)::integer from pocketpc.ft_proc_obtener_cajas_sin_guia_transporte_por_id_direccion(e.id_direccion)),
           e.id_direccion, coalesce(e.id_customer, 0)
    from entregas.envios_domicilio e where e.id_direccion = p_id_direccion;
$$;

-- seals an open box that holds products
create or replace function pocketpc.ft_proc_sellar_caja_entregas(p_numerofactura varchar, p_idcaja varchar)
returns boolean language plpgsql as $$
begin
    if not pocketpc.ft_proc_validar_caja_tiene_productos_empacados_entregas(btrim(p_idcaja)::integer) then
        return false;
    end if;
    update pocketpc.cajas_entregas set terminada = true, fecha_hora_sellada = now()
    where caja_id = btrim(p_idcaja)::integer and numerodocumento = btrim(p_numerofactura) and not terminada;
    return found;
end $$;

create or replace function pocketpc.ft_proc_validar_caja_tiene_productos_empacados_entregas(p_idcaja integer)
returns boolean language sql stable as $$
    select coalesce((select sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end) from pocketpc.cajas_entregas_detalle d where d.caja_id = p_idcaja), 0) > 0;
$$;

create or replace function pocketpc.ft_validar_hay_cajas_abiertas(p_numerofactura varchar)
returns boolean language sql stable as $$
    select exists (select 1 from pocketpc.cajas_entregas c where c.numerodocumento = btrim(p_numerofactura) and not c.terminada and not c.es_maestra);
$$;

-- sender lines of a box label: the branch's address, and its city and phone
create or replace function pocketpc.rpt_etiqueta_caja_foranea(cajaid integer)
returns text language sql stable as $$
    select coalesce(json_agg(json_build_object(
               'codigobarra_caja', 'CAJA' || chr(36) || chr(36) || c.caja_id, 'caja_id', c.caja_id,
               'empacado_por_nombre', coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), c.codigoempleado, ''),
               'fecha_hora_empacado', coalesce(c.fecha_hora_sellada, c.fecha_hora_creacion), 'sucursal', c.sucursal,
               'direccion_remitente_linea1', coalesce(l.descripcion, '') || coalesce(' - ' || l.direccion, ''),
               'direccion_remitente_linea2', concat_ws(' ', l.ciudad, l.pais, 'Tel. ' || l.telefono),
               'unidades', x.unidades, 'items', x.items, 'numero_factura', c.numerodocumento,
               'nombre_cliente', coalesce(ed.nombre_cliente, f.nombrecliente, ''),
               'direccion_envio', coalesce(ed.direccion_entrega, f.direccioncliente, ''))), '[]')::text
    from pocketpc.cajas_entregas c
    left join public.localidades l on l.sucursal = c.sucursal
    left join planilla.empleados e on e.codigoempleado = c.codigoempleado
    left join public.facturas f on btrim(f.numerofactura) = c.numerodocumento and f.sucursal = c.sucursal
    left join lateral (select * from entregas.envios_domicilio d where d.numero_documento = c.numerodocumento and d.sucursal = c.sucursal
                       order by d.id_direccion desc limit 1) ed on true
    cross join lateral (select coalesce(sum(q), 0)::integer as unidades, count(*) filter (where q > 0)::integer as items
                        from (select sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end) as q
                              from pocketpc.cajas_entregas_detalle d
                              where d.caja_id = c.caja_id or d.caja_id in (select h.caja_id from pocketpc.cajas_entregas h where h.caja_maestra_id = c.caja_id)
                              group by d.codigoproducto) s) x
    where c.caja_id = $1;
$$;

create or replace function pocketpc.rpt_lista_empaque_caja(cajaid integer)
returns text language sql stable as $$
    select coalesce(json_agg(json_build_object(
               'codigobarra_caja', 'CAJA' || chr(36) || chr(36) || c.caja_id, 'caja', 'CAJA ' || c.numero_caja,
               'empacado_por_nombre', coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), c.codigoempleado, ''),
               'fecha_hora_empacado', coalesce(c.fecha_hora_sellada, c.fecha_hora_creacion), 'sucursal', c.sucursal,
               'direccion_remitente_linea1', coalesce(l.descripcion, '') || coalesce(' - ' || l.direccion, ''),
               'direccion_remitente_linea2', concat_ws(' ', l.ciudad, l.pais, 'Tel. ' || l.telefono),
               'unidades', coalesce((select sum(p.cantidad) from json_to_recordset(x.productos) as p(cantidad integer)), 0),
               'items', json_array_length(x.productos), 'numero_factura', c.numerodocumento,
               'nombre_cliente', coalesce(ed.nombre_cliente, f.nombrecliente, ''),
               'direccion_envio', coalesce(ed.direccion_entrega, f.direccioncliente, ''),
               'productos', x.productos)), '[]')::text
    from pocketpc.cajas_entregas c
    left join public.localidades l on l.sucursal = c.sucursal
    left join planilla.empleados e on e.codigoempleado = c.codigoempleado
    left join public.facturas f on btrim(f.numerofactura) = c.numerodocumento and f.sucursal = c.sucursal
    left join lateral (select * from entregas.envios_domicilio d where d.numero_documento = c.numerodocumento and d.sucursal = c.sucursal
                       order by d.id_direccion desc limit 1) ed on true
    cross join lateral (select coalesce(json_agg(json_build_object('codigo_producto', s.codigoproducto, 'descripcion', coalesce(p.descripcion, ''),
                                                                   'cantidad', s.q) order by s.codigoproducto), '[]') as productos
                        from (select d.codigoproducto, sum(case d.tipo when 'RESTA' then -d.cantidad else d.cantidad end)::integer as q
                              from pocketpc.cajas_entregas_detalle d
                              where d.caja_id = c.caja_id or d.caja_id in (select h.caja_id from pocketpc.cajas_entregas h where h.caja_maestra_id = c.caja_id)
                              group by d.codigoproducto) s
                        left join public.producto p on p.codigoproducto = s.codigoproducto
                        where s.q > 0) x
    where c.caja_id = $1;
$$;

create or replace function pocketpc.rpt_guia_transporte(guiaid integer)
returns text language sql stable as $$
    select coalesce(json_agg(json_build_object(
               'codigobarra_guia', g.id_guia_transporte::varchar, 'id_guia', g.id_guia_transporte,
               'responsable', coalesce(g.nombre_recibio, ''), 'sucursal_origen', g.sucursal,
               'direccion_remitente_linea1', coalesce(l.descripcion, '') || coalesce(' - ' || l.direccion, ''),
               'direccion_remitente_linea2', concat_ws(' ', l.ciudad, l.pais, 'Tel. ' || l.telefono),
               'paquetes', (select coalesce(json_agg(json_build_object('caja_id', (j ->> 'caja')::integer)), '[]')
                            from json_array_elements(g.cajas) j where (j ->> 'caja') ~ '^[0-9]+$'),
               'nombre_cliente', coalesce(e.nombre_cliente, ''), 'direccion_destino', coalesce(e.direccion_entrega, ''),
               'nombre_transportista', coalesce(e.proveedor_transporte, ''))), '[]')::text
    from seguimiento_requisiciones.guias_maestras_entregas_domicilio g
    left join public.localidades l on l.sucursal = g.sucursal
    left join entregas.envios_domicilio e on e.id_direccion = g.id_direccion
    where g.id_guia_transporte = $1;
$$;

-- labels of the boxes of a handheld request (an order picked for an invoice)
create or replace function pocketpc.rpt_etiquetas_caja_de_pedido(solicitudid integer)
returns table (cajaid integer, numero_caja varchar, pedidoid varchar, numerofactura varchar, nombrecliente varchar, direccionpedido varchar,
               empresadireccion varchar, empresatelefono varchar, empresafax varchar, empresaciudadpais varchar)
language sql stable as $$
    select c.cajaid, ('CAJA-' || c.numero_caja)::varchar, coalesce(s.pedidoid, ''), coalesce(s.numerofactura, ''), coalesce(s.nombrecliente, ''),
           coalesce(s.direccionpedido, ''), coalesce(l.direccion, ''), coalesce(l.telefono, ''), coalesce(l.fax, ''),
           concat_ws(', ', l.ciudad, l.pais)::varchar
    from pocketpc.solicitudes s
    join pocketpc.solicitudes_cajas c on c.solicitudid = s.solicitudid
    left join public.localidades l on l.sucursal = s.sucursal
    where s.solicitudid = $1
    order by c.numero_caja;
$$;

-- products counted in the goods receipt of a transfer that are not on the transfer
create or replace function pocketpc.sp_devuelve_otros_productos_en_recibo_mercaderia(numerotransferencia varchar)
returns table (codigoproducto varchar, cantidad integer, descripcion varchar)
language sql stable as $$
    select rd.codigoproducto, sum(rd.cantidad_recibida)::integer, coalesce(max(p.descripcion), '')::varchar
    from pocketpc.recibo_mercaderias m
    join pocketpc.recibo_detalle_mercaderias rd on rd.reciboid = m.reciboid
    left join public.producto p on p.codigoproducto = rd.codigoproducto
    where btrim(m.numerotransferencia) = btrim($1)
      and not exists (select 1 from public.transferenciasdetalle d where btrim(d.numerotransferencia) = btrim($1)
                      and btrim(d.codigoproducto) = btrim(rd.codigoproducto))
    group by rd.codigoproducto
    order by rd.codigoproducto;
$$;

create or replace function pocketpc.sp_eliminar_caja_transferencia(p_cajaid varchar)
returns boolean language plpgsql as $$
begin
    delete from pocketpc.cajas_transferencia where cajaid = btrim(p_cajaid)::integer;
    if not found then
        raise exception 'La caja % no existe', p_cajaid;
    end if;
    return true;
end $$;

-- the order number asked for, or the next free one when a box of the transfer already has it
create or replace function pocketpc.sp_insertar_nueva_caja_transferencia(p_transferencia varchar, p_orden_caja integer, p_sucursal varchar)
returns varchar language plpgsql as $$
declare
    v_orden integer := p_orden_caja;
    v_id integer;
begin
    if exists (select 1 from pocketpc.cajas_transferencia c where btrim(c.transferencia) = btrim(p_transferencia) and c.orden_numerico_caja = v_orden) then
        select max(c.orden_numerico_caja) + 1 into v_orden from pocketpc.cajas_transferencia c where btrim(c.transferencia) = btrim(p_transferencia);
    end if;
    insert into pocketpc.cajas_transferencia (transferencia, sucursal, orden_numerico_caja) values (btrim(p_transferencia), p_sucursal, v_orden)
    returning cajaid into v_id;
    return v_id::varchar;
end $$;

create or replace function pocketpc.sp_registrar_nueva_transaccion_guardado_mercaderia_en_bolson(p_codigo varchar, p_cod_emp varchar, p_sucursal varchar,
    p_factura_nueva varchar, p_tipo_doc varchar)
returns integer language sql as $$
    insert into pocketpc.guardado_bolson (codigo, codigoempleado, sucursal, factura_nueva, tipo_doc)
    values (btrim(p_codigo), p_cod_emp, p_sucursal, btrim(p_factura_nueva), p_tipo_doc) returning id;
$$;

-- handheld requests of a date (all branches when sucursal is empty): 1 when the product was not delivered / not returned
create or replace function pocketpc.sp_rpt_solicitudes_handhelds(fecha date, sucursal varchar)
returns table (solicitudid integer, sucursal varchar, producto_no_entregado integer, producto_no_devuelto integer)
language sql stable as $$
    select s.solicitudid, s.sucursal, (not s.producto_entregado)::integer, (s.requiere_devolucion and not s.producto_devuelto)::integer
    from pocketpc.solicitudes s
    where s.fecha::date = $1 and (coalesce(btrim($2), '') = '' or s.sucursal = $2);
$$;

create or replace function pocketpc.sp_usuario_consutlta_solicitudes_es_valido("user" varchar)
returns boolean language sql stable as $$
    select exists (select 1 from pocketpc.usuarios_consulta_solicitudes u where u.usuario = btrim($1));
$$;

reset check_function_bodies;
