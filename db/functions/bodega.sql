-- Functions of schema bodega: supplier quotation comparison (matching quoted OEM/brand to product codes, worked flags, price-list refresh).

-- a quotation request (bodega.pedido_unificador links it to the orders it unifies)
create table if not exists bodega.pedidos_cotizacion (
    cotizacion_id serial primary key,
    fecha date default current_date,
    sucursal varchar,
    codigoempleado varchar,
    observaciones varchar
);
-- products asked for in a quotation request, with the worked flag of the mega-window
create table if not exists bodega.pedidos_cotizacion_productos (
    detalleid serial primary key,
    cotizacion_id integer not null,
    codigoproducto varchar,
    oem varchar,
    descripcion varchar,
    marca varchar,
    cantidad integer not null default 0,
    trabajado boolean not null default false,
    codigoempleado_trabajado varchar,
    fecha_trabajado timestamp
);
-- the suppliers' quoted lines of a request, matched to a product code ('N/D' or '(VACIO)' when none)
create table if not exists bodega.pedidos_cotizacion_detalle (
    id serial primary key,
    cotizacion_id integer not null,
    codigoproveedor varchar,
    oem varchar,
    marca varchar,
    pais varchar,
    descripcion varchar,
    precio numeric,
    cantidad integer,
    codigoproducto varchar,
    observaciones varchar
);
create index if not exists pedidos_cotizacion_detalle_cot on bodega.pedidos_cotizacion_detalle (cotizacion_id);
-- supplier price-list rows marked to be replaced by a processed quotation
alter table public.listapreciosproveedor add column if not exists borrar boolean not null default false;

create or replace function bodega.sp_contar_cotizaciones(p_cotizacionid integer)
returns integer language plpgsql stable as $$
begin
    return (select count(distinct d.codigoproveedor) from bodega.pedidos_cotizacion_detalle d where d.cotizacion_id = p_cotizacionid);
end $$;

create or replace function bodega.sp_devuelve_procesamiento_cotizacion_detalle_v2(p_cotizacionid integer)
returns table (id integer, codigoproveedor varchar, oem varchar, marca varchar, pais varchar, descripcion varchar, precio numeric, cantidad integer,
               codigoproducto varchar, observaciones varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select d.id, d.codigoproveedor, d.oem, d.marca, d.pais, d.descripcion, d.precio, d.cantidad, coalesce(d.codigoproducto, '')::varchar, d.observaciones
    from bodega.pedidos_cotizacion_detalle d where d.cotizacion_id = p_cotizacionid
    order by d.oem, d.marca, d.precio, d.id;
end $$;

-- product code of a quoted OEM + brand: same OEM and brand (main or secondary OEM), the supplier's price list, an earlier match of the
-- same request; 'N/D' when none
create or replace function bodega.sp_encontrar_codigoproducto_v2(p_oem varchar, p_marca varchar, p_codigoproveedor varchar, p_cotizacionid integer)
returns varchar language plpgsql stable as $$
declare
    v varchar;
    v_oem varchar := upper(regexp_replace(coalesce(p_oem, ''), '[^A-Za-z0-9]', '', 'g'));
begin
    if v_oem = '' then
        return 'N/D';
    end if;
    select p.codigoproducto into v from public.producto p
    where upper(regexp_replace(coalesce(p.oem, ''), '[^A-Za-z0-9]', '', 'g')) = v_oem and upper(btrim(coalesce(p.marca, ''))) = upper(btrim(coalesce(p_marca, '')))
    order by p.inhabilitado, p.codigoproducto limit 1;
    if v is null then
        select o.codigoproducto into v from public.oemsecundario o
        where upper(regexp_replace(coalesce(o.oem, ''), '[^A-Za-z0-9]', '', 'g')) = v_oem and upper(btrim(coalesce(o.marca, ''))) = upper(btrim(coalesce(p_marca, '')))
        order by o.oemsecundarioid limit 1;
    end if;
    if v is null then
        select l.codigoproducto into v from public.listapreciosproveedor l
        where btrim(l.codigoproveedor) = btrim(p_codigoproveedor) and upper(regexp_replace(coalesce(l.oem, ''), '[^A-Za-z0-9]', '', 'g')) = v_oem
          and coalesce(btrim(l.codigoproducto), '') <> '' and not l.borrar
        order by l.fecha desc nulls last limit 1;
    end if;
    if v is null then
        select d.codigoproducto into v from bodega.pedidos_cotizacion_detalle d
        where d.cotizacion_id = p_cotizacionid and upper(regexp_replace(coalesce(d.oem, ''), '[^A-Za-z0-9]', '', 'g')) = v_oem
          and upper(btrim(coalesce(d.marca, ''))) = upper(btrim(coalesce(p_marca, ''))) and coalesce(d.codigoproducto, '') not in ('', 'N/D', '(VACIO)')
        limit 1;
    end if;
    return coalesce(btrim(v), 'N/D');
end $$;

create or replace function bodega.sp_pedidos_cotizacion_detalle__upd(p_detalleid integer, p_codigoproducto varchar)
returns void language plpgsql as $$
begin
    update bodega.pedidos_cotizacion_detalle set codigoproducto = btrim(coalesce(p_codigoproducto, '')) where id = p_detalleid;
    if not found then
        raise exception 'La línea de cotización % no existe', p_detalleid;
    end if;
end $$;

create or replace function bodega.sp_devuelve_equivalentes_producto(p_codigoproducto varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select p.codigoproducto, p.descripcion, p.oem from public.producto p
    where p.codigoproducto = btrim(p_codigoproducto)
       or p.codigoproducto in (select t.codigoproducto_r from public.t_producto_producto t where t.codigoproducto_b = btrim(p_codigoproducto) and upper(t.tipo) = 'E'
                               union select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = btrim(p_codigoproducto) and upper(t.tipo) = 'E')
    order by p.codigoproducto <> btrim(p_codigoproducto), p.codigoproducto;
end $$;

-- before refreshing the price lists: the lines of the quoting suppliers for the quoted OEMs are marked to be replaced
create or replace function bodega.sp_marcar_para_borrar_codigos_equivalentes_v2(p_cotizacionid integer)
returns void language plpgsql as $$
begin
    update public.listapreciosproveedor l set borrar = true
    where exists (select 1 from bodega.pedidos_cotizacion_detalle d
                  where d.cotizacion_id = p_cotizacionid and btrim(d.codigoproveedor) = btrim(l.codigoproveedor)
                    and upper(btrim(d.oem)) = upper(btrim(l.oem)) and coalesce(d.codigoproducto, '') not in ('', 'N/D', '(VACIO)'));
end $$;

-- the marked lines are replaced by the matched quoted lines (supplier, product, OEM, brand, price, today)
create or replace function bodega.sp_actualizar_listas_precio_proveedor_basado_en_cotizaciones_v2(p_cotizacionid integer)
returns void language plpgsql as $$
begin
    delete from public.listapreciosproveedor where borrar;
    delete from public.listapreciosproveedor l
    using bodega.pedidos_cotizacion_detalle d
    where d.cotizacion_id = p_cotizacionid and btrim(d.codigoproveedor) = btrim(l.codigoproveedor) and btrim(d.codigoproducto) = btrim(l.codigoproducto)
      and upper(btrim(d.oem)) = upper(btrim(l.oem));
    insert into public.listapreciosproveedor (codigoproducto, oem, codigoproveedor, descripcion, marca, precio, fecha)
    select distinct on (btrim(d.codigoproveedor), btrim(d.codigoproducto), upper(btrim(d.oem)))
           btrim(d.codigoproducto), btrim(d.oem), btrim(d.codigoproveedor), coalesce(d.descripcion, p.descripcion), d.marca, d.precio, current_date
    from bodega.pedidos_cotizacion_detalle d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where d.cotizacion_id = p_cotizacionid and coalesce(d.codigoproducto, '') not in ('', 'N/D', '(VACIO)') and d.precio is not null
    order by btrim(d.codigoproveedor), btrim(d.codigoproducto), upper(btrim(d.oem)), d.precio;
end $$;

create or replace function bodega.sp_devuelve_listado_productos_procesados_v2(p_cotizacionid integer)
returns table (detalleid integer, codigoproducto varchar, oem varchar, descripcion varchar, marca varchar, cantidad integer, trabajado boolean)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select d.detalleid, d.codigoproducto, coalesce(d.oem, p.oem), coalesce(d.descripcion, p.descripcion), coalesce(d.marca, p.marca), d.cantidad, d.trabajado
    from bodega.pedidos_cotizacion_productos d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where d.cotizacion_id = p_cotizacionid
    order by d.detalleid;
end $$;

create or replace function bodega.sp_pedido_cotizacion_detalle_registro_trabajado__upd(p_detalleid integer, p_codigoempleado varchar, p_trabajado boolean)
returns void language plpgsql as $$
begin
    update bodega.pedidos_cotizacion_productos
    set trabajado = coalesce(p_trabajado, false), codigoempleado_trabajado = p_codigoempleado, fecha_trabajado = now()
    where detalleid = p_detalleid;
    if not found then
        raise exception 'El producto % de la cotización no existe', p_detalleid;
    end if;
end $$;

-- active branches, with those that already hold pro-forma purchases first
create or replace function bodega.sp_devuelve_sucursales_compra_proforma()
returns table (sucursal varchar, descripcion varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select l.sucursal, l.descripcion from public.localidades l
    where l.activa
    order by not exists (select 1 from public.compras_p c where c.sucursal = l.sucursal), l.sucursal;
end $$;
