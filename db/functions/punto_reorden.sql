-- Functions of schema punto_reorden (reorder-point catalogue: parts = OEM + brand linked to products, net sales, origins) and
-- punto_reorden_sucursales (bag/bolsón restocking list of a branch).

create table if not exists punto_reorden.partes (
    id_parte serial primary key,
    numero_parte varchar not null,
    marca varchar not null,
    codigoproducto varchar,
    codigoempleado varchar,
    fecha_registro timestamp default now()
);
create unique index if not exists partes_oem_marca on punto_reorden.partes (upper(numero_parte), upper(marca));

-- products restocked in bags (bolsón) at a branch; tipo_bolson groups them
create table if not exists punto_reorden_sucursales.productos_bolson (
    codigoproducto varchar not null,
    sucursal varchar not null,
    tipo_bolson integer not null,
    primary key (codigoproducto, sucursal, tipo_bolson)
);

create or replace function punto_reorden.ft_proc_valida_existencia_parte(p_oem varchar, p_marca varchar)
returns table (numero_parte varchar, marca varchar, id_parte varchar, codigoproducto varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select p.numero_parte, p.marca, p.id_parte::varchar, coalesce(p.codigoproducto, '')::varchar from punto_reorden.partes p
    where upper(p.numero_parte) = upper(btrim(coalesce(p_oem, ''))) and upper(p.marca) = upper(btrim(coalesce(p_marca, '')));
end $$;

-- creates the part (or links the existing unlinked one) and records it as the product's catalogue OEM
create or replace function punto_reorden.ft_proc_crear_parte_producto(p_codigoproducto varchar, p_oem varchar, p_marca varchar, p_codigoempleado varchar)
returns integer language plpgsql as $$
declare
    v integer;
    v_prod varchar;
begin
    if coalesce(btrim(p_oem), '') = '' or coalesce(btrim(p_marca), '') = '' then
        return null; -- no OEM or no brand chosen: the product has no part to link
    end if;
    select id_parte, codigoproducto into v, v_prod from punto_reorden.partes
    where upper(numero_parte) = upper(btrim(p_oem)) and upper(marca) = upper(btrim(p_marca)) for update;
    if v is not null and coalesce(v_prod, '') <> '' and v_prod <> btrim(p_codigoproducto) then
        raise exception 'La parte % % ya está vinculada al producto %', p_oem, p_marca, v_prod;
    end if;
    if v is null then
        insert into punto_reorden.partes (numero_parte, marca, codigoproducto, codigoempleado)
        values (btrim(p_oem), btrim(p_marca), btrim(p_codigoproducto), p_codigoempleado) returning id_parte into v;
    else
        update punto_reorden.partes set codigoproducto = btrim(p_codigoproducto), codigoempleado = p_codigoempleado where id_parte = v;
    end if;
    update public.producto set oem_catalogo = btrim(p_oem) where codigoproducto = btrim(p_codigoproducto) and coalesce(oem_catalogo, '') = '';
    return v;
end $$;

create or replace function punto_reorden.ft_proc_obtiene_oem_catalogo_producto(p_codigoproducto varchar)
returns table (oem varchar, marca varchar, id_parte integer)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select p.numero_parte, p.marca, p.id_parte from punto_reorden.partes p where p.codigoproducto = btrim(p_codigoproducto)
    union all
    select pr.oem_catalogo, pr.marca, null::integer from public.producto pr
    where pr.codigoproducto = btrim(p_codigoproducto) and coalesce(pr.oem_catalogo, '') <> ''
      and not exists (select 1 from punto_reorden.partes p where p.codigoproducto = btrim(p_codigoproducto))
    limit 1;
end $$;

-- units sold minus units returned in the last 12 months, of the product (or of every product of the OEM), as text
create or replace function punto_reorden.ft_view_muestra_ventas_netas(p_codigoproducto varchar, p_oem varchar)
returns varchar language plpgsql stable as $$
declare
    v_codigos varchar[];
    v_ventas numeric;
    v_devol numeric;
begin
    select array_agg(p.codigoproducto) into v_codigos from public.producto p
    where p.codigoproducto = btrim(p_codigoproducto) or (coalesce(btrim(p_oem), '') <> '' and btrim(p.oem) = btrim(p_oem));
    select coalesce(sum(d.cantidad), 0) into v_ventas
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where d.codigoproducto = any (v_codigos) and not f.nula and f.fechaemision >= current_date - interval '12 months';
    select coalesce(sum(d.cantidad), 0) into v_devol
    from public.cambiosdevolucionesdetalle d join public.cambiosdevoluciones c on c.numerodocumento = d.numerodocumento and c.sucursal = d.sucursal
    where d.codigoproducto = any (v_codigos) and upper(d.tipotransaccion) = 'D' and not c.nulo and c.fecha >= current_date - interval '12 months';
    return (v_ventas - v_devol)::integer::varchar;
end $$;

-- origins (country + tariff) for the order-level tariff change; origenid is the productosorigenes id
create or replace function punto_reorden.ft_view_pais_origen_productos()
returns table (origenid integer, descripcion varchar, nombre_corto varchar, impuesto numeric)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select o.origenproductoid, (coalesce(pa.descripcion, '') || ' (' || coalesce(o.impuesto_arancelario, 0) || '%)')::varchar, pa.nombrecorto,
           coalesce(o.impuesto_arancelario, 0)
    from public.productosorigenes o left join public.productopaisorigen pa on pa.origenid = o.origenid
    order by pa.descripcion, o.impuesto_arancelario;
end $$;

-- bag products of a branch sold in a period: the units to restock (sold), whether a restocking requisition was already made for them
-- in the period (aportacion_procesada), and the product's disabled state
create or replace function punto_reorden_sucursales.ft_proc_lista_resurtido_bolson_para_administracion(p_fecha_desde date, p_fecha_hasta date,
    p_sucursal varchar, p_tipo_bolson integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, cantidad integer, aportacion_procesada boolean,
               estado_inhabilitacion varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select p.codigoproducto, p.descripcion, p.oem,
           coalesce((select sum(d.cantidad) from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                     where d.codigoproducto = p.codigoproducto and d.sucursal = btrim(p_sucursal) and not f.nula
                       and f.fechaemision between p_fecha_desde and p_fecha_hasta), 0)::integer,
           exists (select 1 from public.requisiciones r join public.requisicionesdetalle d on d.numerorequisicion = r.numerorequisicion
                   where r.sucursalsolicitante = b.sucursal and btrim(d.codigoproducto) = p.codigoproducto and r.es_resurtido
                     and r.fechasolicitada between p_fecha_desde and p_fecha_hasta),
           (case when p.inhabilitado then 'INHABILITADO' when coalesce(p.marcado_para_inhabilitar, false) then 'MARCADO PARA INHABILITAR' else 'ACTIVO' end)::varchar
    from punto_reorden_sucursales.productos_bolson b
    join public.producto p on p.codigoproducto = b.codigoproducto
    where b.sucursal = btrim(p_sucursal) and (coalesce(p_tipo_bolson, 0) = 0 or b.tipo_bolson = p_tipo_bolson)
    order by p.codigoproducto;
end $$;
