-- Functions of schema funciones for supplier orders: in-transit lines, verification, purchase suggestions, local orders, conversion of an
-- order into a pro-forma purchase, purchase-consultation panels. Order lines (public.pedidosdetalle): cantidadpedido = ordered,
-- cantidad = still pending; orders with estado 'i' are closed, 'c' confirmed.

-- products of an OEM (one column named after the function; the caller aliases it codigoproducto)
create or replace function funciones.tools_sp_compras_oem(p_oem varchar)
returns setof varchar language plpgsql stable as $$
begin
    return query
    select distinct p.codigoproducto from public.producto p where btrim(p.oem) = btrim(p_oem) and not p.inhabilitado
    union
    select distinct o.codigoproducto from public.oemsecundario o join public.producto p on p.codigoproducto = o.codigoproducto
    where btrim(o.oem) = btrim(p_oem) and not p.inhabilitado
    order by 1;
end $$;

-- OEM numbers and brands of a product: its own and its secondary ones
create or replace function funciones.tools_sp_compras_productos(p_codigoproducto varchar)
returns table (oem varchar, marca varchar) language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select x.oem, x.marca from (
        select p.oem, p.marca, 0 as orden from public.producto p where p.codigoproducto = btrim(p_codigoproducto) and coalesce(p.oem, '') <> ''
        union
        select o.oem, o.marca, 1 from public.oemsecundario o where o.codigoproducto = btrim(p_codigoproducto) and coalesce(o.oem, '') <> '') x
    order by x.orden, x.oem;
end $$;

-- tabs of the purchase consultation (text codigoproducto, tooltip descripcion, sorted by orden): the product first, then its equivalents;
-- estado 0 the product, 1 an equivalent, 2 a disabled equivalent
create or replace function funciones.consulta_compra_sp_productos(p_codigoproducto varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, estado integer, orden integer)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigo varchar := btrim(p_codigoproducto);
begin
    return query
    select p.codigoproducto, p.descripcion, p.oem, p.marca,
           case when p.codigoproducto = v_codigo then 0 when p.inhabilitado then 2 else 1 end,
           (row_number() over (order by p.codigoproducto <> v_codigo, p.codigoproducto) - 1)::integer
    from public.producto p
    where p.codigoproducto = v_codigo
       or p.codigoproducto in (select t.codigoproducto_r from public.t_producto_producto t where t.codigoproducto_b = v_codigo and upper(t.tipo) = 'E'
                               union select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = v_codigo and upper(t.tipo) = 'E')
    order by p.codigoproducto <> v_codigo, p.codigoproducto;
end $$;

-- the last N purchases of a product (1 to 100)
create or replace function funciones.consulta_compra_sp_proveedores(p_codigoproducto varchar, p_compras integer)
returns table (codigoproveedor varchar, nombre varchar, numerocompra varchar, fecha date, codigoproducto varchar, oem varchar, cantidad integer,
               preciocosto numeric)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select c.codigoproveedor, pv.nombre, c.numerocompra, c.fecha, d.codigoproducto, d.oem, d.cantidad, d.preciocosto
    from public.comprasdetalle d
    join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
    left join public.proveedores pv on pv.codigoproveedor = c.codigoproveedor
    where btrim(d.codigoproducto) = btrim(p_codigoproducto)
    order by c.fecha desc nulls last, c.numerocompra desc
    limit least(greatest(coalesce(p_compras, 10), 1), 100);
end $$;

-- stock of a product in every branch with the monthly sales average over N months, min/max, transit and reorder figures
create or replace function funciones.ft_view_consulta_compra_sp_inventario(p_codigoproducto varchar, p_meses integer)
returns table (sucursal varchar, codigoproducto varchar, cantidadinventario integer, cantidadpromedio integer, cantidad_apv integer, minimo integer,
               maximo integer, inventario_maximo integer, cantidadtransito integer, cantidadfaltante integer, punto_reorden varchar, ptnr boolean,
               exhibicion varchar, ajuste varchar)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigo varchar := btrim(p_codigoproducto);
    v_meses integer := greatest(coalesce(p_meses, 3), 1);
begin
    return query
    with b as (
        select l.sucursal, coalesce(i.cantidad, 0) as inv, coalesce(i.minimo, 0) as mn, coalesce(i.maximo, 0) as mx, i.estante,
               coalesce((select sum(d.cantidad) from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                         where d.codigoproducto = v_codigo and d.sucursal = l.sucursal and not f.nula
                           and f.fechaemision >= current_date - make_interval(months => v_meses)), 0) as vendidas,
               coalesce((select sum(v.cantidad) from public.ventasperdidas v where v.codigoproducto = v_codigo and v.sucursal = l.sucursal
                           and v.fecha >= current_date - make_interval(months => v_meses)), 0) as perdidas,
               coalesce((select sum(d.cantidad) from public.transferencias t join public.transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
                         where t.sucursal = l.sucursal and t.tipo = 1 and btrim(d.codigoproducto) = v_codigo
                           and not exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = t.sucursal)), 0) as transito,
               (select max(a.numeroajuste)::varchar from public.ajustesdetalle a where btrim(a.codigoproducto) = v_codigo and a.sucursal = l.sucursal) as ajuste
        from public.localidades l
        left join public.inventario i on i.codigoproducto = v_codigo and i.sucursal = l.sucursal
        where l.activa
    )
    select b.sucursal, v_codigo, b.inv::integer, round(b.vendidas / v_meses)::integer, round((b.vendidas + b.perdidas) / v_meses)::integer,
           b.mn, b.mx, greatest(b.mx, ceil((b.vendidas + b.perdidas) / v_meses * 2)::integer), b.transito::integer,
           greatest(b.mx - b.inv - b.transito, 0)::integer, ceil((b.vendidas + b.perdidas) / v_meses)::varchar,
           b.transito > 0, b.estante, b.ajuste
    from b order by b.sucursal;
end $$;

-- orders in transit for a product or its OEM: 1 all, 2 confirmed, 3 not confirmed; estado 1 confirmed; color = brand quality colour name
create or replace function funciones.v3_consulta_compra_sp_transito_v2(p_codigoproducto varchar, p_oem varchar, p_tipo integer)
returns table (detalleid integer, numeropedido varchar, codigoproveedor varchar, codigoproducto varchar, oem varchar, marca varchar, cantidad integer,
               precio numeric, estado integer, es_reemplazo boolean, borrar boolean, color varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select d.detalleid, d.numeropedido, d.codigoproveedor, d.codigoproducto, d.oem, d.marca, d.cantidad,
           d.precio, case when pe.estado = 'c' then 1 else 0 end, coalesce(d.es_reemplazo, false), coalesce(d.borrar, false),
           coalesce(q.color, 'White')
    from public.pedidosdetalle d
    join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
    left join public.producto_marcas m on m.marca = d.marca
    left join public.producto_clasificacion_calidad q on q.clasificacion_calidad = m.clasificacion_calidad
    where coalesce(pe.estado, '') <> 'i' and coalesce(d.cantidad, 0) > 0
      and (btrim(d.codigoproducto) = btrim(p_codigoproducto) or (coalesce(btrim(p_oem), '') <> '' and btrim(d.oem) = btrim(p_oem)))
      and (coalesce(p_tipo, 1) = 1 or (p_tipo = 2 and pe.estado = 'c') or (p_tipo = 3 and coalesce(pe.estado, '') <> 'c'))
    order by pe.fecha desc nulls last, d.numeropedido, d.detalleid;
end $$;

create or replace function funciones.ft_devuelve_pedido_en_transito(p_codigoproducto varchar)
returns varchar language plpgsql stable as $$
begin
    return (exists (select 1 from public.pedidosdetalle d join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
                    where btrim(d.codigoproducto) = btrim(p_codigoproducto) and coalesce(pe.estado, '') <> 'i' and coalesce(d.cantidad, 0) > 0))::varchar;
end $$;

create or replace function funciones.ft_devuelve_sucursal_pedido_local(p_numeropedido varchar, p_codigoproveedor varchar)
returns varchar language plpgsql stable as $$
declare
    v varchar;
begin
    select coalesce(nullif(btrim(p.sucursal_entrega), ''),
                    (select l.sucursal from public.localidades l where l.sucursal = substring(btrim(p.numeropedido) from '-([^-]+)$')))
    into v
    from public.pedidos p where btrim(p.numeropedido) = btrim(p_numeropedido) and btrim(p.codigoproveedor) = btrim(p_codigoproveedor);
    if v is null then
        select l.sucursal into v from public.localidades l where l.activa order by l.sucursal limit 1;
    end if;
    return coalesce(v, '');
end $$;

-- national order: its supplier is local (type 1 or same country as the branches); decided by the supplier, so an order not saved yet works too
create or replace function funciones.ft_es_pedido_nacional(p_numeropedido varchar, p_codigoproveedor varchar)
returns boolean language plpgsql stable as $$
begin
    return coalesce((select coalesce(v.tipoproveedor = 1, false)
                            or upper(btrim(coalesce(v.pais, ''))) = upper(btrim(coalesce((select l.pais from public.localidades l where l.activa order by l.sucursal limit 1), '')))
                     from public.proveedores v where btrim(v.codigoproveedor) = btrim(p_codigoproveedor)), false);
end $$;

-- two booleans: the product's supplier is national; the product takes part in the local-order generator
create or replace function funciones.ft_proveedor_nacional(p_codigoproducto varchar)
returns table (proveedor_nacional boolean, genera_pedidos_locales boolean) language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select coalesce(coalesce(v.tipoproveedor = 1, false)
                    or upper(btrim(coalesce(v.pais, ''))) = upper(btrim(coalesce((select l.pais from public.localidades l where l.activa order by l.sucursal limit 1), ''))), false),
           p.genera_pedidos_locales
    from public.producto p left join public.proveedores v on v.codigoproveedor = p.codigoproveedor
    where p.codigoproducto = btrim(p_codigoproducto);
end $$;

create or replace function funciones.ft_actualiza_generador_pedidos_locales(p_codigoproducto varchar, p_opcion boolean)
returns boolean language plpgsql as $$
begin
    update public.producto set genera_pedidos_locales = coalesce(p_opcion, false) where codigoproducto = btrim(p_codigoproducto);
    return coalesce(p_opcion, false);
end $$;

-- the pending quantity of each line becomes ordered minus what the purchases tied to the order brought in
create or replace function funciones.sp_actualizar_pendientes_en_pedido(p_numeropedido varchar, p_proveedor varchar)
returns integer language plpgsql as $$
declare
    n integer;
begin
    if not exists (select 1 from public.pedidos p where btrim(p.numeropedido) = btrim(p_numeropedido) and btrim(p.codigoproveedor) = btrim(p_proveedor)) then
        raise exception 'El pedido % del proveedor % no existe', p_numeropedido, p_proveedor;
    end if;
    with recibido as (
        select btrim(d.codigoproducto) as cod, sum(d.cantidad) as cant
        from public.comprasdetalle d join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
        where btrim(c.numeropedido) = btrim(p_numeropedido) and btrim(c.codigoproveedor) = btrim(p_proveedor)
        group by 1
    ), lineas as (
        select d.detalleid, coalesce(d.cantidadpedido, d.cantidad, 0) as pedido,
               coalesce(r.cant, 0) - coalesce(sum(coalesce(d.cantidadpedido, d.cantidad, 0)) over (partition by btrim(d.codigoproducto) order by d.detalleid
                                                                                                    rows between unbounded preceding and 1 preceding), 0) as disponible
        from public.pedidosdetalle d left join recibido r on r.cod = btrim(d.codigoproducto)
        where btrim(d.numeropedido) = btrim(p_numeropedido) and btrim(d.codigoproveedor) = btrim(p_proveedor)
    )
    update public.pedidosdetalle d
    set cantidad = greatest(l.pedido - greatest(l.disponible, 0), 0),
        ingresado = greatest(l.pedido - greatest(l.disponible, 0), 0) = 0
    from lineas l where d.detalleid = l.detalleid;
    get diagnostics n = row_count;
    return n;
end $$;

create or replace function funciones.sp_actualizar_pendientes_en_pedido_segun_comprav2(p_numerocompra varchar, p_sucursal varchar)
returns integer language plpgsql as $$
declare
    v_pedido varchar;
    v_prov varchar;
begin
    select c.numeropedido, c.codigoproveedor into v_pedido, v_prov from public.compras c
    where btrim(c.numerocompra) = btrim(p_numerocompra) and c.sucursal = btrim(p_sucursal);
    if not found then
        raise exception 'La compra % no existe en la sucursal %', p_numerocompra, p_sucursal;
    end if;
    if coalesce(btrim(v_pedido), '') = ''
       or not exists (select 1 from public.pedidos p where btrim(p.numeropedido) = btrim(v_pedido) and btrim(p.codigoproveedor) = btrim(v_prov)) then
        return 0;
    end if;
    return funciones.sp_actualizar_pendientes_en_pedido(v_pedido, v_prov);
end $$;

-- adds a product to an order (the header is created when missing) or updates its line
create or replace function funciones.sp_agregar_producto_a_pedido_v5(p_codigoproveedor varchar, p_numeropedido varchar, p_codigoproducto varchar,
    p_cantidadpedido integer, p_preciopedido numeric, p_oem varchar, p_descripcion varchar, p_paisorigenid varchar, p_marca varchar,
    p_actualizar_costo_producto boolean, p_es_reemplazo boolean, p_verificado boolean, p_costo_promedio numeric, p_utilidad_adicional numeric,
    p_pvdt numeric)
returns integer language plpgsql as $$
declare
    v integer;
    -- the country's id, or the id of the country the screens send by its description
    v_pais integer := case when btrim(coalesce(p_paisorigenid, '')) ~ '^[0-9]+$' then btrim(p_paisorigenid)::integer
                           else (select o.origenid from public.productopaisorigen o where btrim(o.descripcion) = btrim(p_paisorigenid) order by o.origenid limit 1) end;
    v_cod varchar := nullif(btrim(p_codigoproducto), '');
begin
    if coalesce(btrim(p_codigoproveedor), '') = '' or coalesce(btrim(p_numeropedido), '') = '' then
        raise exception 'Falta el proveedor o el número de pedido';
    end if;
    if coalesce(p_cantidadpedido, 0) <= 0 then
        raise exception 'La cantidad a pedir debe ser mayor que cero';
    end if;
    if v_cod is not null and not exists (select 1 from public.producto where codigoproducto = v_cod) then
        raise exception 'El producto % no existe', v_cod;
    end if;
    if exists (select 1 from public.pedidos p where btrim(p.numeropedido) = btrim(p_numeropedido) and btrim(p.codigoproveedor) = btrim(p_codigoproveedor)
               and p.estado = 'i') then
        raise exception 'El pedido % ya fue ingresado', p_numeropedido;
    end if;
    insert into public.pedidos (codigoproveedor, numeropedido, estado, fecha, fechapedido)
    values (btrim(p_codigoproveedor), btrim(p_numeropedido), 'e', current_date, current_date)
    on conflict (numeropedido, codigoproveedor) do nothing;
    update public.pedidosdetalle
    set cantidadpedido = p_cantidadpedido, cantidad = p_cantidadpedido, preciopedido = p_preciopedido, precio = p_preciopedido, oem = p_oem,
        descripcion = p_descripcion, paisorigenid = coalesce(v_pais, paisorigenid), marca = p_marca, es_reemplazo = coalesce(p_es_reemplazo, false),
        verificado = coalesce(p_verificado, false), costo_promedio = p_costo_promedio, utilidad_adicional = p_utilidad_adicional, pvdt = p_pvdt
    where btrim(numeropedido) = btrim(p_numeropedido) and btrim(codigoproveedor) = btrim(p_codigoproveedor)
      and (btrim(codigoproducto) = v_cod or (v_cod is null and codigoproducto is null and btrim(oem) = btrim(p_oem)))
    returning detalleid into v;
    if v is null then
        insert into public.pedidosdetalle (codigoproveedor, numeropedido, codigoproducto, cantidadpedido, cantidad, preciopedido, precio, oem, descripcion,
            paisorigenid, marca, es_reemplazo, verificado, costo_promedio, utilidad_adicional, pvdt, borrar)
        values (btrim(p_codigoproveedor), btrim(p_numeropedido), v_cod, p_cantidadpedido, p_cantidadpedido, p_preciopedido, p_preciopedido, p_oem,
            p_descripcion, v_pais, p_marca, coalesce(p_es_reemplazo, false), coalesce(p_verificado, false), p_costo_promedio, p_utilidad_adicional, p_pvdt, false)
        returning detalleid into v;
    end if;
    if coalesce(p_actualizar_costo_producto, false) and v_cod is not null and coalesce(p_preciopedido, 0) > 0 then
        update public.producto set costo = p_preciopedido where codigoproducto = v_cod;
    end if;
    return v;
end $$;

-- order lines copied into a pro-forma purchase document (pending quantities of lines with a product code, products not yet on it);
-- the document's header (saved by the screen) gets the order number when it exists
create or replace function funciones.core_sp_convertir_pedido_v2(p_numeropedido varchar, p_codigoproveedor varchar, p_numerodocumento varchar, p_sucursal varchar)
returns integer language plpgsql as $$
declare
    n integer;
begin
    if not exists (select 1 from public.pedidos p where btrim(p.numeropedido) = btrim(p_numeropedido) and btrim(p.codigoproveedor) = btrim(p_codigoproveedor)) then
        raise exception 'El pedido % del proveedor % no existe', p_numeropedido, p_codigoproveedor;
    end if;
    if exists (select 1 from public.compras_p c where btrim(c.numerodocumento) = btrim(p_numerodocumento) and btrim(c.codigoproveedor) = btrim(p_codigoproveedor)
               and coalesce(c.completa, false)) then
        raise exception 'La compra % ya está completa', p_numerodocumento;
    end if;
    update public.compras_p set numeropedido = btrim(p_numeropedido)
    where btrim(numerodocumento) = btrim(p_numerodocumento) and btrim(codigoproveedor) = btrim(p_codigoproveedor);
    insert into public.comprasdetalle_p (numerotransaccion, numerodocumento, codigoproveedor, sucursal, codigoproducto, oem, descripcion, marca,
        cantidad, cantidadpedido, costopedido, preciocosto, costoproducto, costoviejo, costo_actual, inventario, paisorigenid, unidad_venta,
        utilidad_adicional, pvdt, borrar, mover, operado)
    select nextval('public.core_numerotransaccion_seq')::varchar, btrim(p_numerodocumento), btrim(p_codigoproveedor), btrim(p_sucursal),
           p.codigoproducto, coalesce(d.oem, p.oem), coalesce(d.descripcion, p.descripcion), coalesce(d.marca, p.marca),
           d.cantidad, d.cantidadpedido, coalesce(d.preciopedido, d.precio), coalesce(d.preciopedido, d.precio), coalesce(d.preciopedido, d.precio),
           coalesce(i.costo, p.costo), coalesce(i.costo, p.costo), coalesce(i.cantidad, 0), coalesce(d.paisorigenid, p.origenproductoid), p.unidad_venta,
           d.utilidad_adicional, d.pvdt, false, false, false
    from public.pedidosdetalle d
    join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = btrim(p_sucursal)
    where btrim(d.numeropedido) = btrim(p_numeropedido) and btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and coalesce(d.cantidad, 0) > 0
      and not coalesce(d.borrar, false)
      and not exists (select 1 from public.comprasdetalle_p x where btrim(x.numerodocumento) = btrim(p_numerodocumento)
                      and btrim(x.codigoproveedor) = btrim(p_codigoproveedor) and btrim(x.codigoproducto) = p.codigoproducto)
    order by d.detalleid;
    get diagnostics n = row_count;
    return n;
end $$;

create or replace function funciones.core_sp_convertir_pedido(p_numeropedido varchar, p_codigoproveedor varchar, p_numerodocumento varchar, p_sucursal varchar)
returns integer language plpgsql as $$
begin
    return funciones.core_sp_convertir_pedido_v2(p_numeropedido, p_codigoproveedor, p_numerodocumento, p_sucursal);
end $$;

create or replace function funciones.ft_actualizar_selecciondar_pedido_detalle(p_seleccionar boolean, p_detalleid integer, p_usuario varchar)
returns varchar language plpgsql as $$
begin
    update public.pedidosdetalle set seleccionar = coalesce(p_seleccionar, false), usuario_selecciono = p_usuario where detalleid = p_detalleid;
    return found::varchar;
end $$;

create or replace function funciones.ft_validador_usuario_verificador(p_usuario varchar)
returns varchar language plpgsql stable as $$
begin
    return (exists (select 1 from funciones.usuarios_verificadores_pedidos v where btrim(v.codigoempleado) = btrim(p_usuario)))::varchar;
end $$;

-- a verifier marks an order line as checked; 'false' when the user is not a verifier or the line does not exist
create or replace function funciones.ft_validador_pedidos(p_detalleid bigint, p_usuario varchar)
returns varchar language plpgsql as $$
begin
    if not exists (select 1 from funciones.usuarios_verificadores_pedidos v where btrim(v.codigoempleado) = btrim(p_usuario)) then
        return 'false';
    end if;
    update public.pedidosdetalle set verificado = true, usuario_verifico = btrim(p_usuario), fecha_verificado = now() where detalleid = p_detalleid;
    return found::varchar;
end $$;

-- the lines of an order for a product/OEM are marked verified by the user (from the in-transit panel)
create or replace function funciones.ft_validador_pedidos_campos(p_codigoproducto varchar, p_oem varchar, p_proveedor varchar, p_numeropedido varchar, p_usuario varchar)
returns integer language plpgsql as $$
declare
    n integer;
begin
    update public.pedidosdetalle d set verificado = true, usuario_verifico = btrim(p_usuario), fecha_verificado = now()
    where btrim(d.numeropedido) = btrim(p_numeropedido) and btrim(d.codigoproveedor) = btrim(p_proveedor)
      and (btrim(d.codigoproducto) = btrim(p_codigoproducto) or (coalesce(btrim(p_oem), '') <> '' and btrim(d.oem) = btrim(p_oem)));
    get diagnostics n = row_count;
    return n;
end $$;

-- suggested order quantity for an order line, read by position: quantity, suggestion type (P average, M up to maximum, N none),
-- percentage the ordered quantity differs from it, and the monthly average used as base
create or replace function funciones.v4_sp_analisis_generador_de_compra_de_producto(p_codigoproducto varchar, p_num_pedido varchar,
    p_codigo_proveedor varchar, p_detalleid integer)
returns table (cantidad_sugerida integer, tipo_sugerido character(1), porcentaje_diferencia numeric, base_denominador numeric)
language plpgsql stable as $$
declare
    v_codigo varchar := btrim(p_codigoproducto);
    v_prom numeric;
    v_exist integer;
    v_transito integer;
    v_max integer;
    v_sug integer;
    v_pedida integer;
    v_tipo char(1);
begin
    select coalesce(sum(d.cantidad), 0) / 6.0 into v_prom
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where d.codigoproducto = v_codigo and not f.nula and f.fechaemision >= current_date - interval '6 months';
    select coalesce(sum(i.cantidad), 0), coalesce(sum(i.maximo), 0) into v_exist, v_max from public.inventario i where i.codigoproducto = v_codigo;
    select coalesce(sum(d.cantidad), 0) into v_transito
    from public.pedidosdetalle d join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
    where btrim(d.codigoproducto) = v_codigo and coalesce(pe.estado, '') <> 'i' and d.detalleid <> coalesce(p_detalleid, -1);
    if v_max > 0 and v_max - v_exist - v_transito > ceil(v_prom * 2) then
        v_sug := v_max - v_exist - v_transito;
        v_tipo := 'M';
    elsif v_prom > 0 then
        v_sug := greatest(ceil(v_prom * 3)::integer - v_exist - v_transito, 0);
        v_tipo := 'P';
    else
        v_sug := 0;
        v_tipo := 'N';
    end if;
    select coalesce(d.cantidadpedido, d.cantidad, 0) into v_pedida from public.pedidosdetalle d where d.detalleid = p_detalleid;
    return query select v_sug, v_tipo,
        round(case when v_sug = 0 then case when coalesce(v_pedida, 0) = 0 then 0 else 100 end else (coalesce(v_pedida, 0) - v_sug) * 100.0 / v_sug end, 2),
        round(v_prom, 2);
end $$;

-- 'RPI' when the product (or its OEM) is at or below its reorder point counting stock, open orders and, optionally, quotations; else 'N'
create or replace function funciones.ft_analiza_estado_rpi(p_codigoproducto varchar, p_oem varchar, p_incluir_cotizaciones boolean,
    p_codigo_proveedor varchar, p_num_pedido varchar)
returns varchar language plpgsql stable as $$
declare
    v_codigos varchar[];
    v_prom numeric;
    v_exist integer;
    v_transito integer;
    v_cotiz integer := 0;
begin
    select array_agg(p.codigoproducto) into v_codigos from public.producto p
    where p.codigoproducto = btrim(p_codigoproducto) or (coalesce(btrim(p_oem), '') <> '' and btrim(p.oem) = btrim(p_oem));
    if v_codigos is null then
        return 'N';
    end if;
    select coalesce(sum(d.cantidad), 0) / 3.0 into v_prom
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where d.codigoproducto = any (v_codigos) and not f.nula and f.fechaemision >= current_date - interval '3 months';
    select coalesce(sum(i.cantidad), 0) into v_exist from public.inventario i where i.codigoproducto = any (v_codigos);
    select coalesce(sum(d.cantidad), 0) into v_transito
    from public.pedidosdetalle d join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
    where btrim(d.codigoproducto) = any (v_codigos) and coalesce(pe.estado, '') <> 'i'
      and not (btrim(d.numeropedido) = btrim(coalesce(p_num_pedido, '')) and btrim(d.codigoproveedor) = btrim(coalesce(p_codigo_proveedor, '')));
    if coalesce(p_incluir_cotizaciones, false) then
        select coalesce(sum(c.cantidad), 0) into v_cotiz from bodega.pedidos_cotizacion_productos c where btrim(c.codigoproducto) = any (v_codigos) and not c.trabajado;
    end if;
    if v_prom > 0 and v_exist + v_transito + v_cotiz <= ceil(v_prom * 1.5) then
        return 'RPI';
    end if;
    return 'N';
end $$;

-- purchase-list generator for one product at a branch: the suggestion is stored in funciones.analisis_generador_compra
create or replace function funciones.sp_analisis_generador_de_compra_de_producto_v4(p_codigoproducto varchar, p_sucursal varchar)
returns integer language plpgsql as $$
declare
    v_codigo varchar := btrim(p_codigoproducto);
    v_prom numeric;
    v_exist integer;
    v_transito integer;
    v_sug integer;
begin
    select coalesce(sum(d.cantidad), 0) / 6.0 into v_prom
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where d.codigoproducto = v_codigo and d.sucursal = btrim(p_sucursal) and not f.nula and f.fechaemision >= current_date - interval '6 months';
    select coalesce(sum(i.cantidad), 0) into v_exist from public.inventario i where i.codigoproducto = v_codigo and i.sucursal = btrim(p_sucursal);
    select coalesce(sum(d.cantidad), 0) into v_transito
    from public.pedidosdetalle d join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
    where btrim(d.codigoproducto) = v_codigo and coalesce(pe.estado, '') <> 'i';
    v_sug := greatest(ceil(v_prom * 3)::integer - v_exist - v_transito, 0);
    insert into funciones.analisis_generador_compra (codigoproducto, sucursal, fecha, promedio_mensual, existencia, transito, cantidad_sugerida)
    values (v_codigo, btrim(p_sucursal), now(), round(v_prom, 2), v_exist, v_transito, v_sug)
    on conflict (codigoproducto, sucursal) do update set fecha = excluded.fecha, promedio_mensual = excluded.promedio_mensual,
        existencia = excluded.existencia, transito = excluded.transito, cantidad_sugerida = excluded.cantidad_sugerida;
    return v_sug;
end $$;

-- CC addresses for mailing purchase orders (name, e-mail): the administrative addresses and the connected user's own
create or replace function funciones.ft_carga_correo_cc_enviar_orden_compra_proforma_via_mail()
returns table (nombrecontacto varchar, email varchar) language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select coalesce(c.nombre, c.correo)::varchar, c.correo::varchar from public.correos_administrativos c where c.activo and c.agregar
    union
    select u.login::varchar, u.correoelectronico::varchar from public.users u where u.login = session_user and coalesce(u.correoelectronico, '') <> ''
    order by 1;
end $$;

-- the supplier's contacts with e-mail plus the administrative assistant addresses
create or replace function funciones.ft_carga_correos_proveedores_mas_asistente_administrativo(p_codigoproveedor varchar)
returns table (nombrecontacto varchar, email varchar) language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select x.nombre, x.email from (
        select btrim(coalesce(c.nombrecontacto, '') || ' ' || coalesce(c.apellidocontacto, ''))::varchar as nombre, btrim(c.email)::varchar as email, 0 as orden
        from public.contactosproveedores c where btrim(c.codigoproveedor) = btrim(p_codigoproveedor) and coalesce(btrim(c.email), '') <> ''
        union
        select coalesce(a.nombre, a.correo)::varchar, a.correo::varchar, 1 from public.correos_administrativos a where a.activo) x
    order by x.orden, x.nombre;
end $$;

-- lines of a local order of a supplier: stock (iNN) and suggested units (pNN) per branch 01/04/05 from the sales of the last N months over
-- the period; with an order number, the quantities already on "<order>-NN" and on the total order "<order>"
create or replace function funciones.sp_devuelve_pedidos_locales(p_codigoproveedor varchar, p_numeropedido varchar, p_desde date, p_hasta date, p_promediomeses integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, i01 integer, p01 integer, i04 integer, p04 integer, i05 integer, p05 integer,
               pedido_total integer)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_meses integer := greatest(coalesce(p_promediomeses, 3), 1);
    v_dias numeric := greatest(coalesce(p_hasta, current_date) - coalesce(p_desde, current_date) + 1, 1);
begin
    return query
    with prod as (
        select p.codigoproducto, p.descripcion, p.oem from public.producto p
        where not p.inhabilitado
          and (btrim(p.codigoproveedor) = btrim(p_codigoproveedor)
               or (p_numeropedido is not null and exists (select 1 from public.pedidosdetalle d where btrim(d.codigoproducto) = p.codigoproducto
                   and btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and btrim(d.numeropedido) like btrim(p_numeropedido) || '%')))
    ), suc as (
        select x.codigoproducto, s.suc,
               coalesce((select i.cantidad from public.inventario i where i.codigoproducto = x.codigoproducto and i.sucursal = s.suc), 0) as inv,
               coalesce((select sum(d.cantidad) from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                         where d.codigoproducto = x.codigoproducto and d.sucursal = s.suc and not f.nula
                           and f.fechaemision >= current_date - make_interval(months => v_meses)), 0) / v_meses as prom,
               (select sum(d.cantidadpedido) from public.pedidosdetalle d where btrim(d.codigoproducto) = x.codigoproducto
                  and btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and btrim(d.numeropedido) = btrim(p_numeropedido) || '-' || s.suc) as en_pedido
        from prod x cross join (values ('01'), ('04'), ('05')) s(suc)
    ), q as (
        select s.codigoproducto, s.suc, s.inv::integer as inv,
               coalesce(s.en_pedido, case when p_numeropedido is null then greatest(ceil(s.prom * v_dias / 30.0)::integer - s.inv, 0) else 0 end)::integer as ped
        from suc s
    )
    select x.codigoproducto, x.descripcion, x.oem,
           max(q.inv) filter (where q.suc = '01'), max(q.ped) filter (where q.suc = '01'),
           max(q.inv) filter (where q.suc = '04'), max(q.ped) filter (where q.suc = '04'),
           max(q.inv) filter (where q.suc = '05'), max(q.ped) filter (where q.suc = '05'),
           coalesce((select sum(d.cantidadpedido) from public.pedidosdetalle d where btrim(d.codigoproducto) = x.codigoproducto
                       and btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and btrim(d.numeropedido) = btrim(p_numeropedido)), 0)::integer
    from prod x join q on q.codigoproducto = x.codigoproducto
    group by x.codigoproducto, x.descripcion, x.oem
    having p_numeropedido is null or sum(q.ped) > 0
        or exists (select 1 from public.pedidosdetalle d where btrim(d.codigoproducto) = x.codigoproducto
                   and btrim(d.codigoproveedor) = btrim(p_codigoproveedor) and btrim(d.numeropedido) = btrim(p_numeropedido))
    order by x.codigoproducto;
end $$;

create or replace function funciones.sp_devuelve_pedidos_locales(p_codigoproveedor varchar, p_desde date, p_hasta date, p_promediomeses integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, i01 integer, p01 integer, i04 integer, p04 integer, i05 integer, p05 integer,
               pedido_total integer)
language plpgsql stable as $$
begin
    return query select * from funciones.sp_devuelve_pedidos_locales(p_codigoproveedor, null::varchar, p_desde, p_hasta, p_promediomeses);
end $$;

-- stock-count lines of a branch for the products of the supplier's local orders dated in the period (the header exists already)
create or replace function funciones.sp_insertar_tomainventario_de_pedidolocal(p_numerotomainventario varchar, p_sucursal varchar, p_codigoproveedor varchar,
    p_desde date, p_hasta date)
returns integer language plpgsql as $$
declare
    n integer;
begin
    if not exists (select 1 from public.tomainventario t where btrim(t.numerotomainventario) = btrim(p_numerotomainventario) and t.sucursal = btrim(p_sucursal)) then
        raise exception 'La toma de inventario % no existe en la sucursal %', p_numerotomainventario, p_sucursal;
    end if;
    insert into public.tomainventariodetalle (numerotomainventario, sucursal, codigoproducto, inventario, cantidad)
    select btrim(p_numerotomainventario), btrim(p_sucursal), x.cod, coalesce(i.cantidad, 0), null
    from (select distinct btrim(d.codigoproducto) as cod from public.pedidosdetalle d
          join public.pedidos pe on pe.numeropedido = d.numeropedido and pe.codigoproveedor = d.codigoproveedor
          where btrim(pe.codigoproveedor) = btrim(p_codigoproveedor) and pe.fecha between p_desde and p_hasta and d.codigoproducto is not null) x
    left join public.inventario i on i.codigoproducto = x.cod and i.sucursal = btrim(p_sucursal)
    where not exists (select 1 from public.tomainventariodetalle t where btrim(t.numerotomainventario) = btrim(p_numerotomainventario)
                      and t.sucursal = btrim(p_sucursal) and btrim(t.codigoproducto) = x.cod);
    get diagnostics n = row_count;
    return n;
end $$;
