-- Functions of schema entregas: the delivery counter (documents, readings log, release, groups, vouchers, home delivery) and its workshop side (cones, trolleys).
-- A document is found by its number at the branch: invoice (public.facturas), exchange/return (public.cambiosdevoluciones), prize redemption
-- (lealtad_premios.canjes, by id) or transfer to receive (public.transferencias, destino = branch); the delivery filter number is only logged.
-- Readings: tipo_lectura 'SUMA' adds, 'RESTA' takes back; tipo_control 0 = counter, 1 = receive back, 2 = deliver (re-invoices/returns).
set check_function_bodies = off;

create or replace function entregas.count_play_tecnicos(p_sucursal varchar)
returns integer language sql stable as $$
    select count(*)::integer from entregas.ft_proc_fusible_play_tecnicos_entrega(p_sucursal);
$$;

-- work orders of the branch whose mechanics wait for parts (lines with a mechanic and quantity not yet delivered)
create or replace function entregas.ft_proc_fusible_play_tecnicos_entrega(p_sucursal varchar)
returns table (cono varchar, nombre_mecanico varchar, cantidad_productos integer, tecnicos_esta_almorzando varchar, tecnicos_esta_prueba varchar)
language sql stable as $$
    select coalesce(o.cono, o.ordentrabajoid::varchar), coalesce(m.nombre, ''),
           sum(d.cantidad - coalesce(d.cantidadentregada, 0))::integer,
           (case when o.tecnico_almorzando then 'SI' else 'NO' end)::varchar, (case when o.tecnico_en_prueba then 'SI' else 'NO' end)::varchar
    from taller.ordentrabajo o
    join taller.ordentrabajodetalle d on d.ordentrabajoid = o.ordentrabajoid
    left join taller.mecanico m on m.mecanicoid = coalesce(d.mecanicoid, o.mecanicoid)
    where o.sucursal = p_sucursal and not o.cerrada and coalesce(d.mecanicoid, o.mecanicoid) is not null
      and coalesce(d.cantidadentregada, 0) < coalesce(d.cantidad, 0)
    group by o.ordentrabajoid, o.cono, m.nombre, o.tecnico_almorzando, o.tecnico_en_prueba
    order by min(o.fecha_ingreso);
$$;

create or replace function entregas.ft_devuelve_botones_grupo_entrega(p_numerodocumento varchar, p_sucursal varchar)
returns table (id_tipo_disponibilidad integer, descripicon_disponibilidad varchar, descripcion_transporte varchar, descripcion_forma varchar,
               entregar_ventanilla boolean, id_grupo_entrega integer, sucursal_origen_requision varchar, sucursal_destino_requision varchar,
               id_forma_entrega integer)
language sql stable as $$
    select g.id_tipo_disponibilidad, coalesce(t.descripcion, ''), coalesce(fe.descripcion_transporte, ''), coalesce(fe.descripcion, ''),
           coalesce(t.entregar_ventanilla, false), g.id_grupo_entrega, g.sucursal_origen_requision, g.sucursal_destino_requision,
           coalesce(g.id_forma_entrega, 0)
    from entregas.grupos_entrega g
    left join entregas.tipos_disponibilidad t on t.id_tipo_disponibilidad = g.id_tipo_disponibilidad
    left join entregas.formas_entrega fe on fe.id_forma_entrega = g.id_forma_entrega
    where btrim(g.numerofactura) = btrim(p_numerodocumento) and g.sucursal = p_sucursal
    order by g.id_tipo_disponibilidad, g.id_grupo_entrega;
$$;

create or replace function entregas.ft_mant_marca_voucher_como_impreso(p_numero_requisicion integer, p_usuario_posteo varchar)
returns void language plpgsql as $$
begin
    update public.requisiciones set imprimio_voucher = true, usuario_imprimio_voucher = p_usuario_posteo, fecha_impresion_voucher = now()
    where numerorequisicion = p_numero_requisicion;
    if not found then
        raise exception 'La requisición % no existe', p_numero_requisicion;
    end if;
end $$;

-- readings of a re-invoice (tipo 1) or return (tipo 2) for one control; id_detalle links to the part rows
create or replace function entregas.ft_porc_devuelve_historial_refacturas_devoluciones(p_numero_documento varchar, p_tipo_documento integer, p_tipo_control integer)
returns table (id_detalle integer, codigoproducto varchar, cantidad integer, fecha_hora timestamp, nombre_empleado varchar, tipo_lectura varchar)
language sql stable as $$
    select b.id_detalle_documento, b.codigoproducto, b.cantidad_leida, b.fecha_lectura,
           coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), b.codigoempleado)::varchar,
           (case b.tipo_lectura when 'SUMA' then case b.tipo_control when 1 then 'RECIBIDO' else 'ENTREGA' end else 'QUITADO' end)::varchar
    from entregas.bitacora_lecturas b left join planilla.empleados e on e.codigoempleado = b.codigoempleado
    where btrim(b.numerodocumento) = btrim(p_numero_documento) and b.tipo_control = p_tipo_control
    order by b.fecha_lectura, b.id;
$$;

-- parts of a re-invoice (1) or an exchange/return (2): to deliver (control 2) or to receive back (control 1), with what was read so far
create or replace function entregas.ft_proc_devuelve_repuesto_devolucion_refacturas_v2(p_numero_documento varchar, p_tipo_documento integer, p_tipo_control integer)
returns table (id_detalle integer, codigoproducto varchar, descripcion varchar, cantidad_solicitada integer, cantidad_lectura integer, diferencia integer,
               es_especial boolean, es_servicio boolean, esta_en_documento boolean, fotos boolean, imagen_estado text)
language sql stable as $$
    with lineas as (
        select d.numerotransaccion as id, btrim(d.codigoproducto) as codigo, d.descripcion, d.cantidad
        from public.facturasdetalle d
        where p_tipo_documento = 1 and p_tipo_control = 2 and btrim(d.numerofactura) = btrim(p_numero_documento)
        union all
        select d.numerotransaccion, btrim(d.codigoproducto), d.descripcion, d.cantidad
        from public.cambiosdevolucionesdetalle d
        where p_tipo_documento = 2 and btrim(d.numerodocumento) = btrim(p_numero_documento)
          and coalesce(d.tipotransaccion, 'D') = case p_tipo_control when 1 then 'D' else 'C' end),
    leidas as (
        select b.id_detalle_documento as id, btrim(b.codigoproducto) as codigo,
               sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end)::integer as leida
        from entregas.bitacora_lecturas b
        where btrim(b.numerodocumento) = btrim(p_numero_documento) and b.tipo_control = p_tipo_control
        group by 1, 2)
    select coalesce(l.id, r.id), coalesce(l.codigo, r.codigo)::varchar, coalesce(l.descripcion, p.descripcion, '')::varchar,
           coalesce(l.cantidad, 0), coalesce(r.leida, 0), coalesce(l.cantidad, 0) - coalesce(r.leida, 0),
           coalesce(p.especial, false), p.codigoproducto is null,
           l.id is not null,
           exists (select 1 from public.productos_fotos_nuevas f where f.codigoproducto = coalesce(l.codigo, r.codigo)),
           null::text
    from lineas l
    full join leidas r on r.id = l.id
    left join public.producto p on p.codigoproducto = coalesce(l.codigo, r.codigo)
    where l.id is not null or r.leida <> 0
    order by 2;
$$;

-- the cone (bay tag) scanned at the workshop counter: by intake ticket, work order or cone number of an open work order of the branch
create or replace function entregas.ft_proc_devuelve_cono_selecionado(p_parametro integer, p_sucursal varchar)
returns table (id_ficha integer, id_ordentrabajo integer, cono varchar)
language sql stable as $$
    select coalesce(o.id_ficha, 0), o.ordentrabajoid, coalesce(o.cono, '')
    from taller.ordentrabajo o
    where (o.sucursal = p_sucursal or o.sucursal is null) and not o.cerrada
      and (o.id_ficha = p_parametro or o.ordentrabajoid = p_parametro or btrim(o.cono) = p_parametro::varchar)
    order by (o.id_ficha = p_parametro) desc, (o.ordentrabajoid = p_parametro) desc
    limit 1;
$$;

create or replace function entregas.ft_proc_devuelve_datos_cono_entrega(p_id_ficha integer, p_id_ordentrabajo integer)
returns table (cliente varchar, vehiculo varchar, fecha varchar, cono varchar, id_ordentrabajo integer, id_ficha_ingreso integer, asesor varchar)
language sql stable as $$
    select coalesce(btrim(concat_ws(' ', c.nombre1, c.nombre2, c.apellido1, c.apellido2)), '')::varchar, coalesce(v.full_espec, '')::varchar,
           coalesce(to_char(o.fecha_ingreso, 'DD/MM/YYYY HH24:MI'), '')::varchar, coalesce(o.cono, ''), o.ordentrabajoid, coalesce(o.id_ficha, 0),
           coalesce(o.asesor, '')
    from taller.ordentrabajo o
    left join taller.cliente c on c.clienteid = o.clienteid
    left join taller.vehiculo v on v.vehiculoid = o.vehiculoid
    where o.ordentrabajoid = p_id_ordentrabajo or (coalesce(p_id_ordentrabajo, 0) = 0 and o.id_ficha = p_id_ficha)
    limit 1;
$$;

-- trolley lines in the shape of dsEntregaTaller.carretilla
create or replace function entregas.ft_proc_devuelve_carretilla_detalle(p_id_carretilla integer)
returns table (id_carretilla_detalle integer, campo_unico varchar, codigoproducto varchar, cono varchar, id_ordentrabajo integer, id_presupuesto integer,
               cantidad_solicitida integer, cantidad_enviar integer, cantidad_diferencia integer, fotos boolean, orden integer,
               cantidad_devuelta_entregas integer)
language sql stable as $$
    select d.detalleid, (d.ordentrabajoid || '-' || d.codigoproducto)::varchar, d.codigoproducto, coalesce(o.cono, ''), d.ordentrabajoid,
           coalesce(d.id_presupuesto, 0), d.cantidad_en_carretilla, d.cantidad_entregada_en_taller,
           d.cantidad_en_carretilla - d.cantidad_entregada_en_taller,
           exists (select 1 from public.productos_fotos_nuevas f where f.codigoproducto = d.codigoproducto),
           (row_number() over (order by o.cono, d.detalleid))::integer, d.cantidad_devuelta
    from taller.entregas_carretilla_detalle d left join taller.ordentrabajo o on o.ordentrabajoid = d.ordentrabajoid
    where d.carretillaid = p_id_carretilla
    order by o.cono, d.detalleid;
$$;

-- work-order lines of the branch still to be sent to the workshop (requested minus delivered minus already on an open trolley)
create or replace function entregas.ft_proc_devuelve_productos_pendientes_entregar(p_sucursal varchar)
returns table (id_carretilla_detalle integer, campo_unico varchar, codigoproducto varchar, cono varchar, id_ordentrabajo integer, id_presupuesto integer,
               cantidad_solicitida integer, cantidad_enviar integer, cantidad_diferencia integer, fotos boolean, orden integer,
               cantidad_devuelta_entregas integer)
language sql stable as $$
    select 0, (x.ordentrabajoid || '-' || x.codigoproducto)::varchar, x.codigoproducto, coalesce(x.cono, ''), x.ordentrabajoid, x.id_presupuesto,
           x.pendiente, 0, x.pendiente,
           exists (select 1 from public.productos_fotos_nuevas f where f.codigoproducto = x.codigoproducto),
           (row_number() over (order by x.cono, x.codigoproducto))::integer, 0
    from (select y.ordentrabajoid, y.cono, y.codigoproducto, y.id_presupuesto,
                 (y.pendiente - coalesce((select sum(c.cantidad_en_carretilla - c.cantidad_entregada_en_taller) from taller.entregas_carretilla_detalle c
                                          join taller.entregas_carretilla k on k.carretillaid = c.carretillaid
                                          where c.ordentrabajoid = y.ordentrabajoid and c.codigoproducto = y.codigoproducto
                                            and coalesce(k.estado, 1) <> 0 and not coalesce(k.nula, false)), 0))::integer as pendiente
          from (select o.ordentrabajoid, o.cono, btrim(d.codigoproducto)::varchar as codigoproducto, coalesce(max(d.id_presupuesto_detalle), 0) as id_presupuesto,
                       sum(d.cantidad - coalesce(d.cantidadentregada, 0)) as pendiente
                from taller.ordentrabajo o join taller.ordentrabajodetalle d on d.ordentrabajoid = o.ordentrabajoid
                where o.sucursal = p_sucursal and not o.cerrada
                group by o.ordentrabajoid, o.cono, btrim(d.codigoproducto)) y) x
    where x.pendiente > 0
    order by x.cono, x.codigoproducto;
$$;

create or replace function entregas.ft_proc_devuelve_encabezado_carretilla(p_parametro integer)
returns table (id_carretilla integer, codigoemppleado varchar)
language sql stable as $$
    select k.carretillaid, coalesce(k.codigoempleado_responsable, '') from taller.entregas_carretilla k
    where k.carretillaid = p_parametro and not coalesce(k.nula, false);
$$;

-- deliveries and returns of parts to the mechanics of a work order
create or replace function entregas.ft_proc_devuelve_historial_entrega_repuestos(p_id_ficha integer, p_id_ordentrabajo integer)
returns table (id_entrega integer, codigoproducto varchar, descripcion varchar, cantidad integer, tipo varchar, fecha_hora timestamp,
               nombre_mecanico varchar, nombre_empleado varchar)
language sql stable as $$
    select e.entregaid, d.codigoproducto, coalesce(p.descripcion, d.descripcion, '')::varchar, e.cantidad,
           (case e.tipo when 2 then 'DEVOLUCION' else 'ENTREGA' end)::varchar, e.fecha, coalesce(m.nombre, ''),
           coalesce(btrim(coalesce(em.primernombre, '') || ' ' || coalesce(em.primerapellido, '')), e.codigoempleadoentrego)::varchar
    from taller.entregas_ordentrabajo e
    join taller.ordentrabajodetalle d on d.ordentrabajodetalleid = e.detalleid
    join taller.ordentrabajo o on o.ordentrabajoid = d.ordentrabajoid
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    left join taller.mecanico m on m.mecanicoid = e.mecanico
    left join planilla.empleados em on em.codigoempleado = e.codigoempleadoentrego
    where o.ordentrabajoid = p_id_ordentrabajo or (coalesce(p_id_ordentrabajo, 0) = 0 and o.id_ficha = p_id_ficha)
    order by e.fecha desc, e.entregaid desc;
$$;

create or replace function entregas.ft_proc_devuelve_nombre_entrega_taller_carretilla(p_codigoempleado varchar)
returns varchar language sql stable as $$
    select coalesce((select btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')) from planilla.empleados e
                     where e.codigoempleado = btrim(p_codigoempleado) or e.codigopublico = btrim(p_codigoempleado)
                     order by (e.codigoempleado = btrim(p_codigoempleado)) desc limit 1), '')::varchar;
$$;

-- type 1 delivers, type 2 takes back a quantity of a work-order product (parameters arrive as text from the grid); the line given is used when it
-- has room, else another line of the same product in the work order
create or replace function entregas.ft_proc_devuelve_repuesto_entregado_taller_v2(p_id_ordentrabajodetalle varchar, p_cantidad varchar, p_id_mecanico varchar,
    p_codigoempleado varchar, p_id_presupuesto_detalle varchar, p_codigoproducto varchar, p_codigoempleado_solicito_devolver_repuesto varchar, p_tipo_trans integer)
returns boolean language plpgsql as $$
declare
    v_det taller.ordentrabajodetalle;
    v_id integer := nullif(btrim(p_id_ordentrabajodetalle), '')::integer;
    v_cant integer := nullif(btrim(p_cantidad), '')::integer;
begin
    if coalesce(v_cant, 0) <= 0 then
        raise exception 'La cantidad debe ser mayor que cero';
    end if;
    select d.* into v_det from taller.ordentrabajodetalle d
    join taller.ordentrabajodetalle g on g.ordentrabajoid = d.ordentrabajoid and btrim(g.codigoproducto) = btrim(d.codigoproducto)
    where g.ordentrabajodetalleid = v_id
      and (p_tipo_trans = 2 and coalesce(d.cantidadentregada, 0) >= v_cant or p_tipo_trans <> 2 and coalesce(d.cantidadentregada, 0) + v_cant <= d.cantidad)
    order by d.ordentrabajodetalleid = v_id desc, d.ordentrabajodetalleid
    limit 1 for update of d;
    if not found then
        if not exists (select 1 from taller.ordentrabajodetalle where ordentrabajodetalleid = v_id) then
            raise exception 'La línea % de la orden de trabajo no existe', p_id_ordentrabajodetalle;
        elsif p_tipo_trans = 2 then
            raise exception 'No se puede devolver % del producto %: es más de lo entregado', v_cant, p_codigoproducto;
        else
            raise exception 'No se puede entregar % del producto %: es más de lo solicitado', v_cant, p_codigoproducto;
        end if;
    end if;
    if coalesce(btrim(p_codigoproducto), '') <> '' and btrim(v_det.codigoproducto) <> btrim(p_codigoproducto) then
        raise exception 'El producto % no corresponde a la línea de la orden (%)', p_codigoproducto, v_det.codigoproducto;
    end if;
    update taller.ordentrabajodetalle
    set cantidadentregada = coalesce(cantidadentregada, 0) + case p_tipo_trans when 2 then -v_cant else v_cant end,
        id_presupuesto_detalle = coalesce(nullif(nullif(btrim(p_id_presupuesto_detalle), ''), '0')::integer, id_presupuesto_detalle)
    where ordentrabajodetalleid = v_det.ordentrabajodetalleid;
    insert into taller.entregas_ordentrabajo (detalleid, cantidad, mecanico, tipo, codigoempleadoentrego, codigoempleado_solicito)
    values (v_det.ordentrabajodetalleid, v_cant, coalesce(nullif(nullif(btrim(p_id_mecanico), ''), '0')::integer, v_det.mecanicoid), p_tipo_trans, p_codigoempleado,
            p_codigoempleado_solicito_devolver_repuesto);
    return true;
end $$;

create or replace function entregas.ft_proc_devuelve_resumen_productos_entrega_v2(p_id_ficha integer, p_id_ordentrabajo integer)
returns table (codigoproducto varchar, descripcion varchar, cantidad_solicitado integer, cantidad_entregada integer, diferencia integer,
               id_ordentrabajodetalle integer, id_presupuesto_detalle integer, fotos boolean, id_mecanico integer)
language sql stable as $$
    select g.codigo, g.descripcion, g.solicitado, g.entregada, g.solicitado - g.entregada, g.id_detalle, g.id_presupuesto,
           exists (select 1 from public.productos_fotos_nuevas f where f.codigoproducto = g.codigo), g.id_mecanico
    from (select btrim(d.codigoproducto)::varchar as codigo, coalesce(max(p.descripcion), max(d.descripcion), '')::varchar as descripcion,
                 sum(d.cantidad)::integer as solicitado, sum(coalesce(d.cantidadentregada, 0))::integer as entregada,
                 min(d.ordentrabajodetalleid) as id_detalle, coalesce(max(d.id_presupuesto_detalle), 0) as id_presupuesto,
                 coalesce(max(d.mecanicoid), max(o.mecanicoid), 0) as id_mecanico
          from taller.ordentrabajo o
          join taller.ordentrabajodetalle d on d.ordentrabajoid = o.ordentrabajoid
          left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
          where o.ordentrabajoid = p_id_ordentrabajo or (coalesce(p_id_ordentrabajo, 0) = 0 and o.id_ficha = p_id_ficha)
          group by btrim(d.codigoproducto)) g
    order by 1;
$$;

-- classifies a scan at the workshop counter; tipo_entrega_taller follows ctl_EntregaTaller.TipoEntregaTaller:
-- 0 none, 1 cone/intake ticket, 2 trolley, 3 work order, 4 product code, 5 employee code
create or replace function entregas.ft_proc_devuelve_tipo_escaner_entrega_taller(p_parametro varchar, p_sucursal varchar)
returns table (parametro varchar, tipo_entrega_taller integer)
language plpgsql stable as $$
declare
    v text := upper(btrim(p_parametro));
    v_num integer;
    v_cod varchar;
begin
    if v ~ '^(CAR|C-)[0-9]+$' then
        return query select regexp_replace(v, '[^0-9]', '', 'g')::varchar, 2;
        return;
    end if;
    if v ~ '^OT[0-9]+$' then
        return query select regexp_replace(v, '[^0-9]', '', 'g')::varchar, 3;
        return;
    end if;
    if v ~ '^[0-9]{1,9}$' then
        v_num := v::integer;
        if exists (select 1 from taller.ordentrabajo o where (o.sucursal = p_sucursal or o.sucursal is null) and not o.cerrada
                   and (o.id_ficha = v_num or btrim(o.cono) = v)) then
            return query select v::varchar, 1;
            return;
        end if;
        if exists (select 1 from taller.ordentrabajo o where o.ordentrabajoid = v_num and not o.cerrada) then
            return query select v::varchar, 3;
            return;
        end if;
        if exists (select 1 from taller.entregas_carretilla k where k.carretillaid = v_num and k.sucursal = p_sucursal and not coalesce(k.nula, false)) then
            return query select v::varchar, 2;
            return;
        end if;
    end if;
    v_cod := entregas.ft_proc_obtener_codigo_producto(p_parametro);
    if v_cod <> '' and v_cod <> 'CODIGODUPLICADO' then
        return query select v_cod, 4;
        return;
    end if;
    if exists (select 1 from planilla.empleados e where (e.codigoempleado = btrim(p_parametro) or e.codigopublico = btrim(p_parametro)) and not e.inhabilitado) then
        return query select (select e.codigoempleado from planilla.empleados e where e.codigoempleado = btrim(p_parametro) or e.codigopublico = btrim(p_parametro)
                             order by (e.codigoempleado = btrim(p_parametro)) desc limit 1), 5;
        return;
    end if;
    return query select btrim(p_parametro)::varchar, 0;
end $$;

-- type 1 delivers, type 2 takes back a quantity of a work-order product for a mechanic; the scanned product must be the work order's
create or replace function entregas.ft_proc_entregar_devolver_repuesto_por_ordentrabajo(p_tipo_trans integer, p_orden_trabajo_detalle_id integer, p_cantidad integer,
    p_mecanico_id integer, p_codigo_empleado_entrego varchar, p_sucursal varchar, p_codigoproducto_leido varchar, p_id_orden_trabajo integer)
returns boolean language plpgsql as $$
declare
    v_id integer := nullif(p_orden_trabajo_detalle_id, 0);
begin
    if v_id is null or not exists (select 1 from taller.ordentrabajodetalle d where d.ordentrabajodetalleid = v_id and d.ordentrabajoid = p_id_orden_trabajo) then
        select min(d.ordentrabajodetalleid) into v_id from taller.ordentrabajodetalle d
        where d.ordentrabajoid = p_id_orden_trabajo and btrim(d.codigoproducto) = btrim(p_codigoproducto_leido);
        if v_id is null then
            raise exception 'El producto % no está en la orden de trabajo %', p_codigoproducto_leido, p_id_orden_trabajo;
        end if;
    end if;
    return entregas.ft_proc_devuelve_repuesto_entregado_taller_v2(v_id::varchar, p_cantidad::varchar, p_mecanico_id::varchar, p_codigo_empleado_entrego,
                                                                  null, p_codigoproducto_leido, null, p_tipo_trans);
end $$;

create or replace function entregas.ft_proc_envio_a_domicilio(p_sucursal varchar, p_codigo_empleado varchar, p_persona_que_recibe varchar, p_direccion_entrega varchar,
    p_telefono_contacto varchar, p_numero_documento varchar, p_nombre_cliente varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if coalesce(btrim(p_direccion_entrega), '') = '' then
        raise exception 'Debe indicar la dirección de entrega';
    end if;
    insert into entregas.envios_domicilio (sucursal, codigo_empleado, persona_que_recibe, direccion_entrega, telefono_contacto, numero_documento, nombre_cliente, id_customer)
    values (p_sucursal, p_codigo_empleado, p_persona_que_recibe, p_direccion_entrega, p_telefono_contacto, btrim(p_numero_documento), p_nombre_cliente,
            (select case when btrim(f.codigocliente) ~ '^[0-9]{1,9}$' then btrim(f.codigocliente)::integer end from public.facturas f
             where btrim(f.numerofactura) = btrim(p_numero_documento) and f.sucursal = p_sucursal))
    returning id_direccion into v_id;
    update public.facturas set esdomicilio = true, direccioncliente = coalesce(direccioncliente, p_direccion_entrega)
    where btrim(numerofactura) = btrim(p_numero_documento) and sucursal = p_sucursal;
    return v_id;
end $$;

create or replace function entregas.ft_proc_finalizar_entrega_otra_sucursal(p_numero_requisicion integer, p_codigoempleado varchar)
returns void language plpgsql as $$
begin
    update public.requisiciones set entrega_finalizada = true, codigoempleado_finalizo = p_codigoempleado, fecha_finalizo = now(), fechaultimotramite = current_date
    where numerorequisicion = p_numero_requisicion;
    if not found then
        raise exception 'La requisición % no existe', p_numero_requisicion;
    end if;
end $$;

create or replace function entregas.ft_proc_insert_bitacora_lectura_entregas(p_tipo_entrega integer, p_codigoempleado varchar, p_sucursal varchar, p_numerodocumento varchar,
    p_codigoproducto varchar, p_cantidad_leida integer, p_id_detalle_documento integer, p_tipo_lectura varchar, p_tipo_control integer,
    p_id_estadp_disponibilidad integer, p_sucursal_requisicion_origen varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if coalesce(p_cantidad_leida, 0) <= 0 then
        raise exception 'La cantidad leída debe ser mayor que cero';
    end if;
    if upper(btrim(p_tipo_lectura)) not in ('SUMA', 'RESTA') then
        raise exception 'Tipo de lectura % no válido', p_tipo_lectura;
    end if;
    insert into entregas.bitacora_lecturas (tipo_entrega, codigoempleado, sucursal, numerodocumento, codigoproducto, cantidad_leida, id_detalle_documento,
                                            tipo_lectura, tipo_control, id_estado_disponibilidad, sucursal_requisicion_origen)
    values (p_tipo_entrega, p_codigoempleado, p_sucursal, btrim(p_numerodocumento), btrim(p_codigoproducto), p_cantidad_leida, p_id_detalle_documento,
            upper(btrim(p_tipo_lectura)), coalesce(p_tipo_control, 0), coalesce(p_id_estadp_disponibilidad, 0), coalesce(p_sucursal_requisicion_origen, ''))
    returning id into v_id;
    return v_id;
end $$;

create or replace function entregas.ft_proc_insert_bitacora_lectura_entregas(p_tipo_entrega integer, p_codigoempleado varchar, p_sucursal varchar, p_numerodocumento varchar,
    p_codigoproducto varchar, p_cantidad_leida integer, p_id_detalle_documento integer, p_tipo_lectura varchar, p_tipo_control integer)
returns integer language plpgsql as $$
begin
    return entregas.ft_proc_insert_bitacora_lectura_entregas(p_tipo_entrega, p_codigoempleado, p_sucursal, p_numerodocumento, p_codigoproducto, p_cantidad_leida,
                                                             p_id_detalle_documento, p_tipo_lectura, p_tipo_control, 0, ''::varchar);
end $$;

-- products a scanned barcode stands for (several rows when the barcode is shared)
create or replace function entregas.ft_proc_lectura_codigo_producto(p_codigo_barra_producto varchar)
returns table (codigoproducto varchar, descripcion varchar, cantidad integer)
language sql stable as $$
    select distinct on (p.codigoproducto) p.codigoproducto, p.descripcion, coalesce(b.cantidad, 1)
    from public.producto p
    left join public.productos_codigobarra b on b.codigoproducto = p.codigoproducto and btrim(b.codigobarra) = btrim(p_codigo_barra_producto)
    where (b.codigobarraid is not null or upper(p.codigoproducto) = upper(btrim(p_codigo_barra_producto))) and not p.inhabilitado
    order by p.codigoproducto, (b.codigobarraid is null);
$$;

-- product code of a barcode: '' when unknown, 'CODIGODUPLICADO' when it stands for several products
create or replace function entregas.ft_proc_obtener_codigo_producto(p_codigo_barra varchar)
returns varchar language sql stable as $$
    select case count(*) when 0 then '' when 1 then min(x.codigoproducto) else 'CODIGODUPLICADO' end::varchar
    from entregas.ft_proc_lectura_codigo_producto(p_codigo_barra) x;
$$;

-- applies the pending readings of a document and records its release; raises when a rule stops it. A repeated call with no new readings
-- after a release does nothing (the return screen calls it once per line).
create or replace function entregas.ft_proc_liberar_documento(p_numero_documento varchar, p_codigoempleado varchar, p_tipo_entrega integer, p_sucursal varchar)
returns void language plpgsql as $$
declare
    v_doc varchar := btrim(p_numero_documento);
    v_fac public.facturas;
    r record;
begin
    if not exists (select 1 from planilla.empleados e where e.codigoempleado = btrim(p_codigoempleado) and not e.inhabilitado) then
        raise exception 'El empleado % no está autorizado para liberar documentos', p_codigoempleado;
    end if;
    if not exists (select 1 from entregas.bitacora_lecturas b where b.numerodocumento = v_doc and b.sucursal = p_sucursal and not b.liberada) then
        if exists (select 1 from entregas.documentos_liberados l where l.numero_documento = v_doc and l.sucursal = p_sucursal) then
            return;
        end if;
        raise exception 'El documento % no tiene lecturas pendientes de liberar', v_doc;
    end if;
    if entregas.ft_proc_verificar_si_documento_ya_fue_liberado(v_doc, p_sucursal, p_tipo_entrega) then
        raise exception 'El documento % ya fue liberado', v_doc;
    end if;
    select * into v_fac from public.facturas f where btrim(f.numerofactura) = v_doc and f.sucursal = p_sucursal;
    if found then
        if not v_fac.nula and not coalesce(v_fac.preanulada, false) and not coalesce(v_fac.liberadaencaja, false) then
            raise exception 'La factura % no ha sido liberada en caja', v_doc;
        end if;
        for r in select b.id_detalle_documento as id,
                        sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end) as neta
                 from entregas.bitacora_lecturas b
                 where b.numerodocumento = v_doc and b.sucursal = p_sucursal and not b.liberada and b.tipo_control in (0, 2)
                 group by b.id_detalle_documento loop
            update public.facturasdetalle d
            set cantidadentregada = greatest(0, least(d.cantidad, d.cantidadentregada
                                                      + case when v_fac.nula or coalesce(v_fac.preanulada, false) then -r.neta else r.neta end))
            where d.numerotransaccion = r.id and btrim(d.numerofactura) = v_doc;
        end loop;
        update public.facturas f
        set codigoempleadoentregas = btrim(p_codigoempleado),
            entregadocompletamente = not exists (select 1 from public.facturasdetalle d where btrim(d.numerofactura) = v_doc and d.sucursal = p_sucursal
                                                 and d.cantidadentregada < d.cantidad),
            preanulada_recibida = case when f.nula or coalesce(f.preanulada, false) then true else f.preanulada_recibida end
        where btrim(f.numerofactura) = v_doc and f.sucursal = p_sucursal;
    elsif exists (select 1 from public.cambiosdevoluciones c where btrim(c.numerodocumento) = v_doc and c.sucursal = p_sucursal) then
        for r in select b.id_detalle_documento as id,
                        sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end) as neta
                 from entregas.bitacora_lecturas b
                 where b.numerodocumento = v_doc and b.sucursal = p_sucursal and not b.liberada group by b.id_detalle_documento loop
            update public.cambiosdevolucionesdetalle d
            set cantidadentregada = greatest(0, least(d.cantidad, d.cantidadentregada + r.neta)), codigoempleado = btrim(p_codigoempleado), fecha_entrega = now()
            where d.numerotransaccion = r.id and btrim(d.numerodocumento) = v_doc;
        end loop;
        update public.cambiosdevoluciones c
        set entregadocompletamente = not exists (select 1 from public.cambiosdevolucionesdetalle d where btrim(d.numerodocumento) = v_doc
                                                 and d.sucursal = p_sucursal and d.cantidadentregada < d.cantidad)
        where btrim(c.numerodocumento) = v_doc and c.sucursal = p_sucursal;
    elsif v_doc ~ '^[0-9]{1,9}$' and exists (select 1 from lealtad_premios.canjes k where k.canjeid = v_doc::integer and k.sucursal = p_sucursal) then
        update lealtad_premios.canjes k
        set cantidadentregada = greatest(0, least(k.cantidad, k.cantidadentregada
                 + coalesce((select sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end) from entregas.bitacora_lecturas b
                             where b.numerodocumento = v_doc and b.sucursal = p_sucursal and not b.liberada), 0)::integer)),
            codigoempleado_entrego = btrim(p_codigoempleado), fecha_entrega = now()
        where k.canjeid = v_doc::integer;
        update lealtad_premios.canjes set entregado = cantidadentregada >= cantidad where canjeid = v_doc::integer;
    elsif exists (select 1 from public.transferencias t where btrim(t.numerotransferencia) = v_doc and t.destino = p_sucursal) then
        insert into pocketpc.recibo_mercaderias (reciboid, numerotransferencia, sucursal, codigoempleado)
        select coalesce((select max(reciboid) from pocketpc.recibo_mercaderias), 0) + 1, v_doc, p_sucursal, btrim(p_codigoempleado)
        where not exists (select 1 from pocketpc.recibo_mercaderias m where m.numerotransferencia = v_doc and m.sucursal = p_sucursal);
        insert into pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_recibida, cantidad_transferida)
        select m.reciboid, x.codigoproducto, x.leida,
               coalesce((select sum(d.cantidad) from public.transferenciasdetalle d where btrim(d.numerotransferencia) = v_doc
                         and btrim(d.codigoproducto) = x.codigoproducto), 0)::integer
        from pocketpc.recibo_mercaderias m,
             (select b.codigoproducto, sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end)::integer as leida
              from entregas.bitacora_lecturas b where b.numerodocumento = v_doc and b.sucursal = p_sucursal and not b.liberada
              group by b.codigoproducto) x
        where m.numerotransferencia = v_doc and m.sucursal = p_sucursal
        on conflict (reciboid, codigoproducto) do update set cantidad_recibida = recibo_detalle_mercaderias.cantidad_recibida + excluded.cantidad_recibida;
    else
        raise exception 'El documento % no existe en la sucursal %', v_doc, p_sucursal;
    end if;
    update entregas.bitacora_lecturas set liberada = true where numerodocumento = v_doc and sucursal = p_sucursal and not liberada;
    insert into entregas.documentos_liberados (numero_documento, sucursal, tipo_entrega, codigoempleado) values (v_doc, p_sucursal, p_tipo_entrega, btrim(p_codigoempleado));
end $$;

create or replace function entregas.ft_proc_obtener_requisiciones_generadas_para_factura(p_numerofactura varchar)
returns table (imprimio_voucher boolean, sucursal_solicitada varchar, numero_requisicion integer)
language sql stable as $$
    select r.imprimio_voucher, coalesce(r.sucursalsolicitada, ''), r.numerorequisicion from public.requisiciones r
    where btrim(r.numerofactura) = btrim(p_numerofactura) order by r.numerorequisicion;
$$;

-- the keys of a workshop vehicle are handed over once, and not while parts sent on an open trolley are still unreceived at the workshop
create or replace function entregas.ft_proc_valida_entrega_llaves_entrega_taller(p_id_ficha integer, p_id_orden_trabajo integer)
returns boolean language plpgsql as $$
declare
    v_ot taller.ordentrabajo;
begin
    select * into v_ot from taller.ordentrabajo o
    where o.ordentrabajoid = p_id_orden_trabajo or (coalesce(p_id_orden_trabajo, 0) = 0 and o.id_ficha = p_id_ficha) limit 1;
    if not found then
        raise exception 'No existe la orden de trabajo % (ficha %)', p_id_orden_trabajo, p_id_ficha;
    end if;
    if v_ot.llaves_entregadas then
        raise exception 'Las llaves del vehículo de la orden % ya fueron entregadas', v_ot.ordentrabajoid;
    end if;
    if exists (select 1 from taller.entregas_carretilla_detalle c join taller.entregas_carretilla k on k.carretillaid = c.carretillaid
               where c.ordentrabajoid = v_ot.ordentrabajoid and coalesce(k.estado, 1) <> 0 and not coalesce(k.nula, false)
                 and c.cantidad_en_carretilla > c.cantidad_entregada_en_taller + c.cantidad_devuelta) then
        raise exception 'La orden % tiene repuestos en carretilla sin recibir en el taller', v_ot.ordentrabajoid;
    end if;
    update taller.ordentrabajo set llaves_entregadas = true where ordentrabajoid = v_ot.ordentrabajoid;
    return true;
end $$;

create or replace function entregas.ft_proc_validar_si_ip_autorizada(p_sucursal varchar, p_ip_host varchar)
returns boolean language sql stable as $$
    select exists (select 1 from entregas.ips_autorizadas_vouchers i where i.sucursal = p_sucursal and i.ip_host = btrim(p_ip_host));
$$;

-- true when the document (an invoice, a prize redemption or a transfer to receive) still has products to deliver or receive
create or replace function entregas.ft_proc_verifica_productos_estan_entregados_factura(p_numero_factura varchar, p_id_tipo_entrega integer)
returns boolean language sql stable as $$
    select exists (select 1 from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                   where btrim(d.numerofactura) = btrim(p_numero_factura) and not f.nula and d.cantidadentregada < d.cantidad)
        or exists (select 1 from lealtad_premios.canjes k where k.canjeid::varchar = btrim(p_numero_factura) and not k.nulo and k.cantidadentregada < k.cantidad)
        or exists (select 1 from public.transferencias t where btrim(t.numerotransferencia) = btrim(p_numero_factura)
                   and not exists (select 1 from pocketpc.recibo_mercaderias m where m.numerotransferencia = btrim(p_numero_factura) and m.sucursal = t.destino));
$$;

create or replace function entregas.ft_proc_verificar_si_documento_ya_fue_liberado(p_numero_documento varchar, p_sucursal varchar, p_tipo_entrega integer)
returns boolean language sql stable as $$
    select coalesce((select v.entregado from entregas.ft_proc_verificar_si_documento_ya_fue_liberado_v2(p_numero_documento, p_sucursal, p_tipo_entrega) v), false);
$$;

-- released: a release was recorded and the document is completely delivered (or a voided invoice was received back); a re-invoice or an
-- exchange/return is released once
create or replace function entregas.ft_proc_verificar_si_documento_ya_fue_liberado_v2(p_numero_documento varchar, p_sucursal varchar, p_tipo_entrega integer)
returns table (entregado boolean, nombre_empleado varchar, fecha_hora varchar)
language sql stable as $$
    select true, coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), l.codigoempleado)::varchar,
           to_char(l.fecha_hora, 'DD/MM/YYYY HH24:MI:SS')::varchar
    from entregas.documentos_liberados l left join planilla.empleados e on e.codigoempleado = l.codigoempleado
    where l.numero_documento = btrim(p_numero_documento) and l.sucursal = p_sucursal
      and (exists (select 1 from public.facturas f where btrim(f.numerofactura) = l.numero_documento and f.sucursal = l.sucursal
                   and (coalesce(f.entregadocompletamente, false) or coalesce(f.es_refactura, false)
                        or (f.nula or coalesce(f.preanulada, false)) and coalesce(f.preanulada_recibida, false)))
           or exists (select 1 from public.cambiosdevoluciones c where btrim(c.numerodocumento) = l.numero_documento and c.sucursal = l.sucursal)
           or exists (select 1 from lealtad_premios.canjes k where k.canjeid::varchar = l.numero_documento and k.entregado)
           or exists (select 1 from public.transferencias t where btrim(t.numerotransferencia) = l.numero_documento and t.destino = l.sucursal))
    order by l.fecha_hora desc limit 1;
$$;

-- trolleys of the branch (latest first) for reprinting
create or replace function entregas.ft_view_carrettilas_para_reimpresion(p_sucursal varchar)
returns table (carretillaid integer, id_carretilla integer, fecha_hora_creacion timestamp, codigoempleado_responsable varchar, nombre_responsable varchar,
               estado varchar, cantidad_productos integer)
language sql stable as $$
    select k.carretillaid, k.carretillaid, k.fecha_hora_creacion, coalesce(k.codigoempleado_responsable, ''),
           coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), '')::varchar,
           (case coalesce(k.estado, 1) when 0 then 'CERRADA' else 'ABIERTA' end)::varchar,
           coalesce((select sum(d.cantidad_en_carretilla) from taller.entregas_carretilla_detalle d where d.carretillaid = k.carretillaid), 0)::integer
    from taller.entregas_carretilla k left join planilla.empleados e on e.codigoempleado = k.codigoempleado_responsable
    where k.sucursal = p_sucursal and not coalesce(k.nula, false)
    order by k.carretillaid desc limit 50;
$$;

-- lines of a document to deliver for a delivery group (availability state and origin branch; 0 = the whole document);
-- estado_lectura is the reading icon the control paints itself (a Bitmap column of dsEntregaRepuestos), so it comes as a text null;
-- cantidad_facturada is what is still to deliver or receive (an invoice's, a canje's or a transfer's), which the screen's reads must equal
create or replace function entregas.ft_view_detalle_documento_para_entrega_con_grupo_v4(p_numero_documento varchar, p_sucursal varchar, p_filtro integer,
    p_id_estado_disponibilidad integer, p_sucursal_origen varchar)
returns table (detalle_id integer, codigoproducto varchar, descripcion varchar, estado_lectura text, cantidad_facturada integer, cantidad_entregada integer,
               cantidad_leida integer, cantidad_inventario integer, cantidad_canje integer, cantidad_recibida integer, cantidad_transferida integer,
               cantidad_solicitada_grupo integer, fotos boolean, caja varchar, es_especial boolean, es_servicio boolean, esta_en_factura boolean,
               sucursal_requisicion_origen varchar, descripcion_disponibilidad varchar, cantidad_empacada integer)
language sql stable as $$
    with lineas as (
        select d.numerotransaccion as id, btrim(d.codigoproducto) as codigo, d.descripcion, d.cantidad - d.cantidadentregada as facturada, d.cantidadentregada as entregada,
               0 as canje, 0 as recibida, 0 as transferida,
               coalesce((select gd.cantidad from entregas.grupos_entrega g join entregas.grupos_entrega_detalle gd on gd.id_grupo_entrega = g.id_grupo_entrega
                         where g.numerofactura = d.numerofactura and g.sucursal = d.sucursal and gd.id_detalle = d.numerotransaccion
                           and g.id_tipo_disponibilidad = p_id_estado_disponibilidad
                           and g.sucursal_origen_requision = coalesce(p_sucursal_origen, '') limit 1),
                        case when coalesce(p_id_estado_disponibilidad, 0) = 0 then d.cantidad - d.cantidadentregada end) as solicitada_grupo
        from public.facturasdetalle d
        where btrim(d.numerofactura) = btrim(p_numero_documento) and d.sucursal = p_sucursal
        union all
        select d.numerotransaccion, btrim(d.codigoproducto), d.descripcion, d.cantidad, d.cantidadentregada, 0, 0, 0, d.cantidad - d.cantidadentregada
        from public.cambiosdevolucionesdetalle d
        where btrim(d.numerodocumento) = btrim(p_numero_documento) and d.sucursal = p_sucursal
          and not exists (select 1 from public.facturas f where btrim(f.numerofactura) = btrim(p_numero_documento) and f.sucursal = p_sucursal)
        union all
        select k.canjeid, btrim(k.codigoproducto), k.descripcion, k.cantidad - k.cantidadentregada, k.cantidadentregada, k.cantidad, 0, 0, k.cantidad - k.cantidadentregada
        from lealtad_premios.canjes k
        where k.canjeid::varchar = btrim(p_numero_documento) and k.sucursal = p_sucursal and not k.nulo
        union all
        select (row_number() over (order by x.codigo))::integer, x.codigo, null, x.cantidad - r.recibida, 0, 0, r.recibida, x.cantidad, x.cantidad
        from (select btrim(d.codigoproducto) as codigo, sum(d.cantidad)::integer as cantidad
              from public.transferencias t join public.transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
              where btrim(t.numerotransferencia) = btrim(p_numero_documento) and t.destino = p_sucursal
              group by btrim(d.codigoproducto)) x
        cross join lateral (select coalesce(sum(rd.cantidad_recibida), 0)::integer as recibida from pocketpc.recibo_mercaderias m
                            join pocketpc.recibo_detalle_mercaderias rd on rd.reciboid = m.reciboid
                            where m.numerotransferencia = btrim(p_numero_documento) and m.sucursal = p_sucursal and rd.codigoproducto = x.codigo) r)
    select l.id, l.codigo::varchar, coalesce(p.descripcion, l.descripcion, '')::varchar, null::text, l.facturada, l.entregada,
           coalesce((select sum(case b.tipo_lectura when 'RESTA' then -b.cantidad_leida else b.cantidad_leida end) from entregas.bitacora_lecturas b
                     where b.numerodocumento = btrim(p_numero_documento) and b.sucursal = p_sucursal and not b.liberada and b.tipo_control = 0
                       and b.id_detalle_documento = l.id
                       and (coalesce(p_id_estado_disponibilidad, 0) = 0 or b.id_estado_disponibilidad = p_id_estado_disponibilidad
                            and b.sucursal_requisicion_origen = coalesce(p_sucursal_origen, ''))), 0)::integer,
           coalesce((select i.cantidad from public.inventario i where i.codigoproducto = l.codigo and i.sucursal = p_sucursal), 0),
           l.canje, l.recibida, l.transferida, coalesce(l.solicitada_grupo, 0),
           exists (select 1 from public.productos_fotos_nuevas f where f.codigoproducto = l.codigo),
           coalesce((select string_agg(distinct c.numero_caja::varchar, ', ') from pocketpc.cajas_entregas c
                     join pocketpc.cajas_entregas_detalle cd on cd.caja_id = c.caja_id
                     where c.numerodocumento = btrim(p_numero_documento) and cd.codigoproducto = l.codigo), '')::varchar,
           coalesce(p.especial, false), p.codigoproducto is null, true, coalesce(p_sucursal_origen, '')::varchar,
           coalesce((select t.descripcion from entregas.tipos_disponibilidad t where t.id_tipo_disponibilidad = p_id_estado_disponibilidad), '')::varchar,
           coalesce((select sum(case cd.tipo when 'RESTA' then -cd.cantidad else cd.cantidad end) from pocketpc.cajas_entregas c
                     join pocketpc.cajas_entregas_detalle cd on cd.caja_id = c.caja_id
                     where c.numerodocumento = btrim(p_numero_documento) and cd.codigoproducto = l.codigo), 0)::integer
    from lineas l left join public.producto p on p.codigoproducto = l.codigo
    where coalesce(p_id_estado_disponibilidad, 0) = 0 or l.solicitada_grupo is not null
    order by l.id;
$$;

-- readings made against a document (SUMA shown as ENTREGA, RESTA as DEVOLUCION), keyed by the line id
create or replace function entregas.ft_view_detalle_lecturas_en_documento(p_numero_documento varchar, p_tipo_entrega integer, p_sucursal varchar)
returns table (id_lectura integer, id_detalle integer, codigoproducto varchar, nombre_empleado_entregas varchar, fecha_lectura timestamp, cantidad_leida integer,
               tipo_lectura varchar, sucursal_lectura varchar, descripcion_disponibilidad varchar, id_disponibilidad_estado_factura integer,
               sucursal_requisicion_origen varchar)
language sql stable as $$
    select b.id, b.id_detalle_documento, b.codigoproducto,
           coalesce(btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')), b.codigoempleado)::varchar,
           b.fecha_lectura, b.cantidad_leida, (case b.tipo_lectura when 'RESTA' then 'DEVOLUCION' else 'ENTREGA' end)::varchar, b.sucursal,
           coalesce(t.descripcion, '')::varchar, b.id_estado_disponibilidad, b.sucursal_requisicion_origen
    from entregas.bitacora_lecturas b
    left join planilla.empleados e on e.codigoempleado = b.codigoempleado
    left join entregas.tipos_disponibilidad t on t.id_tipo_disponibilidad = b.id_estado_disponibilidad
    where b.numerodocumento = btrim(p_numero_documento) and b.sucursal = p_sucursal and b.tipo_control = 0
    order by b.fecha_lectura, b.id;
$$;

-- header of a re-invoice (an invoice marked es_refactura) or exchange/return document
create or replace function entregas.ft_view_encabezado_documentos_para_entregas(p_numerodocumento varchar, p_sucursal varchar, p_tipo_entrega integer)
returns table (numero_documento varchar, nombre_cliente varchar, fecha_emision date, entregado_completamente boolean, devolucion_completada boolean,
               refactura_habilitar_entrega boolean, refactura_cerrada boolean, tiene_nota_credito boolean, tipofactura integer)
language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision, coalesce(f.entregadocompletamente, false),
           coalesce(f.refactura_devolucion_completada, false), coalesce(f.liberadaencaja, false) and not f.nula, coalesce(f.refactura_cerrada, false),
           false, coalesce(f.tipofacturacion, 0)
    from public.facturas f where btrim(f.numerofactura) = btrim(p_numerodocumento) and f.sucursal = p_sucursal
    union all
    select c.numerodocumento, coalesce(c.nombrecliente, ''), c.fecha, c.entregadocompletamente,
           not exists (select 1 from public.cambiosdevolucionesdetalle d where d.numerodocumento = c.numerodocumento and d.sucursal = c.sucursal
                       and coalesce(d.tipotransaccion, 'D') = 'D' and d.cantidadentregada < d.cantidad),
           c.liberadoencaja and not c.nulo, c.entregadocompletamente,
           exists (select 1 from public.notascredito n where btrim(n.numerocd_asociado) = btrim(c.numerodocumento) and n.sucursal = c.sucursal), 0
    from public.cambiosdevoluciones c
    where btrim(c.numerodocumento) = btrim(p_numerodocumento) and c.sucursal = p_sucursal
      and not exists (select 1 from public.facturas f where btrim(f.numerofactura) = btrim(p_numerodocumento) and f.sucursal = p_sucursal);
$$;

-- header of any document at the delivery counter, with its loyalty-card process (1 new card, 2 card to replace/reprint) and request (1 exclusive, 2 expert)
create or replace function entregas.ft_view_encabezado_documentos_para_entregas_v3(p_numerodocumento varchar, p_sucursal varchar, p_tipo_filtro integer)
returns table (numero_documento varchar, nombre_cliente varchar, fecha_emision date, vendedor varchar, observaciones varchar, entregado_completamente boolean,
               factura_pre_anulada boolean, tiene_factura_asociada boolean, espera_requisicion boolean, numero_requisicion integer, puede_enviar_domicilio boolean,
               id_cliente integer, cuenta_credito varchar, tiene_proceso_tarjeta_lealtad boolean, texto_proceso_tarjeta varchar, id_proceso_tarjeta_lealtad integer,
               id_contacto integer, identificacion_contacto varchar, id_tarjeta_vieja_contacto integer, id_cliente_exclusivo integer,
               id_cliente_experto_intermedio integer, codigo_producto_tajeta_lealtad_exclusivo varchar, codigo_producto_tajeta_lealtad_experto varchar,
               tarjeta_lealtad_entregada boolean, id_solicitud_tarjeta_lealtad integer, id_detalle_factura_tarjeta integer,
               id_disponibilidad_estado_tarjeta integer, sucursal_origen_tarjeta varchar)
language sql stable as $$
    select f.numerofactura, coalesce(f.nombrecliente, ''), f.fechaemision,
           coalesce((select v.nombre from public.vendedores v where v.codigovendedor = f.codigovendedor), f.codigovendedor, '')::varchar,
           coalesce(f.observaciones, ''), coalesce(f.entregadocompletamente, false), f.nula or coalesce(f.preanulada, false),
           exists (select 1 from public.cambiosdevoluciones c where btrim(c.numerofactura) = btrim(f.numerofactura) and c.sucursal = f.sucursal and not c.nulo),
           r.numerorequisicion is not null, coalesce(r.numerorequisicion, 0), coalesce(f.esdomicilio, false),
           case when btrim(f.codigocliente) ~ '^[0-9]{1,9}$' then btrim(f.codigocliente)::integer else 0 end, coalesce(f.cuentacredito, ''),
           l.clienteid is not null and not l.tarjeta_entregada,
           (case when l.clienteid is null then '' when l.tarjeta_entregada then 'TARJETA DE LEALTAD ENTREGADA'
                 else 'ENTREGAR TARJETA DE LEALTAD ' || l.perfil || ' A ' || coalesce(l.nombres, '') end)::varchar,
           case when l.clienteid is null or l.tarjeta_entregada then 0 when l.id_tarjeta is null then 1 else 2 end,
           coalesce(l.clienteid, 0), coalesce(l.identificacion, ''), coalesce(l.id_tarjeta, 0),
           coalesce(f.cliente_exclusivo_id, case when l.perfil = 'EXCLUSIVO' then l.clienteid end, 0),
           coalesce(case when l.perfil <> 'EXCLUSIVO' then l.clienteid end, 0),
           coalesce((select valor from public.parametros_sistema where parametro = 'producto_tarjeta_lealtad_exclusivo'), '')::varchar,
           coalesce((select valor from public.parametros_sistema where parametro = 'producto_tarjeta_lealtad_experto'), '')::varchar,
           coalesce(l.tarjeta_entregada, false) or f.entrego_tarjeta_lealtad,
           case when l.clienteid is null then 0 when l.perfil = 'EXCLUSIVO' then 1 else 2 end, 0, 0, ''::varchar
    from public.facturas f
    left join lealtad.clientes l on l.clienteid = f.id_contacto_lealtad
    left join lateral (select max(q.numerorequisicion) as numerorequisicion from public.requisiciones q
                       where btrim(q.numerofactura) = btrim(f.numerofactura) and not q.entrega_finalizada) r on true
    where btrim(f.numerofactura) = btrim(p_numerodocumento) and f.sucursal = p_sucursal
    union all
    select h.numerodocumento, h.nombrecliente, h.fechaemision, h.vendedor, ''::varchar, h.entregadocompletamente, false, false, false, 0, false, 0, ''::varchar,
           false, ''::varchar, 0, 0, ''::varchar, 0, 0, 0, ''::varchar, ''::varchar, false, 0, 0, 0, ''::varchar
    from (select * from public.v3_sp_devuelve_encabezados_documentos_entregas(1, p_numerodocumento, p_sucursal)
          union all select * from public.v3_sp_devuelve_encabezados_documentos_entregas(2, p_numerodocumento, p_sucursal)
          union all select * from public.v3_sp_devuelve_encabezados_documentos_entregas(4, p_numerodocumento, p_sucursal)) h
    where not exists (select 1 from public.facturas f where btrim(f.numerofactura) = btrim(p_numerodocumento) and f.sucursal = p_sucursal)
    limit 1;
$$;

-- requisitions an invoice waits for (goods coming from other branches); id_tipo_entrega: 1 customer picks up, 2 courier brings, 3 courier takes to the customer
-- (the grid sets the icon columns itself: they are Bitmap columns of the typed DataSets, so they come as text nulls, not bytea)
create or replace function entregas.ft_view_requisiciones_en_espera_v2(p_numero_documento varchar, p_sucursal varchar, p_tipo_entrega integer)
returns table (numero_requisicion integer, sucursal_provee varchar, estado integer, id_tipo_entrega integer, descripcion_entrega varchar,
               descripcion_transporte varchar, observaciones varchar, tracking varchar, img_cliente_pasara text, img_rutero_pasara text,
               ver_requisicion varchar)
language sql stable as $$
    select r.numerorequisicion, coalesce(l.descripcion, r.sucursalsolicitada, '')::varchar, coalesce(r.estado, 0), r.id_tipo_entrega,
           (case r.id_tipo_entrega when 1 then 'CLIENTE PASA A TRAER' when 2 then 'MANDAR A TRAER CON RUTERO' else 'MANDAR A DEJAR CON RUTERO' end)::varchar,
           (case r.id_tipo_entrega when 1 then 'CLIENTE' else 'RUTERO' end)::varchar, coalesce(r.observaciones, ''), coalesce(r.tracking, ''),
           null::text, null::text, 'VER'::varchar
    from public.requisiciones r
    left join public.localidades l on l.sucursal = r.sucursalsolicitada
    where btrim(r.numerofactura) = btrim(p_numero_documento) and (r.sucursalsolicitante = p_sucursal or r.sucursalsolicitante is null)
      and not r.entrega_finalizada
    order by r.numerorequisicion;
$$;

create or replace function entregas.ft_view_ultimos_vouchers_anulacion(p_sucursal varchar)
returns table (id_registro integer, documento varchar, vendedor varchar, tipo_solicitud varchar, fecha date, img_imprimir varchar)
language sql stable as $$
    select s.id_registro, coalesce(s.documento, ''),
           coalesce((select v.nombre from public.facturas f join public.vendedores v on v.codigovendedor = f.codigovendedor
                     where btrim(f.numerofactura) = btrim(s.documento) and f.sucursal = s.sucursal limit 1), '')::varchar,
           coalesce(s.tiposolicitud, ''), s.fecha_solicitud::date, 'IMPRIMIR'::varchar
    from public.solicitudes_impresion_voucher s
    where s.sucursal = p_sucursal
    order by s.id_registro desc limit 30;
$$;

reset check_function_bodies;
