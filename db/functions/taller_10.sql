-- Functions of schema taller: workshop cones and work orders, trolleys (carretillas) of parts sent to the workshop, vehicle catalogue lookups and catalogue errors.
-- Trolley estado (Carretilla_Taller.Estado_Carretilla): 1 new, 2 on its way to the workshop (as the dispatch creates it), 0 released/closed. A work order is open until tools_sp_cerrar_ordentrabajo closes it.
set check_function_bodies = off;

-- the e-mail that reports a catalogue error to the branch (recorded by the caller's mail client; nothing is sent here)
create or replace function taller.crear_correo_error_catalogo(sucursal varchar, transaccioniderrorcatalogo integer)
returns table (e_from text, e_to text, e_cc text, e_subject text, e_body text)
language sql stable as $$
    select coalesce((select c.email from public.configuracion_correo c order by c.email limit 1), 'catalogo@empresa.example')::text,
           coalesce(nullif(l.email, ''), 'catalogo@empresa.example')::text, coalesce(l.emailcompras, '')::text,
           ('Error de catálogo reportado en sucursal ' || coalesce(l.descripcion, $1))::text,
           concat_ws(E'\n', 'Transacción: ' || e.transaccionid, 'Usuario: ' || e.usuario, 'Producto: ' || e.codigoproducto,
                     'Vehículo: ' || coalesce(taller.tools_sp_especificacion_vehiculo_segun_modelomotor_suspencion(e.modelomotorid, null), ''),
                     'Grupo de catálogo: ' || coalesce(g.descripcion, e.catalogo_grupoid::text), 'Fecha: ' || to_char(e.fecha, 'DD/MM/YYYY HH24:MI'))
    from taller.catalogo_errores e
    left join public.localidades l on l.sucursal = btrim($1)
    left join taller.catalogo_grupos g on g.grupoid = e.catalogo_grupoid
    where e.transaccionid = $2;
$$;

create or replace function taller.ft_actualiza_cantidad_devuelta_entregas_carretilla(pdetalleid integer)
returns void language plpgsql as $$
begin
    update taller.entregas_carretilla_detalle
    set cantidad_devuelta = greatest(0, cantidad_en_carretilla - cantidad_entregada_en_taller)
    where detalleid = pdetalleid;
    if not found then
        raise exception 'La línea % de la carretilla no existe', pdetalleid;
    end if;
end $$;

create or replace function taller.ft_actualizar_cantidad_enviada_bolson_entregas_taller(p_cantidad_enviada integer, p_sucursal varchar, p_ordentrabajoid integer,
    p_codigoproducto varchar)
returns void language plpgsql as $$
begin
    update taller.ordentrabajodetalle set cantidad_enviada_bolson = cantidad_enviada_bolson + p_cantidad_enviada
    where ordentrabajodetalleid = (select d.ordentrabajodetalleid from taller.ordentrabajodetalle d
                                   where d.ordentrabajoid = p_ordentrabajoid and btrim(d.codigoproducto) = btrim(p_codigoproducto)
                                   order by (d.cantidad_enviada_bolson < d.cantidad) desc, d.ordentrabajodetalleid limit 1);
    if not found then
        raise exception 'El producto % no está en la orden de trabajo %', p_codigoproducto, p_ordentrabajoid;
    end if;
end $$;

create or replace function taller.ft_autorizar_liberar_carrettilla_cerrar(pcarretillaid integer, pcodigoempleado_autorizo varchar)
returns void language plpgsql as $$
begin
    update taller.entregas_carretilla
    set estado = 0, carretilla_bloqueada = false, codigoempleado_libero = pcodigoempleado_autorizo, fecha_hora_liberacion = now()
    where carretillaid = pcarretillaid and not coalesce(nula, false);
    if not found then
        raise exception 'La carretilla % no existe', pcarretillaid;
    end if;
end $$;

-- lines of a trolley for re-checking on receipt
create or replace function taller.ft_carga_detalle_carretilla_id(p_carretilla_id integer)
returns table (detalleid integer, carretillaid integer, ordentrabajoid integer, cono varchar, codigoproducto varchar, descripcion varchar,
               cantidad_en_carretilla integer, cantidad_entregada_en_taller integer, cantidad_en_rechequeo integer, diferencia integer)
language sql stable as $$
    select d.detalleid, d.carretillaid, d.ordentrabajoid, coalesce(o.cono, ''), d.codigoproducto, coalesce(p.descripcion, ''),
           d.cantidad_en_carretilla, d.cantidad_entregada_en_taller, d.cantidad_en_rechequeo, d.cantidad_en_carretilla - d.cantidad_entregada_en_taller
    from taller.entregas_carretilla_detalle d
    left join taller.ordentrabajo o on o.ordentrabajoid = d.ordentrabajoid
    left join public.producto p on p.codigoproducto = d.codigoproducto
    where d.carretillaid = p_carretilla_id
    order by o.cono, d.codigoproducto;
$$;

-- lines of the branch's open trolley (the latest one)
create or replace function taller.ft_carga_detalle_carretilla(p_sucursal varchar)
returns table (detalleid integer, carretillaid integer, ordentrabajoid integer, cono varchar, codigoproducto varchar, descripcion varchar,
               cantidad_en_carretilla integer, cantidad_entregada_en_taller integer, cantidad_en_rechequeo integer, diferencia integer)
language sql stable as $$
    select * from taller.ft_carga_detalle_carretilla_id(
        (select max(k.carretillaid) from taller.entregas_carretilla k where k.sucursal = p_sucursal and coalesce(k.estado, 1) <> 0 and not coalesce(k.nula, false)));
$$;

-- work-order products of the branch still to be put on a trolley
create or replace function taller.ft_carga_detalle_productos_para_carretilla(p_sucursal varchar)
returns table (detalleid integer, carretillaid integer, ordentrabajoid integer, cono varchar, codigoproducto varchar, descripcion varchar,
               cantidad_en_carretilla integer, cantidad_entregada_en_taller integer, cantidad_en_rechequeo integer, diferencia integer)
language sql stable as $$
    select 0, 0, x.id_ordentrabajo, x.cono, x.codigoproducto, coalesce(p.descripcion, ''), x.cantidad_solicitida, 0, 0, x.cantidad_solicitida
    from entregas.ft_proc_devuelve_productos_pendientes_entregar(p_sucursal) x
    left join public.producto p on p.codigoproducto = x.codigoproducto;
$$;

create or replace function taller.ft_guarda_empleado_libera_cono(p_codigo_empleado varchar, p_orden_trabajo_id integer)
returns void language plpgsql as $$
begin
    update taller.ordentrabajo set codigoempleado_libera_cono = p_codigo_empleado, fecha_libera_cono = now() where ordentrabajoid = p_orden_trabajo_id;
    if not found then
        raise exception 'La orden de trabajo % no existe', p_orden_trabajo_id;
    end if;
end $$;

create or replace function taller.ft_hay_productos_para_recibir_entregas_carretilla(p_carretilla_id integer)
returns boolean language sql stable as $$
    select exists (select 1 from taller.entregas_carretilla_detalle d where d.carretillaid = p_carretilla_id
                   and d.cantidad_entregada_en_taller + d.cantidad_devuelta < d.cantidad_en_carretilla);
$$;

create or replace function taller.sp_crear_nueva_carretilla(p_sucursal varchar, p_codigoempleado_responsable varchar, p_codigoempleado_autorizo varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if not exists (select 1 from planilla.empleados e where e.codigoempleado = btrim(p_codigoempleado_responsable) and not e.inhabilitado) then
        raise exception 'El empleado responsable % no existe', p_codigoempleado_responsable;
    end if;
    -- Carretilla_Taller.RecuperarRegistro reads every column with GetString/GetDateTime, so none is left null:
    -- a trolley not yet released carries an empty releaser and 1900-01-01.
    insert into taller.entregas_carretilla (carretilla_bloqueada, codigoempleado_autorizo, codigoempleado_responsable, estado, fecha_hora_autorizacion,
                                            fecha_hora_creacion, nula, sucursal, codigoempleado_libero, fecha_hora_liberacion)
    values (false, coalesce(btrim(p_codigoempleado_autorizo), ''), btrim(p_codigoempleado_responsable), 2,
            case when nullif(btrim(p_codigoempleado_autorizo), '') is not null then now() else '1900-01-01' end, now(), false, p_sucursal, '', '1900-01-01')
    returning carretillaid into v_id;
    return v_id;
end $$;

-- parts of open work orders of the branch still pending delivery to the mechanics, per cone
create or replace function taller.sp_devuelve_entrega_productos_mecanicos(p_sucursal varchar)
returns table (cono varchar, ordentrabajoid integer, codigoproducto varchar, pendiente integer)
language sql stable as $$
    select coalesce(o.cono, o.ordentrabajoid::varchar), o.ordentrabajoid, btrim(d.codigoproducto)::varchar,
           sum(d.cantidad - coalesce(d.cantidadentregada, 0))::integer
    from taller.ordentrabajo o join taller.ordentrabajodetalle d on d.ordentrabajoid = o.ordentrabajoid
    where o.sucursal = p_sucursal and not o.cerrada and coalesce(d.cantidadentregada, 0) < coalesce(d.cantidad, 0)
    group by o.ordentrabajoid, o.cono, btrim(d.codigoproducto)
    order by 1, 3;
$$;

-- cones of the branch; the caller reads estado and ordentrabajoid with GetString, so they come as text
create or replace function taller.sp_devuelve_listado_conos(suc varchar)
returns table (conito varchar, estado varchar, ordentrabajoid varchar, clienteid integer, vehiculoid integer)
language sql stable as $$
    select coalesce(o.cono, ''), coalesce(o.estado, 1)::varchar, o.ordentrabajoid::varchar, o.clienteid, o.vehiculoid
    from taller.ordentrabajo o
    where o.sucursal = suc and not o.cerrada and o.cono is not null
    order by case when btrim(o.cono) ~ '^[0-9]+$' then btrim(o.cono)::integer end, o.cono;
$$;

create or replace function taller.sp_devuelve_suspenciones_segun_modelomotor(modelomotorid integer)
returns table (tipo_suspencion_id integer, modelomotorid integer, tipo_suspencion varchar)
language sql stable as $$
    select t.tipo_suspencion_id, t.modelomotorid, t.tipo_suspencion from taller.tipos_suspencion t
    where t.modelomotorid = $1 order by t.tipo_suspencion;
$$;

create or replace function taller.sp_devuelve_ultima_carretilla(sucursal varchar)
returns integer language sql stable as $$
    select coalesce(max(k.carretillaid), 0) from taller.entregas_carretilla k where k.sucursal = $1 and not coalesce(k.nula, false);
$$;

create or replace function taller.sp_devuelve_ultima_carretilla_responsable(codigoempleado varchar, sucursal varchar)
returns integer language sql stable as $$
    select coalesce(max(k.carretillaid), 0) from taller.entregas_carretilla k
    where k.sucursal = $2 and k.codigoempleado_responsable = btrim($1) and coalesce(k.estado, 1) <> 0 and not coalesce(k.nula, false);
$$;

create or replace function taller.sp_insert_catalogo_errores(psucursal varchar, puser varchar, pmodelomotorid integer, pcatalogo_grupoid integer, preportado boolean,
    pcodigoproducto varchar)
returns integer language sql as $$
    insert into taller.catalogo_errores (sucursal, usuario, modelomotorid, catalogo_grupoid, reportado, codigoproducto)
    values (psucursal, puser, pmodelomotorid, pcatalogo_grupoid, preportado, btrim(pcodigoproducto))
    returning transaccionid;
$$;

-- removes the work order's lines from open trolleys (what reached the workshop stays recorded)
create or replace function taller.sp_limpiar_carretilla(ordentrabajoid integer)
returns void language sql as $$
    delete from taller.entregas_carretilla_detalle d
    where d.ordentrabajoid = $1 and d.cantidad_entregada_en_taller = 0
      and exists (select 1 from taller.entregas_carretilla k where k.carretillaid = d.carretillaid and coalesce(k.estado, 1) <> 0);
    update taller.entregas_carretilla_detalle d set cantidad_devuelta = greatest(0, d.cantidad_en_carretilla - d.cantidad_entregada_en_taller)
    where d.ordentrabajoid = $1;
$$;

create or replace function taller.sp_mecanicos_responsables_asignados(ordentrabajoid integer)
returns boolean language sql stable as $$
    select exists (select 1 from taller.ordentrabajo o where o.ordentrabajoid = $1)
       and not exists (select 1 from taller.ordentrabajodetalle d join taller.ordentrabajo o on o.ordentrabajoid = d.ordentrabajoid
                       where d.ordentrabajoid = $1 and coalesce(d.mecanicoid, o.mecanicoid) is null);
$$;

-- a reading of a trolley line at the workshop: SUMAR (1) adds, RESTAR (2) takes back
create or replace function taller.sp_update_entregada_taller_carretilla(carretillaid integer, codigoproducto varchar, cantidadleida integer, ordentrabajoid integer,
    opcionoperacion varchar)
returns void language plpgsql as $$
declare
    v_det taller.entregas_carretilla_detalle;
    v_resta boolean := upper(btrim(opcionoperacion)) in ('RESTAR', 'RESTA', '2');
begin
    select * into v_det from taller.entregas_carretilla_detalle d
    where d.carretillaid = $1 and d.codigoproducto = btrim($2) and d.ordentrabajoid = $4
    order by d.detalleid limit 1 for update;
    if not found then
        raise exception 'El producto % de la orden % no está en la carretilla %', $2, $4, $1;
    end if;
    if not v_resta and v_det.cantidad_entregada_en_taller + cantidadleida > v_det.cantidad_en_carretilla then
        raise exception 'Ya se recibió la cantidad enviada del producto %', $2;
    end if;
    if v_resta and v_det.cantidad_entregada_en_taller < cantidadleida then
        raise exception 'No se puede restar más de lo recibido del producto %', $2;
    end if;
    update taller.entregas_carretilla_detalle
    set cantidad_entregada_en_taller = cantidad_entregada_en_taller + case when v_resta then -cantidadleida else cantidadleida end
    where detalleid = v_det.detalleid;
end $$;

create or replace function taller.tools_catalogo_busqueda_especificacion(modeloid integer)
returns table (especificacionid integer, descripcion varchar)
language sql stable as $$
    select e.especificacionid, coalesce(nullif(e.full_desc, ''), taller.tools_sp_especificacion(e.especificacionid))::varchar
    from taller.especificacion e where e.modeloid = $1 order by 2;
$$;

-- catalogue groups with products for an engine model (all groups while the engine has none)
create or replace function taller.tools_catalogo_busqueda_grupos(value integer)
returns table (grupoid integer, descripcion varchar)
language sql stable as $$
    select g.grupoid, g.descripcion from taller.catalogo_grupos g
    where exists (select 1 from taller.catalogo_subgrupos s join taller.catalogo k on k.subgrupoid = s.subgrupoid
                  where s.grupoid = g.grupoid and k.modelomotorid = $1)
       or not exists (select 1 from taller.catalogo k where k.modelomotorid = $1 and k.subgrupoid is not null)
    order by g.descripcion;
$$;

create or replace function taller.tools_catalogo_busqueda_modelomotor(modeloid integer)
returns table (modelomotorid integer, motor varchar)
language sql stable as $$
    select m.modelomotorid, coalesce(m.motor, '') from taller.modelomotor m where m.modeloid = $1 order by m.motor;
$$;

create or replace function taller.tools_catalogo_busqueda_subgrupos(value integer, grupo integer)
returns table (subgrupoid integer, descripcion varchar)
language sql stable as $$
    select s.subgrupoid, s.descripcion from taller.catalogo_subgrupos s
    where s.grupoid = $2
      and (exists (select 1 from taller.catalogo k where k.subgrupoid = s.subgrupoid and k.modelomotorid = $1)
           or not exists (select 1 from taller.catalogo k join taller.catalogo_subgrupos x on x.subgrupoid = k.subgrupoid
                          where k.modelomotorid = $1 and x.grupoid = $2))
    order by s.descripcion;
$$;

-- closes a work order and frees its cone
create or replace function taller.tools_sp_cerrar_ordentrabajo(value integer)
returns boolean language plpgsql as $$
begin
    update taller.ordentrabajo set cerrada = true, fecha_cierre = now(), estado = 8 where ordentrabajoid = value and not cerrada;
    if not found then
        raise exception 'La orden de trabajo % no existe o ya está cerrada', value;
    end if;
    return true;
end $$;

-- make model year style engine of a specification
create or replace function taller.tools_sp_especificacion(especificacionid integer)
returns varchar language sql stable as $$
    select concat_ws(' ', ma.marca, mo.modelo, mo.anio::text, mo.estilo, mm.motor)::varchar
    from taller.especificacion e
    left join taller.modelo mo on mo.modeloid = e.modeloid
    left join taller.marca ma on ma.marcaid = mo.marcaid
    left join taller.modelomotor mm on mm.modelomotorid = e.modelomotorid
    where e.especificacionid = $1;
$$;

create or replace function taller.tools_sp_especificacion_vehiculo_segun_modelomotor_suspencion(modelomotorid integer, tipo_suspencion_id integer)
returns varchar language sql stable as $$
    select (concat_ws(' ', ma.marca, mo.modelo, mo.anio::text, mo.estilo, mm.motor)
            || coalesce(' - ' || (select t.tipo_suspencion from taller.tipos_suspencion t where t.tipo_suspencion_id = $2), ''))::varchar
    from taller.modelomotor mm
    left join taller.modelo mo on mo.modeloid = mm.modeloid
    left join taller.marca ma on ma.marcaid = mo.marcaid
    where mm.modelomotorid = $1;
$$;

-- quantity delivered for a work-order line (deliveries minus returns)
create or replace function taller.tools_sp_ordentrabajodetalle_cantidad_entregada(value integer)
returns integer language sql stable as $$
    select coalesce((select sum(case e.tipo when 2 then -e.cantidad else e.cantidad end) from taller.entregas_ordentrabajo e where e.detalleid = $1),
                    (select d.cantidadentregada from taller.ordentrabajodetalle d where d.ordentrabajodetalleid = $1), 0)::integer;
$$;

create or replace function taller.v2_sp_agrega_producto_carretilla(p_carretillaid integer, p_codigoproducto varchar, p_cantidadleida integer, p_ordentrabajoid integer,
    p_sucursal varchar, p_id_presupuesto integer)
returns void language plpgsql as $$
begin
    if not exists (select 1 from taller.entregas_carretilla k where k.carretillaid = p_carretillaid and coalesce(k.estado, 1) <> 0 and not coalesce(k.nula, false)) then
        raise exception 'La carretilla % no existe o ya fue cerrada', p_carretillaid;
    end if;
    if coalesce(p_cantidadleida, 0) <= 0 then
        raise exception 'La cantidad debe ser mayor que cero';
    end if;
    update taller.entregas_carretilla_detalle set cantidad_en_carretilla = cantidad_en_carretilla + p_cantidadleida
    where carretillaid = p_carretillaid and codigoproducto = btrim(p_codigoproducto) and ordentrabajoid = p_ordentrabajoid
      and coalesce(id_presupuesto, 0) = coalesce(p_id_presupuesto, 0);
    if not found then
        insert into taller.entregas_carretilla_detalle (carretillaid, ordentrabajoid, codigoproducto, id_presupuesto, sucursal, cantidad_en_carretilla)
        values (p_carretillaid, p_ordentrabajoid, btrim(p_codigoproducto), p_id_presupuesto, p_sucursal, p_cantidadleida);
    end if;
end $$;

create or replace function taller.v2_sp_agrega_producto_carretilla(p_carretillaid integer, p_codigoproducto varchar, p_cantidadleida integer, p_ordentrabajoid integer,
    p_sucursal varchar)
returns void language plpgsql as $$
begin
    perform taller.v2_sp_agrega_producto_carretilla(p_carretillaid, p_codigoproducto, p_cantidadleida, p_ordentrabajoid, p_sucursal, null::integer);
end $$;

-- lines of a work order for vehicle delivery: invoiced (on a non-void invoice) and delivered quantities, prize redemption
create or replace function taller.v2_sp_devuelve_detalle_orden_entregas_nuevo(ordentrabajoid integer)
returns table (ordentrabajodetalleid integer, codigoproducto varchar, descripcion varchar, cantidadordentrabajo integer, cantidadentregada integer,
               facturado boolean, numerofactura varchar, canjeid integer)
language sql stable as $$
    select d.ordentrabajodetalleid, d.codigoproducto, coalesce(p.descripcion, d.descripcion, '')::varchar, d.cantidad,
           taller.tools_sp_ordentrabajodetalle_cantidad_entregada(d.ordentrabajodetalleid), fd.numerofactura is not null, coalesce(fd.numerofactura, ''),
           coalesce((select max(k.canjeid) from lealtad_premios.canjes k where k.ordentrabajoid = d.ordentrabajoid and not k.nulo
                     and btrim(k.codigoproducto) = btrim(d.codigoproducto)), 0)
    from taller.ordentrabajodetalle d
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    left join lateral (select x.numerofactura from public.facturasdetalle x join public.facturas f on f.numerofactura = x.numerofactura and f.sucursal = x.sucursal
                       where (x.ordentrabajodetalleid = d.ordentrabajodetalleid
                              or f.ordentrabajoid = d.ordentrabajoid and btrim(x.codigoproducto) = btrim(d.codigoproducto)) and not f.nula
                       order by (x.ordentrabajodetalleid = d.ordentrabajodetalleid) desc nulls last limit 1) fd on true
    where d.ordentrabajoid = $1
    order by d.ordentrabajodetalleid;
$$;

reset check_function_bodies;
