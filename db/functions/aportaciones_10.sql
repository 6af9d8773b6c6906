-- Functions of schema aportaciones: contributions (requests for parts not stocked, from sellers, LaserCat or CSV files), lost sales and temporary products.
-- aportaciones.aportaciones_registro.tipoaportacion: 1 manual, 2 lost sale, 3 LaserCat catalogue (CSV files go to aportaciones.aportaciones_detalle).
set check_function_bodies = off;

create or replace function aportaciones.f_aportacion_procesada(p_codigofamilia varchar, p_codigocategoria varchar, p_codigoclase varchar, p_codigosubclase varchar,
    p_numeroparte varchar, p_marca varchar, p_observacion varchar)
returns void language plpgsql as $$
begin
    update aportaciones.aportaciones_registro
    set procesada = true, fecha_proceso = now(), observacion_proceso = p_observacion,
        codigofamilia = coalesce(nullif(p_codigofamilia, ''), codigofamilia), codigocategoria = coalesce(nullif(p_codigocategoria, ''), codigocategoria),
        codigoclase = coalesce(nullif(p_codigoclase, ''), codigoclase), codigosubclase = coalesce(nullif(p_codigosubclase, ''), codigosubclase)
    where upper(btrim(oem)) = upper(btrim(p_numeroparte)) and upper(btrim(coalesce(marca, ''))) = upper(btrim(coalesce(p_marca, ''))) and not procesada;
    if not found then
        raise exception 'No hay aportaciones pendientes del número de parte % marca %', p_numeroparte, p_marca;
    end if;
end $$;

-- contributions to work: assigned to the employee, or not assigned to anyone
create or replace function aportaciones.ft_aportaciones_asignadas(codigoempleado varchar)
returns table (aportacionid integer, oem varchar, marca varchar, descripcion varchar, sucursal varchar, nombre_vendedor varchar, observacion varchar,
               codigofamilia varchar, codigocategoria varchar, codigoclase varchar, codigosubclase varchar, fecha timestamp, cantidad integer)
language sql stable as $$
    select a.aportacionid, coalesce(a.oem, ''), coalesce(a.marca, ''), coalesce(a.descripcion, ''), a.sucursal, coalesce(a.nombre_vendedor, ''),
           coalesce(a.observacion, ''), a.codigofamilia, a.codigocategoria, a.codigoclase, a.codigosubclase, a.fecha, a.cantidad
    from aportaciones.aportaciones_registro a
    where not a.procesada and a.tipoaportacion in (1, 3) and (a.codigoempleado_asignado = btrim($1) or a.codigoempleado_asignado is null)
    order by a.fecha;
$$;

create or replace function aportaciones.ft_insert_aportacion_por_perdidav3(p_codigoproducto varchar, p_descripcion varchar, p_codigovendedor varchar, p_vendedor varchar,
    p_sucursal varchar, p_cantidad integer, codigoempleado_aportante varchar)
returns boolean language plpgsql as $$
declare
    v_oem varchar;
begin
    if coalesce(p_cantidad, 0) <= 0 then
        raise exception 'La cantidad debe ser mayor que cero';
    end if;
    select p.oem into v_oem from public.producto p where p.codigoproducto = btrim(p_codigoproducto);
    insert into aportaciones.aportaciones_registro (tipoaportacion, codigoproducto, oem, descripcion, cantidad, sucursal, codigovendedor, nombre_vendedor,
                                                    codigoempleado_aportante)
    values (2, btrim(p_codigoproducto), v_oem, p_descripcion, p_cantidad, p_sucursal, p_codigovendedor, p_vendedor, codigoempleado_aportante);
    insert into public.ventasperdidas (codigoproducto, oem, sucursal, cantidad) values (btrim(p_codigoproducto), v_oem, p_sucursal, p_cantidad);
    return true;
end $$;

create or replace function aportaciones.ft_insert_detalle_aportacion_desde_archivo(archivoid integer, marca varchar, numero_parte varchar, descripcion varchar,
    codigo_empleado varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if not exists (select 1 from aportaciones.aportaciones a where a.archivoid = $1) then
        raise exception 'El archivo de aportaciones % no existe', $1;
    end if;
    insert into aportaciones.aportaciones_detalle (archivoid, marca, numero_parte, descripcion, codigo_empleado)
    values ($1, btrim($2), btrim($3), btrim($4), $5)
    returning aportacion_detalle_id into v_id;
    return v_id;
end $$;

create or replace function aportaciones.ft_update_aportacion_trabajada(p_codigo_producto varchar, p_fecha_i timestamp, p_fecha_f timestamp, p_procesada boolean)
returns integer language plpgsql as $$
declare
    n integer;
begin
    update aportaciones.aportaciones_registro a
    set procesada = p_procesada, fecha_proceso = case when p_procesada then now() end
    where (a.codigoproducto = btrim(p_codigo_producto)
           or a.codigoproducto is null and a.oem = (select p.oem from public.producto p where p.codigoproducto = btrim(p_codigo_producto)))
      and a.fecha >= p_fecha_i and a.fecha < p_fecha_f + interval '1 day';
    get diagnostics n = row_count;
    return n;
end $$;

-- lines of a supplier order without product code get a new temporary product each
create or replace function aportaciones.sp_asigna_temporal_t_pedido_v2(p_proveedor varchar, p_pedido varchar, p_codigo_empleado varchar)
returns boolean language plpgsql as $$
declare
    r record;
    v_codigo varchar;
begin
    for r in select d.detalleid, d.oem, d.descripcion, d.marca from public.pedidosdetalle d
             where btrim(d.codigoproveedor) = btrim(p_proveedor) and btrim(d.numeropedido) = btrim(p_pedido) and coalesce(btrim(d.codigoproducto), '') = ''
             order by d.detalleid loop
        v_codigo := aportaciones.sp_devuelve_producto_basado_oem(r.oem, r.marca);
        if v_codigo is null then
            v_codigo := aportaciones.sp_crear_producto_temporal(r.oem, r.descripcion, r.marca, 0, 0, 1, 1);
        end if;
        update public.pedidosdetalle set codigoproducto = v_codigo where detalleid = r.detalleid;
    end loop;
    return true;
end $$;

create or replace function aportaciones.sp_carga_codigo_vendedores()
returns table (codigo varchar, nombre varchar)
language sql stable as $$
    select v.codigovendedor, coalesce(v.nombre, '') from public.vendedores v order by v.codigovendedor;
$$;

-- salespeople of a branch: employees with a seller code
create or replace function aportaciones.sp_carga_vendedores_v3(p_sucursal varchar)
returns table (codigo varchar, nombre varchar, codigoempleado varchar)
language sql stable as $$
    select e.codigovendedor, coalesce(v.nombre, btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')))::varchar, e.codigoempleado
    from planilla.empleados e left join public.vendedores v on v.codigovendedor = e.codigovendedor
    where e.sucursal = p_sucursal and not e.inhabilitado and coalesce(btrim(e.codigovendedor), '') <> ''
    order by 2;
$$;

-- new temporary product: code 99-999999- + a 4-digit (or longer) number, the shape the contributions screen knows
create or replace function aportaciones.sp_crear_producto_temporal(oem varchar, descripcion varchar, marca varchar, minimo integer, maximo integer, unidad_venta integer,
    cantidad_producto_por_vehiculo integer)
returns varchar language plpgsql as $$
declare
    v_codigo varchar;
begin
    if coalesce(btrim($1), '') = '' or coalesce(btrim($2), '') = '' then
        raise exception 'El producto temporal necesita OEM y descripción';
    end if;
    perform pg_advisory_xact_lock(hashtext('aportaciones.producto_temporal'));
    select '99-999999-' || lpad(n::text, greatest(4, length(n::text)), '0') into v_codigo
    from (select coalesce(max(substr(p.codigoproducto, 11)::integer), 0) + 1 as n from public.producto p where p.codigoproducto ~ '^99-999999-[0-9]+$') t;
    insert into public.producto (codigoproducto, oem, descripcion, marca, minimo, maximo, unidad_venta, cantidadunidadesporvehiculo, es_temporal, inhabilitado)
    values (v_codigo, upper(btrim($1)), btrim($2), btrim($3), $4, $5, coalesce($6, 1), $7, true, false);
    return v_codigo;
end $$;

create or replace function aportaciones.sp_deshabilitar_un_producto_temporal(codigoproducto varchar)
returns void language plpgsql as $$
begin
    update public.producto p set inhabilitado = true where p.codigoproducto = btrim($1) and p.es_temporal;
    if not found then
        raise exception 'El producto % no es un producto temporal', $1;
    end if;
end $$;

create or replace function aportaciones.sp_devuelve_categorias()
returns table (codigocategoria varchar, descripcion varchar, codigofamilia varchar)
language sql stable as $$
    select c.codigocategoria, c.descripcion, c.codigofamilia from public.categoria c order by c.descripcion;
$$;

create or replace function aportaciones.sp_devuelve_clases_vehiculos(codigocategoria varchar)
returns table (codigofamilia varchar, codigocategoria varchar, codigoclase varchar, descripcion varchar)
language sql stable as $$
    select c.codigofamilia, c.codigocategoria, c.codigoclase, c.descripcion from public.clase c where c.codigocategoria = btrim($1) order by c.descripcion;
$$;

-- brands of the products in a category path (all brands when the path has none)
create or replace function aportaciones.sp_devuelve_marcas_sugeridas(codigofamilia varchar, codigocategoria varchar, codigoclase varchar, codigosubclase varchar)
returns table (marca varchar)
language sql stable as $$
    select x.marca from (
        select distinct p.marca from public.producto p
        where coalesce(p.marca, '') <> '' and p.codigofamilia = $1 and p.codigocategoria = $2
          and (coalesce($3, '') = '' or p.codigoclase = $3) and (coalesce($4, '') = '' or p.codigosubclase = $4)) x
    union
    select m.marca from public.producto_marcas m
    where not exists (select 1 from public.producto p where coalesce(p.marca, '') <> '' and p.codigofamilia = $1 and p.codigocategoria = $2
                      and (coalesce($3, '') = '' or p.codigoclase = $3) and (coalesce($4, '') = '' or p.codigosubclase = $4))
    order by 1;
$$;

create or replace function aportaciones.sp_devuelve_producto_basado_oem(oem varchar, marca varchar)
returns varchar language sql stable as $$
    select p.codigoproducto from public.producto p
    where upper(btrim(p.oem)) = upper(btrim($1)) and upper(btrim(coalesce(p.marca, ''))) = upper(btrim(coalesce($2, '')))
    order by p.inhabilitado, p.codigoproducto limit 1;
$$;

create or replace function aportaciones.sp_devuelve_producto_segun_oem(codigoproducto varchar, oem varchar, marca varchar)
returns varchar language sql stable as $$
    select p.codigoproducto from public.producto p
    where upper(btrim(p.oem)) = upper(btrim($2)) and upper(btrim(coalesce(p.marca, ''))) = upper(btrim(coalesce($3, '')))
      and p.codigoproducto <> btrim(coalesce($1, ''))
    order by p.inhabilitado, p.codigoproducto limit 1;
$$;

create or replace function aportaciones.sp_insert_aportacion_lasertcat_v2(marca varchar, oem varchar, descripcion varchar, sucursal varchar, codigovendedor varchar,
    codigoempleadoaportacion varchar, codigofamilia varchar, codigocategoria varchar, codigoclase varchar, codigosubclase varchar, observacion_aplicacion varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if coalesce(btrim($2), '') = '' then
        raise exception 'La aportación necesita el número de parte (OEM)';
    end if;
    insert into aportaciones.aportaciones_registro (tipoaportacion, marca, oem, descripcion, sucursal, codigovendedor, codigoempleado_aportante,
                                                    codigofamilia, codigocategoria, codigoclase, codigosubclase, observacion, codigoproducto)
    values (3, btrim($1), upper(btrim($2)), $3, $4, $5, $6, $7, $8, $9, $10, $11, aportaciones.sp_devuelve_producto_basado_oem($2, $1))
    returning aportacionid into v_id;
    return v_id;
end $$;

create or replace function aportaciones.sp_insert_aportacion_manual_v5(p_codigo_vendedor varchar, p_sucursal varchar, p_marca varchar, p_oem varchar,
    p_descripcion varchar, p_nombre_vendedor varchar, p_marca_vehiculo varchar, p_version varchar, p_anio integer, p_modelo varchar, p_motor varchar,
    codigoempleado_aportante varchar, p_familia varchar, p_categoria varchar, p_clase varchar, p_subclase varchar, p_descripcionobservacion varchar,
    tipoaportacion integer)
returns boolean language plpgsql as $$
begin
    if coalesce(btrim(p_oem), '') = '' and coalesce(btrim(p_descripcion), '') = '' then
        raise exception 'La aportación necesita número de parte o descripción';
    end if;
    insert into aportaciones.aportaciones_registro (tipoaportacion, codigovendedor, sucursal, marca, oem, descripcion, nombre_vendedor, marca_vehiculo, version,
                                                    anio, modelo, motor, codigoempleado_aportante, codigofamilia, codigocategoria, codigoclase, codigosubclase,
                                                    observacion, codigoproducto)
    values (coalesce(tipoaportacion, 1), p_codigo_vendedor, p_sucursal, btrim(p_marca), upper(btrim(p_oem)), p_descripcion, p_nombre_vendedor, p_marca_vehiculo,
            p_version, p_anio, p_modelo, p_motor, codigoempleado_aportante, p_familia, p_categoria, p_clase, p_subclase, p_descripcionobservacion,
            aportaciones.sp_devuelve_producto_basado_oem(p_oem, p_marca));
    return true;
end $$;

create or replace function aportaciones.sp_insert_archivo_aportaciones(nombre_archivo_fisico varchar, fecha_archivo date, aportante varchar, sucursal varchar,
    nombre_archivo varchar)
returns integer language sql as $$
    insert into aportaciones.aportaciones (nombre_archivo_fisico, fecha_archivo, aportante, sucursal, nombre_archivo, fecha_hora_posteo)
    values ($1, $2, $3, $4, $5, now())
    returning archivoid;
$$;

create or replace function aportaciones.sp_update_producto_temporal(codigoproducto varchar, oem varchar, descripcion varchar, marca varchar, minimo integer,
    maximo integer, unidad_venta integer, cantidad_producto_por_vehiculo integer, habilitar boolean)
returns void language plpgsql as $$
begin
    update public.producto p
    set oem = upper(btrim($2)), descripcion = btrim($3), marca = btrim($4), minimo = $5, maximo = $6, unidad_venta = coalesce($7, p.unidad_venta),
        cantidadunidadesporvehiculo = $8, inhabilitado = not coalesce($9, true)
    where p.codigoproducto = btrim($1) and p.es_temporal;
    if not found then
        raise exception 'El producto % no es un producto temporal', $1;
    end if;
end $$;

-- contributed and lost-sale products in a date range
create or replace function aportaciones.v2_ft_carga_detalle_aportaciones(pdesde timestamp, phasta timestamp, p_mostrar_procesadas boolean)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, aportacion_procesada boolean, estado_inhabilitacion varchar,
               marca varchar)
language sql stable as $$
    select coalesce(a.codigoproducto, '')::varchar, coalesce(a.oem, '')::varchar, coalesce(max(p.descripcion), max(a.descripcion), '')::varchar,
           sum(a.cantidad)::integer, bool_and(a.procesada),
           (case when bool_or(p.inhabilitado) then 'INHABILITADO' when bool_or(p.marcado_para_inhabilitar) then 'MARCADO PARA INHABILITAR' else '' end)::varchar,
           coalesce(max(p.marca), max(a.marca), '')::varchar
    from aportaciones.aportaciones_registro a
    left join public.producto p on p.codigoproducto = a.codigoproducto
    where a.fecha >= pdesde and a.fecha < phasta + interval '1 day' and (p_mostrar_procesadas or not a.procesada)
    group by a.codigoproducto, a.oem
    order by 4 desc, 1;
$$;

-- per branch: contributions and lost sales of a product (or OEM + brand) in the last 3 months, last year and in total, as counts
drop function if exists aportaciones.v2_sp_devuelve_estadistica_aportacion_por_sucursal;
create or replace function aportaciones.v2_sp_devuelve_estadistica_aportacion_por_sucursal(p_oem varchar, p_marca varchar, codigoproducto varchar)
returns table (sucursal varchar, aportaciones_3_meses integer, aportaciones_1_anio integer, aportaciones_total integer, ventas_perdidas_3_meses integer,
               ventas_perdidas_1_anio integer, ventas_perdidas_total integer)
language sql stable as $$
    select l.sucursal,
           count(a.aportacionid) filter (where a.tipoaportacion <> 2 and a.fecha >= now() - interval '3 months')::integer,
           count(a.aportacionid) filter (where a.tipoaportacion <> 2 and a.fecha >= now() - interval '1 year')::integer,
           count(a.aportacionid) filter (where a.tipoaportacion <> 2)::integer,
           coalesce(sum(a.cantidad) filter (where a.tipoaportacion = 2 and a.fecha >= now() - interval '3 months'), 0)::integer,
           coalesce(sum(a.cantidad) filter (where a.tipoaportacion = 2 and a.fecha >= now() - interval '1 year'), 0)::integer,
           coalesce(sum(a.cantidad) filter (where a.tipoaportacion = 2), 0)::integer
    from public.localidades l
    left join aportaciones.aportaciones_registro a on a.sucursal = l.sucursal
         and (a.codigoproducto = btrim($3) or coalesce(btrim($1), '') <> '' and upper(btrim(a.oem)) = upper(btrim($1))
              and (coalesce(btrim($2), '') = '' or upper(btrim(coalesce(a.marca, ''))) = upper(btrim($2))))
    where l.activa
    group by l.sucursal
    order by l.sucursal;
$$;

create or replace function aportaciones.verifica_codigo_producto_vacio(p_proveedor varchar, p_pedido varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.pedidosdetalle d where btrim(d.codigoproveedor) = btrim(p_proveedor) and btrim(d.numeropedido) = btrim(p_pedido)
                   and coalesce(btrim(d.codigoproducto), '') = '');
$$;

reset check_function_bodies;
