-- Functions of schema public for supplier orders (pedidos): states, transit control, verification, contributions orders, moves.

alter table public.pedidos add column if not exists codigoempleado_estado varchar;
alter table public.pedidos add column if not exists fecha_estado timestamp;
alter table public.pedidosdetalle add column if not exists cantidad_sugerida_sistema integer;
alter table public.pedidosdetalle add column if not exists base_denominador numeric;
alter table public.pedidosdetalle add column if not exists porcentaje_incremento numeric;
alter table public.pedidosdetalle add column if not exists analizado boolean not null default false;
alter table public.pedidosdetalle add column if not exists seleccionar boolean not null default false;
alter table public.pedidosdetalle add column if not exists tipo_sugerido varchar;
alter table public.pedidosdetalle add column if not exists clasificacion_r varchar;
alter table public.pedidosdetalle add column if not exists codigoasignado varchar;
alter table public.pedidosdetalle add column if not exists minimo integer;
alter table public.pedidosdetalle add column if not exists maximo integer;
alter table public.pedidosdetalle add column if not exists cantidadproductoporvehiculo integer;
alter table public.pedidosdetalle add column if not exists esmayoreable boolean;
alter table public.pedidosdetalle add column if not exists unidaddeventa integer;
alter table public.pedidosdetalle add column if not exists oemsecundario varchar;
alter table public.pedidosdetalle add column if not exists equivalente varchar;
alter table public.pedidosdetalle add column if not exists oem_catalogo varchar;
alter table public.pedidosdetalle add column if not exists costo numeric;

-- lines of the purchase distribution built from requisitions (frmAdministracionComprasProFormas)
create table if not exists public.documento_pedido_detalle (
    transaccionid serial primary key,
    numerodocumento varchar,
    codigoproveedor varchar,
    numerorequisicion integer,
    sucursal varchar,
    codigoproducto varchar,
    cantidad integer
);

create or replace function public.ft_actualiza_estado_de_pedido(p_estado varchar, p_codigo_emp varchar, p_numeropedido varchar, p_codigoproveedor varchar)
returns void language plpgsql as $$
begin
    update public.pedidos set estado = btrim(p_estado), codigoempleado_estado = p_codigo_emp, fecha_estado = now(),
           fechaconfirmado = case when btrim(p_estado) = 'c' then current_date else fechaconfirmado end,
           fechaingresado = case when btrim(p_estado) = 'i' then current_date else fechaingresado end
    where btrim(numeropedido) = btrim(p_numeropedido) and btrim(codigoproveedor) = btrim(p_codigoproveedor);
    if not found then
        raise exception 'El pedido % del proveedor % no existe', p_numeropedido, p_codigoproveedor;
    end if;
end $$;

create or replace function public.ft_actualizar_cantidad_pedido_control_transito(p_cantidad integer, p_numeropedido varchar, p_codigoproducto varchar, p_codigoproveedor varchar)
returns void language plpgsql as $$
begin
    if p_cantidad < 0 then
        raise exception 'La cantidad no puede ser negativa';
    end if;
    update public.pedidosdetalle set cantidad = p_cantidad
    where btrim(numeropedido) = btrim(p_numeropedido) and btrim(codigoproducto) = btrim(p_codigoproducto)
      and btrim(codigoproveedor) = btrim(p_codigoproveedor);
end $$;

-- the quantity to order becomes the system suggestion raised by the given percentage
create or replace function public.ft_asigna_cantidad_sugerida_sistema_v2(p_detalle_id integer, p_base_denominador numeric, p_porcentaje_incremento numeric, p_sugerido_sistema integer)
returns void language sql as $$
    update public.pedidosdetalle
    set cantidad_sugerida_sistema = p_sugerido_sistema, base_denominador = p_base_denominador,
        porcentaje_incremento = p_porcentaje_incremento, analizado = true,
        cantidadpedido = ceil(coalesce(p_sugerido_sistema, 0) * (1 + coalesce(p_porcentaje_incremento, 0) / 100.0))::integer
    where detalleid = p_detalle_id;
$$;

create or replace function public.ft_carga_lista_pedidos_proveedor(codigoproveedor varchar)
returns table (numeropedido varchar, codigoproveedor varchar, estado varchar, fecha date, fechapedido date, fechaconfirmado date,
               fechaingresado date, pfechaingreso date, prefactura varchar)
language sql stable as $$
    select p.numeropedido, p.codigoproveedor, p.estado, p.fecha, p.fechapedido, p.fechaconfirmado, p.fechaingresado, p.pfechaingreso, p.prefactura
    from public.pedidos p
    where btrim(p.codigoproveedor) = btrim($1) and coalesce(p.estado, '') <> 'i'
    order by p.fecha desc nulls last, p.numeropedido;
$$;

create or replace function public.ft_guarda_detalle_verificacion_pedido(pcodigoproducto varchar, poem varchar, pdescripcion varchar, pcantidadpedido integer, pdetalleid integer)
returns boolean language plpgsql as $$
begin
    update public.pedidosdetalle
    set codigoproducto = nullif(btrim(pcodigoproducto), ''), oem = poem, descripcion = pdescripcion, cantidadpedido = pcantidadpedido
    where detalleid = pdetalleid;
    return found;
end $$;

create or replace function public.ft_marca_producto_as_reemplazo(p_detalleid bigint)
returns void language sql as $$
    update public.pedidosdetalle set es_reemplazo = true where detalleid = p_detalleid;
$$;

-- removes a product/OEM from the open orders of the placeholder supplier 999
create or replace function public.ft_remover_pedidos_proveedores(p_codigoproducto varchar, p_oem varchar)
returns void language sql as $$
    delete from public.pedidosdetalle d
    using public.pedidos p
    where p.numeropedido = d.numeropedido and p.codigoproveedor = d.codigoproveedor
      and btrim(d.codigoproveedor) = '999' and coalesce(p.estado, '') <> 'i'
      and (btrim(d.codigoproducto) = btrim(p_codigoproducto) or btrim(d.oem) = btrim(p_oem));
$$;

-- after a purchase: the bought quantity is taken off the lines of the order, first come first served
create or replace function public.ft_sincroniza_pedidos_locales(p_codigoproducto varchar, p_numeropedido varchar, p_proveedor varchar, p_cantidad integer)
returns void language plpgsql as $$
declare
    r record;
    v_resto integer := coalesce(p_cantidad, 0);
    v_baja integer;
begin
    for r in select detalleid, coalesce(cantidad, 0) as cantidad from public.pedidosdetalle
             where btrim(codigoproducto) = btrim(p_codigoproducto) and btrim(numeropedido) = btrim(p_numeropedido)
               and btrim(codigoproveedor) = btrim(p_proveedor) and coalesce(cantidad, 0) > 0
             order by detalleid for update loop
        exit when v_resto <= 0;
        v_baja := least(r.cantidad, v_resto);
        update public.pedidosdetalle set cantidad = cantidad - v_baja,
               ingresado = case when cantidad - v_baja = 0 then true else ingresado end
        where detalleid = r.detalleid;
        v_resto := v_resto - v_baja;
    end loop;
end $$;

create or replace function public.ft_mant_actualiza_aranceles_segun_proveedor_pedido_v2(p_codigoproveedor varchar, p_numeropedido varchar, p_origen_producto integer, p_codigoempleado varchar)
returns void language plpgsql as $$
begin
    if not exists (select 1 from public.productosorigenes where origenproductoid = p_origen_producto) then
        raise exception 'El origen % no existe', p_origen_producto;
    end if;
    update public.pedidosdetalle set paisorigenid = p_origen_producto
    where btrim(codigoproveedor) = btrim(p_codigoproveedor) and btrim(numeropedido) = btrim(p_numeropedido);
    update public.producto p set origenproductoid = p_origen_producto
    from public.pedidosdetalle d
    where btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and btrim(d.numeropedido) = btrim(p_numeropedido)
      and p.codigoproducto = d.codigoproducto;
end $$;

-- a line of the purchase distribution: goes to the branch requisition and to the distribution record
create or replace function public.inset_documento_pedido_detalle(numerodocumento varchar, codigoproveedor varchar, numerorequisicion integer, sucursal varchar, codigoproducto varchar, cantidad integer)
returns void language plpgsql as $$
begin
    insert into public.documento_pedido_detalle (numerodocumento, codigoproveedor, numerorequisicion, sucursal, codigoproducto, cantidad)
    values ($1, $2, $3, $4, btrim($5), $6);
    if $3 is not null then
        update public.requisicionesdetalle d set cantidad = coalesce(d.cantidad, 0) + $6, pendiente = coalesce(d.pendiente, 0) + $6
        where d.numerorequisicion = $3 and btrim(d.codigoproducto) = btrim($5);
        if not found then
            insert into public.requisicionesdetalle (numerorequisicion, codigoproducto, descripcion, cantidad, pendiente, pendiente_trans)
            select $3, btrim($5), (select p.descripcion from public.producto p where p.codigoproducto = btrim($5)), $6, $6, 0;
        end if;
    end if;
end $$;

-- moves the lines of an OEM from order (prov_p, ped_p) to order (prov_d, ped_d), creating the target order when missing
create or replace function public.v2_sp_moverpedido(prov_d varchar, ped_d varchar, oem varchar, prov_p varchar, ped_p varchar, p_reemplazo boolean)
returns void language plpgsql as $$
begin
    if not exists (select 1 from public.pedidos where btrim(codigoproveedor) = btrim(prov_d) and btrim(numeropedido) = btrim(ped_d)) then
        -- with the dates Crear Pedido writes, which the order's header reads
        insert into public.pedidos (codigoproveedor, numeropedido, estado, fecha, fechapedido, fechaconfirmado, fechaingresado, pfechaingreso)
        values (btrim(prov_d), btrim(ped_d), 'p', current_date, current_date, date '1800-01-01', date '1800-01-01', current_date);
    end if;
    update public.pedidosdetalle d set codigoproveedor = btrim(prov_d), numeropedido = btrim(ped_d),
           es_reemplazo = coalesce(p_reemplazo, false)
    where btrim(d.codigoproveedor) = btrim(prov_p) and btrim(d.numeropedido) = btrim(ped_p) and btrim(d.oem) = btrim($3);
    if not found then
        raise exception 'El OEM % no está en el pedido % del proveedor %', $3, ped_p, prov_p;
    end if;
end $$;

-- lines of an order for the order verifier, with the product classification and the system suggestion
create or replace function public.v3_ft_carga_detalle_pedido_verificacion_pedidos(p_codigo_proveedor varchar, p_numero_pedido varchar)
returns table (detalleid integer, codigoproducto varchar, oem varchar, descripcion varchar, marca varchar, cant_pedido integer,
               cant_sistema integer, base_denominador numeric, tipo_sugerido varchar, porcentaje_diferencia numeric,
               clasificacion_r varchar, analizado boolean, seleccionar boolean, es_reemplazo boolean, utilidad_adicional numeric)
language sql stable as $$
    select d.detalleid, d.codigoproducto, d.oem, d.descripcion, d.marca, coalesce(d.cantidadpedido, d.cantidad, 0),
           coalesce(d.cantidad_sugerida_sistema, 0), coalesce(d.base_denominador, 1), d.tipo_sugerido,
           case when coalesce(d.cantidad_sugerida_sistema, 0) = 0 then 0
                else round(100.0 * (coalesce(d.cantidadpedido, d.cantidad, 0) - d.cantidad_sugerida_sistema) / d.cantidad_sugerida_sistema, 2) end,
           coalesce(d.clasificacion_r, m.clasificacion_calidad), d.analizado, d.seleccionar, coalesce(d.es_reemplazo, false),
           coalesce(d.utilidad_adicional, 0)
    from public.pedidosdetalle d
    left join public.producto p on p.codigoproducto = d.codigoproducto
    left join public.producto_marcas m on m.marca = coalesce(p.marca, d.marca)
    where btrim(d.codigoproveedor) = btrim(p_codigo_proveedor) and btrim(d.numeropedido) = btrim(p_numero_pedido)
    order by d.codigoproducto, d.oem;
$$;

create or replace function public.sp_devuelve_detalle_producto_aportaciones_v2(p_proveedor varchar, p_pedido varchar)
returns table (oem varchar, codigoproducto varchar, codigoasignado varchar, descripcion varchar, marcapedido varchar, min integer, max integer,
               costo numeric, cantidadproductoporvehiculo integer, detalleid integer, esmayoriable boolean, unidaddeventa varchar,
               equivalente varchar, oemsecundario varchar, marcaproducto varchar, cantidad integer, es_reemplazo boolean, oem_catalogo varchar)
language sql stable as $$
    -- the seven text parts the screen's quick search joins with || are never NULL
    select coalesce(d.oem, ''), coalesce(d.codigoproducto, ''), coalesce(d.codigoasignado, p.codigoproducto, ''), coalesce(d.descripcion, p.descripcion, ''),
           coalesce(d.marca, ''), coalesce(d.minimo, p.minimo, 0), coalesce(d.maximo, p.maximo, 0), coalesce(d.costo, d.precio, p.costo, 0),
           coalesce(d.cantidadproductoporvehiculo, p.cantidadunidadesporvehiculo, 1), d.detalleid,
           coalesce(d.esmayoreable, p.es_mayoreable, false), coalesce(d.unidaddeventa, p.unidad_venta, 1)::varchar,
           d.equivalente, coalesce(d.oemsecundario, ''), coalesce(p.marca, ''), d.cantidad, coalesce(d.es_reemplazo, false), coalesce(d.oem_catalogo, p.oem_catalogo)
    from public.pedidosdetalle d
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where btrim(d.codigoproveedor) = btrim(p_proveedor) and btrim(d.numeropedido) = btrim(p_pedido)
    order by d.detalleid;
$$;

create or replace function public.sp_actualiza_detalle_pedido(p_detalleid integer, p_codigoasignado varchar, p_min integer, p_max integer,
    p_cantidadproductoporvehiculo integer, p_descripcion varchar, p_marca varchar, p_costo numeric, p_esmayoreable boolean,
    p_unidaddeventa integer, p_oemsecundario varchar, p_equivalente varchar, p_codigoproducto varchar, p_oem_catalogo varchar)
returns boolean language plpgsql as $$
begin
    update public.pedidosdetalle
    set codigoasignado = nullif(btrim(p_codigoasignado), ''), minimo = p_min, maximo = p_max,
        cantidadproductoporvehiculo = p_cantidadproductoporvehiculo, descripcion = p_descripcion, marca = p_marca, costo = p_costo,
        esmayoreable = p_esmayoreable, unidaddeventa = p_unidaddeventa, oemsecundario = p_oemsecundario,
        equivalente = p_equivalente, codigoproducto = coalesce(nullif(btrim(p_codigoproducto), ''), codigoproducto),
        oem_catalogo = p_oem_catalogo
    where detalleid = p_detalleid;
    return found;
end $$;

create or replace function public.sp_verifica_codigo(p_codigo_asignado2 varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.producto where codigoproducto = btrim(p_codigo_asignado2));
$$;

-- creates (or completes) the product of a contributions order line under its assigned code
create or replace function public.sp_inserta_codigo_asignado(p_detalleid integer, p_codigoasignado varchar, p_codigoproducto varchar, p_oem varchar,
    p_descripcion varchar, p_marca varchar, p_min integer, p_max integer, p_cant_x_vehiculo integer, p_costo numeric,
    p_codigoproveedor varchar, p_esmayoreable boolean, p_unidaddeventa integer)
returns void language plpgsql as $$
declare
    v_cod varchar := coalesce(nullif(btrim(p_codigoasignado), ''), nullif(btrim(p_codigoproducto), ''));
begin
    if v_cod is null then
        raise exception 'La línea % no tiene código asignado', p_detalleid;
    end if;
    insert into public.producto (codigoproducto, descripcion, marca, oem, minimo, maximo, cantidadunidadesporvehiculo, costo,
                                 codigoproveedor, es_mayoreable, unidad_venta, cantidadproducto)
    values (v_cod, p_descripcion, p_marca, p_oem, p_min, p_max, p_cant_x_vehiculo, p_costo, p_codigoproveedor,
            coalesce(p_esmayoreable, false), p_unidaddeventa, p_cant_x_vehiculo)
    on conflict (codigoproducto) do update
    set descripcion = excluded.descripcion, marca = excluded.marca, oem = coalesce(producto.oem, excluded.oem),
        minimo = excluded.minimo, maximo = excluded.maximo, cantidadunidadesporvehiculo = excluded.cantidadunidadesporvehiculo,
        es_mayoreable = excluded.es_mayoreable, unidad_venta = excluded.unidad_venta, codigoproveedor = excluded.codigoproveedor;
    insert into public.inventario (codigoproducto, sucursal, cantidad, costo, minimo, maximo)
    select v_cod, l.sucursal, 0, p_costo, p_min, p_max from public.localidades l
    on conflict do nothing;
    update public.pedidosdetalle set codigoproducto = v_cod, codigoasignado = v_cod where detalleid = p_detalleid;
end $$;

-- OEM numbers of a product as bought from a supplier
create or replace function public.sp_devuelve_listado_oem_segun_compras(codigoproveedor varchar, codigoproducto varchar)
returns table (oem varchar) language sql stable as $$
    select distinct x.oem from (
        select d.oem from public.comprasdetalle d join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
        where btrim(c.codigoproveedor) = btrim($1) and btrim(d.codigoproducto) = btrim($2)
        union
        select d.oem from public.pedidosdetalle d where btrim(d.codigoproveedor) = btrim($1) and btrim(d.codigoproducto) = btrim($2)
    ) x where coalesce(btrim(x.oem), '') <> '' order by 1;
$$;
