-- Functions of schema public for requisitions (headers, lines, floors, statistics), called from the requisition screens.

create table if not exists public.requisiciones_tipos (
    id_tipo_requisicion integer primary key,
    descripcion_tipo_requisicion varchar,
    necesita_conf_pisos boolean not null default false
);
insert into public.requisiciones_tipos (id_tipo_requisicion, descripcion_tipo_requisicion, necesita_conf_pisos) values
    (1, 'Resurtido', true), (2, 'Venta', false), (3, 'Préstamo', false)
on conflict do nothing;

-- supplier and supplier invoice used to buy what a requisition asked for
create table if not exists public.requisiciones_proveedores (
    numerorequisicion integer,
    codigoproveedor varchar,
    numerofactura varchar,
    primary key (numerorequisicion, codigoproveedor)
);
create unique index if not exists requisiciones_proveedores_req_prov on public.requisiciones_proveedores (numerorequisicion, codigoproveedor);

-- the number typed when it exists, otherwise the next number of the branch counter (a number is not reused)
create or replace function public.sp_determinar_numero_requisicion(numped varchar, suc varchar)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if btrim(coalesce(numped, '')) ~ '^[0-9]+$' then
        select numerorequisicion into v from public.requisiciones where numerorequisicion = btrim(numped)::integer;
        if found then
            return v;
        end if;
    end if;
    select numerorequisicion into v from public.requisicion where sucursal = suc for update;
    if not found then
        v := 1;
        insert into public.requisicion (sucursal, numerorequisicion, pedido) values (suc, 1, '1');
    end if;
    -- numbers are unique across branches: never below another branch's counter nor an existing requisition
    v := greatest(coalesce(v, 1), (select coalesce(max(numerorequisicion), 0) + 1 from public.requisiciones),
                  (select coalesce(max(numerorequisicion), 1) from public.requisicion));
    update public.requisicion set numerorequisicion = v + 1 where sucursal = suc;
    return v;
end $$;

-- a header inserted without its number (frmCrearRequisicion) takes the next one of the requesting branch
create or replace function public.tg_requisiciones_numero() returns trigger language plpgsql as $$
begin
    if new.numerorequisicion is null then
        new.numerorequisicion := public.sp_determinar_numero_requisicion(null, btrim(new.sucursalsolicitante));
    end if;
    return new;
end $$;
drop trigger if exists requisiciones_numero on public.requisiciones;
create trigger requisiciones_numero before insert on public.requisiciones for each row execute function public.tg_requisiciones_numero();

-- a requisition holds one line per product: a line inserted for a product the requisition already has takes the place of
-- the stored one (the pending lines moved onto a requisition are inserted with its own quantities summed in, frmMantenimientoRequisicion)
create or replace function public.tg_requisicionesdetalle_unica() returns trigger language plpgsql as $$
begin
    delete from public.requisicionesdetalle where numerorequisicion = new.numerorequisicion and btrim(codigoproducto) = btrim(new.codigoproducto);
    return new;
end $$;
drop trigger if exists requisicionesdetalle_unica on public.requisicionesdetalle;
create trigger requisicionesdetalle_unica before insert on public.requisicionesdetalle for each row execute function public.tg_requisicionesdetalle_unica();

create or replace function public.sp_cerrar_requisicion(numero integer)
returns boolean language plpgsql as $$
begin
    update public.requisicionesdetalle set pendiente = 0 where numerorequisicion = numero and pendiente > 0;
    update public.requisiciones set estado = 3, fechaultimotramite = current_date where numerorequisicion = numero;
    return found;
end $$;

create or replace function public.sp_requisicionesdetalle_haypendientes(numerorequisicion integer)
returns boolean language sql stable as $$
    select exists (select 1 from public.requisicionesdetalle d
                   where d.numerorequisicion = $1 and coalesce(d.pendiente, 0) > 0);
$$;

create or replace function public.sp_suma_requisiciondetalleestadisticas(req_det_id integer)
returns integer language sql stable as $$
    select coalesce(sum(cantidad), 0)::integer from public.requisiciones_detalle_estadisiticas where requisiciondetalleid = req_det_id;
$$;

create or replace function public.ft_proc_valida_requisicion_necesita_conf_pisos(p_tipo_requisicion integer)
returns boolean language sql stable as $$
    select coalesce((select necesita_conf_pisos from public.requisiciones_tipos where id_tipo_requisicion = p_tipo_requisicion), false);
$$;

create or replace function public.ft_view_tipos_requisiciones()
returns table (id_tipo_requisicion integer, descripcion_tipo_requisicion varchar)
language sql stable as $$
    select t.id_tipo_requisicion, t.descripcion_tipo_requisicion from public.requisiciones_tipos t order by t.id_tipo_requisicion;
$$;

create or replace function public.ft_proc_valida_si_es_misma_ciudad(p_sucursal_destino varchar, p_sucursal_origen varchar)
returns boolean language sql stable as $$
    select coalesce((select coalesce(d.codigociudad::varchar, d.ciudad) = coalesce(o.codigociudad::varchar, o.ciudad)
                     from public.localidades d, public.localidades o
                     where d.sucursal = p_sucursal_destino and o.sucursal = p_sucursal_origen), false);
$$;

create or replace function public.ft_recupera_lista_pisos(p_sucursal varchar)
returns table (piso integer) language sql stable as $$
    select distinct btrim(p.piso)::integer from public.pisos_sucursal p
    where p.sucursal = p_sucursal and btrim(p.piso) ~ '^[0-9]+$' order by 1;
$$;

create or replace function public.fx_devuelve_piso_producto_sucursal(p_codigo varchar, p_sucursal varchar)
returns integer language sql stable as $$
    select coalesce((select btrim(p.piso)::integer from public.pisos_sucursal p
                     where p.sucursal = p_sucursal and btrim(p.codigoproducto) = btrim(p_codigo) and btrim(p.piso) ~ '^[0-9]+$'
                     limit 1), 0);
$$;

create or replace function public.ft_view_empleados_requisiciones(p_sucursal varchar, p_nivel_autorizacion integer)
returns table (codigoempleado varchar, nombre varchar) language sql stable as $$
    select e.codigoempleado, btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, ''))::varchar
    from planilla.empleados e
    where e.sucursal = p_sucursal and not e.inhabilitado and coalesce(e.nivelautorizacion, 0) >= p_nivel_autorizacion
    order by 2;
$$;

-- per-branch figures of a product for a requisition, all as text (the caller reads every column with GetString)
drop function if exists public.transferencia_requisicion;
create or replace function public.transferencia_requisicion(codigoproducto varchar, numerorequisicion integer, meses integer)
returns table (sucursal varchar, inventario varchar, promedio varchar, pendiente varchar, minimo varchar, maximo varchar)
language sql stable as $$
    select l.sucursal,
           coalesce(i.cantidad, 0)::varchar,
           round(coalesce((select sum(d.cantidad) from public.facturasdetalle d
                           join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                           where btrim(d.codigoproducto) = btrim($1) and d.sucursal = l.sucursal and not f.nula
                             and f.fechaemision >= current_date - make_interval(months => greatest($3, 1))), 0)
                 / greatest($3, 1.0), 2)::varchar,
           coalesce((select sum(d.pendiente) from public.requisicionesdetalle d join public.requisiciones r on r.numerorequisicion = d.numerorequisicion
                     where btrim(d.codigoproducto) = btrim($1) and r.sucursalsolicitante = l.sucursal and coalesce(r.estado, 1) in (1, 2)
                       and r.numerorequisicion <> $2), 0)::varchar,
           coalesce(i.minimo, 0)::varchar,
           coalesce(i.maximo, 0)::varchar
    from public.localidades l
    left join public.inventario i on i.sucursal = l.sucursal and btrim(i.codigoproducto) = btrim($1)
    where l.activa
    order by l.sucursal;
$$;

create or replace function public.sp_devuelve_conteo_productos_en_otras_requisiciones(codigoproducto varchar, sucursal_desde varchar, sucursal_hasta varchar)
returns integer language sql stable as $$
    select count(distinct r.numerorequisicion)::integer
    from public.requisiciones r join public.requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
    where btrim(d.codigoproducto) = btrim($1) and coalesce(d.pendiente, 0) > 0 and coalesce(r.estado, 1) in (1, 2)
      and r.sucursalsolicitada = sucursal_desde and r.sucursalsolicitante = sucursal_hasta;
$$;

create or replace function public.ft_insertar_proveedores_compras(p_numero_requisicion integer, p_proveedor varchar, p_factura varchar)
returns void language sql as $$
    insert into public.requisiciones_proveedores (numerorequisicion, codigoproveedor, numerofactura)
    values (p_numero_requisicion, p_proveedor, p_factura)
    on conflict (numerorequisicion, codigoproveedor) do update set numerofactura = excluded.numerofactura;
$$;

-- requisition lines of a branch (all branches when null) in a date range with their statistics remarks, for export
create or replace function public.sp_detalle_requisiciones_para_estadistica(desde date, hasta date, sucursal varchar)
returns table (numerorequisicion integer, fechasolicitada date, sucursalsolicitante varchar, sucursalsolicitada varchar,
               codigoproducto varchar, descripcion varchar, cantidad integer, pendiente integer, enviado integer,
               codigoobservacion varchar, observacion varchar, cantidad_observacion integer)
language sql stable as $$
    select r.numerorequisicion, r.fechasolicitada, r.sucursalsolicitante, r.sucursalsolicitada,
           d.codigoproducto, d.descripcion, d.cantidad, d.pendiente, (coalesce(d.cantidad, 0) - coalesce(d.pendiente, 0))::integer,
           e.codigoobservacion, c.descripcion, e.cantidad
    from public.requisiciones r
    join public.requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
    left join public.requisiciones_detalle_estadisiticas e on e.requisiciondetalleid = d.requisiciondetalleid
    left join public.requisiciones_codigos_estadisiticos c on c.codigoobservacion = e.codigoobservacion
    where r.fechasolicitada between desde and hasta and ($3 is null or r.sucursalsolicitada = $3 or r.sucursalsolicitante = $3)
    order by r.numerorequisicion, d.codigoproducto;
$$;

create or replace function public.sp_detalle_requisiciones_para_estadisticav2(desde date, hasta date, sucursal varchar)
returns table (numerorequisicion integer, fechasolicitada date, sucursalsolicitante varchar, sucursalsolicitada varchar, razon varchar,
               codigoproducto varchar, descripcion varchar, cantidad integer, enviado integer, pendiente integer,
               fillrate numeric, codigoobservacion varchar, observacion varchar, cantidad_observacion integer)
language sql stable as $$
    select r.numerorequisicion, r.fechasolicitada, r.sucursalsolicitante, r.sucursalsolicitada,
           coalesce(t.descripcion_tipo_requisicion, r.razon)::varchar,
           d.codigoproducto, d.descripcion, d.cantidad, (coalesce(d.cantidad, 0) - coalesce(d.pendiente, 0))::integer, d.pendiente,
           case when coalesce(d.cantidad, 0) = 0 then 0 else round(100.0 * (d.cantidad - coalesce(d.pendiente, 0)) / d.cantidad, 2) end,
           e.codigoobservacion, c.descripcion, e.cantidad
    from public.requisiciones r
    join public.requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
    left join public.requisiciones_tipos t on t.id_tipo_requisicion = r.razonid
    left join public.requisiciones_detalle_estadisiticas e on e.requisiciondetalleid = d.requisiciondetalleid
    left join public.requisiciones_codigos_estadisiticos c on c.codigoobservacion = e.codigoobservacion
    where r.fechasolicitada between desde and hasta and ($3 is null or r.sucursalsolicitada = $3 or r.sucursalsolicitante = $3)
    order by r.numerorequisicion, d.codigoproducto;
$$;

create or replace function public.sp_estadisticas_requisiciones_grafico(desde date, hasta date, sucursal varchar)
returns table (codigoobservacion varchar, descripcion varchar, cantidad integer)
language sql stable as $$
    select c.codigoobservacion, c.descripcion, coalesce(sum(e.cantidad), 0)::integer
    from public.requisiciones_codigos_estadisiticos c
    join public.requisiciones_detalle_estadisiticas e on e.codigoobservacion = c.codigoobservacion
    join public.requisicionesdetalle d on d.requisiciondetalleid = e.requisiciondetalleid
    join public.requisiciones r on r.numerorequisicion = d.numerorequisicion
    where r.fechasolicitada between desde and hasta and ($3 is null or r.sucursalsolicitada = $3 or r.sucursalsolicitante = $3)
    group by c.codigoobservacion, c.descripcion
    order by 3 desc;
$$;

-- fill rates per requesting branch of the requisitions served by a branch (by every branch when null)
create or replace function public.sp_resumen_estadistico_requisiciones(desde date, hasta date, sucursal varchar)
returns table (sucursal varchar, cantidad_unidades_pedidas integer, cantidad_unidades_enviadas integer, fillrateunidades varchar,
               cantidadlineas_pedidas integer, cantidadlineas_completadas integer, fillratelineas varchar,
               cantidadrequisiciones_pedidas integer, cantidadrequisiciones_completadas integer, fillraterequisiciones varchar)
language sql stable as $$
    with l as (
        select r.sucursalsolicitante as suc, r.numerorequisicion, coalesce(d.cantidad, 0) as ped,
               greatest(coalesce(d.cantidad, 0) - coalesce(d.pendiente, 0), 0) as env
        from public.requisiciones r join public.requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
        where r.fechasolicitada between desde and hasta and ($3 is null or r.sucursalsolicitada = $3)
    ), q as (
        select suc, numerorequisicion, bool_and(env >= ped) as completa from l group by suc, numerorequisicion
    ), s as (
        select l.suc, sum(ped)::integer as up, sum(env)::integer as ue, count(*)::integer as lp,
               count(*) filter (where env >= ped)::integer as lc,
               (select count(*) from q where q.suc = l.suc)::integer as rp,
               (select count(*) from q where q.suc = l.suc and q.completa)::integer as rc
        from l group by l.suc
    )
    select s.suc, s.up, s.ue, (case when s.up = 0 then 0 else round(100.0 * s.ue / s.up, 2) end)::varchar || '%',
           s.lp, s.lc, (case when s.lp = 0 then 0 else round(100.0 * s.lc / s.lp, 2) end)::varchar || '%',
           s.rp, s.rc, (case when s.rp = 0 then 0 else round(100.0 * s.rc / s.rp, 2) end)::varchar || '%'
    from s order by s.suc;
$$;
