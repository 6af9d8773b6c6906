-- Functions of schema public for pro-forma purchases (compras_p/comprasdetalle_p): lines, import costs, tariffs, margins, PVDT, checks, voiding.

alter table public.compras_p add column if not exists costos_actualizados boolean not null default false;
alter table public.compras_p add column if not exists codigoempleado_actualizo varchar;
alter table public.compras_p add column if not exists fecha_actualizo timestamp;
alter table public.compras_p add column if not exists total_gastos numeric;

-- lines of a pro-forma purchase with live stock, current cost, the cost difference in percent and (as paisorigenid) the name of the country of origin the screens list
create or replace function public.ft_view_compra_detalle_p_v2(numerodocumento varchar, codigoproveedor varchar, sucursal varchar)
returns table (numerotransaccion varchar, numerodocumento varchar, codigoproveedor varchar, sucursal varchar, codigoproducto varchar,
               codigoproducto_padre varchar, oem varchar, descripcion varchar, marca varchar, cantidad integer, cantidadpedido integer,
               costopedido numeric, preciocosto numeric, costoproducto numeric, costoviejo numeric, costo_actual numeric,
               diferencial_costo numeric, subtotal numeric, inventario integer, n_inventario varchar, fletesymanejo numeric,
               impuesto_arancelario numeric, actualiza_impuesto_arancelario numeric, paisorigenid varchar, unidad_venta integer,
               codigobarra varchar, cantidadcodigobarra integer, color varchar, oportunidad varchar, utilidad_adicional numeric,
               margen_flota numeric, margen_mayorista numeric, moneda_sucursal varchar, tasa_cambio numeric, fecha_contable date,
               borrar boolean, mover boolean, operado boolean)
language sql stable as $$
    select d.numerotransaccion, d.numerodocumento, d.codigoproveedor, d.sucursal, d.codigoproducto, d.codigoproducto_padre, coalesce(d.oem, p.oem),
           coalesce(d.descripcion, p.descripcion), coalesce(d.marca, p.marca), d.cantidad, coalesce(d.cantidadpedido, pd.cantidad),
           coalesce(d.costopedido, pd.precio), d.preciocosto, d.costoproducto,
           coalesce(d.costoviejo, i.costo, p.costo, 0), coalesce(i.costo, p.costo, 0),
           case when coalesce(d.costoviejo, i.costo, p.costo, 0) = 0 then 0
                else round((coalesce(d.costoproducto, 0) - coalesce(d.costoviejo, i.costo, p.costo)) * 100 / coalesce(d.costoviejo, i.costo, p.costo), 2) end,
           coalesce(d.cantidad, 0) * coalesce(d.preciocosto, 0),
           coalesce(i.cantidad, 0), coalesce(i.cantidad, 0)::varchar, coalesce(d.fletesymanejo, 0),
           coalesce(d.impuesto_arancelario, o.impuesto_arancelario, 0), d.actualiza_impuesto_arancelario,
           pa.descripcion, coalesce(d.unidad_venta, p.unidad_venta, 1),
           coalesce(d.codigobarra, (select b.codigobarra from public.productos_codigobarra b where b.codigoproducto = d.codigoproducto
                                    order by b.es_principal desc nulls last limit 1)),
           coalesce(d.cantidadcodigobarra, (select b.cantidaditems from public.productos_codigobarra b where b.codigoproducto = d.codigoproducto
                                            order by b.es_principal desc nulls last limit 1)),
           coalesce(d.color, q.color), coalesce(d.oportunidad, m.clasificacion_calidad), coalesce(d.utilidad_adicional, 0),
           coalesce(d.margen_flota, i.utilidadflota, p.utilidadflota), coalesce(d.margen_mayorista, i.utilidadmayorista, p.utilidadmayorista),
           d.moneda_sucursal, d.tasa_cambio, d.fecha_contable, coalesce(d.borrar, false), coalesce(d.mover, false), coalesce(d.operado, false)
    from public.comprasdetalle_p d
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = $3
    left join public.productosorigenes o on o.origenproductoid = coalesce(d.paisorigenid, p.origenproductoid)
    left join public.productopaisorigen pa on pa.origenid = o.origenid
    left join public.producto_marcas m on m.marca = coalesce(d.marca, p.marca)
    left join public.producto_clasificacion_calidad q on q.clasificacion_calidad = m.clasificacion_calidad
    left join lateral (select sum(x.cantidad)::integer as cantidad, max(x.precio) as precio
                       from public.compras_p c join public.pedidosdetalle x on btrim(x.numeropedido) = btrim(c.numeropedido)
                                                                         and btrim(x.codigoproveedor) = btrim(c.codigoproveedor)
                       where btrim(c.numerodocumento) = btrim(d.numerodocumento) and btrim(c.codigoproveedor) = btrim(d.codigoproveedor)
                         and btrim(x.codigoproducto) = btrim(d.codigoproducto)) pd on true
    where btrim(d.numerodocumento) = btrim($1) and btrim(d.codigoproveedor) = btrim($2)
    order by d.numerotransaccion;
$$;

-- same lines for the PVDT screen, with freight+tariff factor, normal and calculated retail margins and retail price
create or replace function public.v4_ft_carga_detalle_compra_proforma(numerodocumento varchar, codigoproveedor varchar, sucursal varchar)
returns table (numerotransaccion varchar, numerodocumento varchar, codigoproveedor varchar, sucursal varchar, codigoproducto varchar,
               codigoproducto_padre varchar, oem varchar, descripcion varchar, marca varchar, cantidad integer, cantidadpedido integer,
               costopedido numeric, preciocosto numeric, costoproducto numeric, costoviejo numeric, costo_actual numeric, costo_promedio numeric,
               diferencial_costo numeric, subtotal numeric, inventario integer, n_inventario varchar, flete_manejo_alanceles numeric,
               paisorigenid varchar, unidad_venta integer, codigobarra varchar, cantidadcodigobarra integer, utilidad_adicional numeric,
               utilidad_detalle_normal numeric, utilidad_detalle_calculada numeric, preciodetalle numeric, pvdt numeric,
               moneda_sucursal varchar, tasa_cambio numeric, fecha_contable date, borrar boolean, mover boolean, operado boolean)
language sql stable as $$
    select v.numerotransaccion, v.numerodocumento, v.codigoproveedor, v.sucursal, v.codigoproducto, v.codigoproducto_padre, v.oem,
           v.descripcion, v.marca, v.cantidad, v.cantidadpedido, v.costopedido, v.preciocosto, v.costoproducto, v.costoviejo,
           v.costo_actual, coalesce(i.costo, v.costo_actual), v.diferencial_costo, v.subtotal, v.inventario, v.n_inventario,
           x.flete, v.paisorigenid, v.unidad_venta, v.codigobarra, v.cantidadcodigobarra, v.utilidad_adicional,
           x.util_normal,
           case when coalesce(d.pvdt, 0) = 0 or coalesce(v.costoproducto, 0) = 0 then x.util_normal
                else round((d.pvdt / (v.costoproducto * (1 + x.flete / 100)) - 1) * 100, 2) end,
           round(coalesce(v.costoproducto, 0) * (1 + x.flete / 100) * (1 + x.util_normal / 100), 2),
           coalesce(d.pvdt, round(coalesce(v.costoproducto, 0) * (1 + x.flete / 100) * (1 + x.util_normal / 100), 2)),
           v.moneda_sucursal, v.tasa_cambio, v.fecha_contable, v.borrar, v.mover, v.operado
    from public.ft_view_compra_detalle_p_v2($1, $2, $3) v
    join public.comprasdetalle_p d on d.numerotransaccion = v.numerotransaccion and btrim(d.numerodocumento) = btrim($1)
                                  and btrim(d.codigoproveedor) = btrim($2)
    left join public.producto p on p.codigoproducto = btrim(v.codigoproducto)
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = $3
    cross join lateral (select coalesce(v.fletesymanejo, 0) + coalesce(v.impuesto_arancelario, 0) as flete,
                               coalesce(nullif(i.utilidad, 0), p.utilidad, 0) + coalesce(v.utilidad_adicional, 0) as util_normal) x;
$$;

-- spreads the import expenses over the lines in proportion to their amount and recomputes the local unit cost
create or replace function public.ft_calcula_costo_producto_incluyendo_gastos_importacion(p_numero_doc varchar, p_total_gastos numeric, p_tasa numeric,
    p_tot_compra numeric, p_moneda_id integer, p_codigo_proveedor varchar, p_fecha date, p_sucursal varchar)
returns void language plpgsql as $$
declare
    v_pct numeric;
begin
    if coalesce(p_tot_compra, 0) <= 0 then
        raise exception 'El total de la compra debe ser mayor que cero';
    end if;
    v_pct := round(coalesce(p_total_gastos, 0) * 100 / p_tot_compra, 4);
    update public.comprasdetalle_p d
    set fletesymanejo = v_pct, tasa_cambio = p_tasa, moneda_sucursal = p_moneda_id::varchar, fecha_contable = p_fecha,
        sucursal = coalesce(d.sucursal, p_sucursal),
        costo_actual = round(coalesce(d.preciocosto, 0) * coalesce(nullif(p_tasa, 0), 1) * (1 + v_pct / 100)
                             * (1 + coalesce(d.impuesto_arancelario, (select o.impuesto_arancelario from public.productosorigenes o where o.origenproductoid
                                 = coalesce(d.paisorigenid, (select p.origenproductoid from public.producto p where p.codigoproducto = btrim(d.codigoproducto)))), 0) / 100), 4),
        subtotal = coalesce(d.cantidad, 0) * coalesce(d.preciocosto, 0)
    where btrim(d.numerodocumento) = btrim(p_numero_doc) and btrim(d.codigoproveedor) = btrim(p_codigo_proveedor);
    if not found then
        raise exception 'La compra % del proveedor % no tiene detalle', p_numero_doc, p_codigo_proveedor;
    end if;
    update public.compras_p set total_gastos = p_total_gastos, tasa_cambio = p_tasa, moneda_sucursal = p_moneda_id::varchar,
           fecha_contable = p_fecha, sucursal = coalesce(sucursal, p_sucursal)
    where btrim(numerodocumento) = btrim(p_numero_doc) and btrim(codigoproveedor) = btrim(p_codigo_proveedor);
end $$;

-- raises the additional margin of the lines of one colour (quality class); returns the opportunity of each line changed
create or replace function public.ft_aplicar_margen_general(p_color varchar, p_incremento_margen numeric, p_numerodocumento varchar)
returns table (oportunidad varchar) language sql as $$
    update public.comprasdetalle_p d set utilidad_adicional = coalesce(d.utilidad_adicional, 0) + coalesce(p_incremento_margen, 0)
    where btrim(d.numerodocumento) = btrim(p_numerodocumento)
      and coalesce(d.color, (select q.color from public.producto_marcas m
                              join public.producto_clasificacion_calidad q on q.clasificacion_calidad = m.clasificacion_calidad
                              where m.marca = coalesce(d.marca, (select p.marca from public.producto p where p.codigoproducto = btrim(d.codigoproducto))))) = p_color
    returning d.oportunidad;
$$;

-- marks (p_opcion true) or unmarks every line of the purchase for a tariff update with the given origin and tariff
create or replace function public.ft_man_marcar_todos_detalle_para_actualizar_arancel(p_numerodocumento varchar, p_codigoproveedor varchar, p_opcion boolean, p_id_origen integer, p_impuesto_arancelario numeric)
returns void language sql as $$
    update public.comprasdetalle_p d
    set actualiza_impuesto_arancelario = case when p_opcion then p_impuesto_arancelario end,
        paisorigenid = case when p_opcion then p_id_origen else d.paisorigenid end,
        impuesto_arancelario = case when p_opcion then p_impuesto_arancelario else d.impuesto_arancelario end
    where btrim(d.numerodocumento) = btrim(p_numerodocumento) and btrim(d.codigoproveedor) = btrim(p_codigoproveedor);
$$;

create or replace function public.ft_mant_marcar_registro_para_actualizar_arancel(p_numerotransaccion integer, p_codigoproducto varchar, p_id_origen integer, p_impuesto_arancelario numeric)
returns void language sql as $$
    update public.comprasdetalle_p d
    set actualiza_impuesto_arancelario = p_impuesto_arancelario, paisorigenid = p_id_origen, impuesto_arancelario = p_impuesto_arancelario
    where btrim(d.numerotransaccion) = p_numerotransaccion::varchar and btrim(d.codigoproducto) = btrim(p_codigoproducto);
$$;

-- applies the costs, margins and origins of a pro-forma purchase to the products and its margins to the branch stock rows, whose average cost the purchase sets
create or replace function public.ft_mant_actualizar_costos_y_margenes_v3(p_numerodocumento varchar, p_codigoproveedor varchar, p_codigoempleado varchar)
returns void language plpgsql as $$
declare
    v_suc varchar;
begin
    select sucursal into v_suc from public.compras_p
    where btrim(numerodocumento) = btrim(p_numerodocumento) and btrim(codigoproveedor) = btrim(p_codigoproveedor);
    if not found then
        raise exception 'La compra % del proveedor % no existe', p_numerodocumento, p_codigoproveedor;
    end if;
    update public.producto p
    set costo = coalesce(nullif(d.costoproducto, 0), p.costo),
        utilidadflota = coalesce(d.margen_flota, p.utilidadflota),
        utilidadmayorista = coalesce(d.margen_mayorista, p.utilidadmayorista),
        origenproductoid = case when d.actualiza_impuesto_arancelario is not null then
                                    coalesce((select o.origenproductoid from public.productosorigenes o where o.origenproductoid = d.paisorigenid), p.origenproductoid)
                                else p.origenproductoid end
    from public.comprasdetalle_p d
    where btrim(d.numerodocumento) = btrim(p_numerodocumento) and btrim(d.codigoproveedor) = btrim(p_codigoproveedor)
      and p.codigoproducto = btrim(d.codigoproducto) and not coalesce(d.borrar, false);
    update public.inventario i
    set utilidad = case when coalesce(d.utilidad_adicional, 0) <> 0 then i.utilidad + d.utilidad_adicional else i.utilidad end,
        utilidadflota = coalesce(d.margen_flota, i.utilidadflota),
        utilidadmayorista = coalesce(d.margen_mayorista, i.utilidadmayorista)
    from public.comprasdetalle_p d
    where btrim(d.numerodocumento) = btrim(p_numerodocumento) and btrim(d.codigoproveedor) = btrim(p_codigoproveedor)
      and i.codigoproducto = btrim(d.codigoproducto) and i.sucursal = coalesce(d.sucursal, v_suc) and not coalesce(d.borrar, false);
    update public.comprasdetalle_p set operado = true
    where btrim(numerodocumento) = btrim(p_numerodocumento) and btrim(codigoproveedor) = btrim(p_codigoproveedor);
    update public.compras_p set costos_actualizados = true, codigoempleado_actualizo = p_codigoempleado, fecha_actualizo = now()
    where btrim(numerodocumento) = btrim(p_numerodocumento) and btrim(codigoproveedor) = btrim(p_codigoproveedor);
end $$;

create or replace function public.ft_proc_valida_si_actualizo_costos_y_margenes(p_numerodocumento varchar, p_codigoproveedor varchar)
returns table (actualizado boolean) language sql stable as $$
    select coalesce((select costos_actualizados from public.compras_p
                     where btrim(numerodocumento) = btrim(p_numerodocumento) and btrim(codigoproveedor) = btrim(p_codigoproveedor)), false);
$$;

-- a child line (codigoproducto_padre set) never keeps a smaller additional margin than its parent line
create or replace function public.ft_proc_comparativa_margenes_producto__padre_hijo(p_numerodocumento varchar, p_codigoproveedor varchar)
returns void language sql as $$
    update public.comprasdetalle_p h
    set utilidad_adicional = p.utilidad_adicional
    from public.comprasdetalle_p p
    where btrim(h.numerodocumento) = btrim(p_numerodocumento) and btrim(h.codigoproveedor) = btrim(p_codigoproveedor)
      and btrim(p.numerodocumento) = btrim(p_numerodocumento) and btrim(p.codigoproveedor) = btrim(p_codigoproveedor)
      and btrim(h.codigoproducto_padre) = btrim(p.codigoproducto)
      and coalesce(h.utilidad_adicional, 0) < coalesce(p.utilidad_adicional, 0);
$$;

-- retail price from margin %, freight/handling/tariff % and cost (values arrive as text)
create or replace function public.ft_proc_devuelve_pvdt(p_utilidad_calculada varchar, p_flete_manejo_alnceles varchar, p_costo varchar)
returns numeric language sql immutable as $$
    select round(coalesce(nullif(btrim(p_costo), '')::numeric, 0)
                 * (1 + coalesce(nullif(btrim(p_flete_manejo_alnceles), '')::numeric, 0) / 100)
                 * (1 + coalesce(nullif(btrim(p_utilidad_calculada), '')::numeric, 0) / 100), 2);
$$;

-- margin % implied by a retail price, freight factor % and cost
create or replace function public.ft_proc_devuelve_utilidad_detalle_calculada(p_pvdt varchar, p_flete_manejo_alanceles varchar, p_costo_actual varchar)
returns numeric language sql immutable as $$
    select case when coalesce(nullif(btrim(p_costo_actual), '')::numeric, 0) = 0 then 0
                else round((coalesce(nullif(btrim(p_pvdt), '')::numeric, 0)
                            / (nullif(btrim(p_costo_actual), '')::numeric * (1 + coalesce(nullif(btrim(p_flete_manejo_alanceles), '')::numeric, 0) / 100))
                            - 1) * 100, 2) end;
$$;

create or replace function public.ft_proc_update_utilidades_productos(p_codigoproducto varchar, p_utilidad_calculada numeric, p_sucursal varchar, p_pvdt numeric, p_numerotrans integer)
returns void language sql as $$
    update public.inventario set utilidad = p_utilidad_calculada
    where codigoproducto = btrim(p_codigoproducto) and sucursal = p_sucursal;
    update public.comprasdetalle_p set pvdt = p_pvdt
    where btrim(numerotransaccion) = p_numerotrans::varchar and btrim(codigoproducto) = btrim(p_codigoproducto);
$$;

create or replace function public.ft_porcentaje_pintar_alerta_diferencia_costo()
returns numeric language sql stable as $$
    select coalesce((select valor::numeric from public.parametros_sistema where parametro = 'porcentaje_alerta_diferencia_costo'), 10);
$$;

create or replace function public.ft_existe_marca(p_dato varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.producto_marcas where upper(btrim(marca)) = upper(btrim(p_dato)));
$$;

create or replace function public.ft_existe_producto(p_dato varchar)
returns varchar language sql stable as $$
    select case when coalesce(btrim(p_dato), '') = '' then 'Ingrese un código de producto'
                when not exists (select 1 from public.producto where codigoproducto = btrim(p_dato)) then 'El producto ' || btrim(p_dato) || ' no existe'
                when exists (select 1 from public.producto where codigoproducto = btrim(p_dato) and inhabilitado) then 'El producto ' || btrim(p_dato) || ' está inhabilitado'
                else 'CORRECTO' end;
$$;

-- (brand is wrong, product answer): the brand is wrong when unknown or not the product's brand; the answer is CORRECTO or a hint
create or replace function public.sp_validar_marca_producto_para_compra(marca varchar, producto varchar)
returns table (marca_incorrecta boolean, sugerencia varchar) language sql stable as $$
    select not exists (select 1 from public.producto_marcas m where upper(btrim(m.marca)) = upper(btrim($1)))
           or coalesce(upper(btrim(p.marca)) <> upper(btrim($1)), false),
           case when p.codigoproducto is null then 'El producto ' || coalesce(btrim($2), '') || ' no existe'
                when p.inhabilitado then 'El producto está inhabilitado'
                when upper(btrim(coalesce(p.marca, ''))) <> upper(btrim(coalesce($1, ''))) then 'La marca del producto es ' || coalesce(p.marca, '(sin marca)')
                else 'CORRECTO' end::varchar
    from (select 1) x left join public.producto p on p.codigoproducto = btrim($2);
$$;

-- 0 = cost unchanged, 1 = purchase cost below the order cost, 2 = above
create or replace function public.sp_verificador_costo(codigoproducto varchar, preciocosto numeric, costopedido numeric)
returns integer language sql immutable as $$
    select case when coalesce(costopedido, 0) = 0 or round(coalesce(preciocosto, 0), 2) = round(costopedido, 2) then 0
                when preciocosto < costopedido then 1 else 2 end;
$$;

create or replace function public.ft_view_muestra_productos_origenes()
returns table (origenproductoid integer, origenid integer, descripcion varchar, impuesto_arancelario numeric) language sql stable as $$
    select o.origenproductoid, o.origenid, coalesce(po.descripcion, '') || ' (' || coalesce(o.impuesto_arancelario, 0) || '%)', o.impuesto_arancelario
    from public.productosorigenes o left join public.productopaisorigen po on po.origenid = o.origenid
    order by 3;
$$;

-- dollar rate that applies to a product: the rate of its family, else the general one
create or replace function public.ft_devuleve_tasacambio_para_dolares(p_codigoproducto varchar)
returns numeric language sql stable as $$
    select coalesce(
        (select t.tasacambio from public.monedastasacambio t join public.producto p on btrim(t.familia) = btrim(p.codigofamilia)
         where p.codigoproducto = btrim(p_codigoproducto) and t.codigomonedacambio = (select monedaref from public.monedasconfig limit 1)
         and t.codigomonedaoriginal in (select m.codigomoneda from public.monedas m where m.descripcion = 'Dolar') limit 1),
        (select t.tasacambio from public.monedastasacambio t where coalesce(t.familia, '') = '' order by t.codigomonedaoriginal desc limit 1),
        (select c.tasacambio from public.monedascambio c where c.codigomonedaoriginal <> c.codigomonedacambio order by c.fecha desc nulls last limit 1),
        1);
$$;

create or replace function public.sp_actualizarcodigobarra(codigoproducto varchar, codigobarra varchar, cantidaditems integer)
returns void language plpgsql as $$
begin
    update public.productos_codigobarra b set codigobarra = btrim($2), cantidaditems = $3
    where b.codigoproducto = btrim($1) and coalesce(b.es_principal, true);
    if not found then
        insert into public.productos_codigobarra (codigoproducto, codigobarra, cantidaditems, cantidad, es_principal)
        values (btrim($1), btrim($2), $3, $3, true);
    end if;
end $$;

create or replace function public.ft_devuelve_proveedor_local(p_codigoproveedor varchar)
returns boolean language sql stable as $$
    select coalesce((select coalesce(p.tipoproveedor = 1, false)
                            or upper(coalesce(p.pais, '')) = upper(coalesce((select l.pais from public.localidades l order by l.sucursal limit 1), ''))
                     from public.proveedores p where btrim(p.codigoproveedor) = btrim(p_codigoproveedor)), false);
$$;

-- voids a purchase: takes its units back out of the branch stock, removes its lines and gives its order back what the purchase took
-- (its lines' pending quantities and, with no other purchase of it, the confirmed state), then removes its header; returns a message
-- A purchase with a transfer made from it (Transferir Compra) is refused: the transfer already took its units out of the branch.
create or replace function public.borrar_compra(compra varchar, sucursal varchar)
returns varchar language plpgsql as $$
declare
    v_transferencia varchar;
begin
    perform 1 from public.compras c where btrim(c.numerocompra) = btrim(compra) and c.sucursal = $2 for update;
    if not found then
        raise exception 'La compra % no existe en la sucursal %', compra, $2;
    end if;
    select t.numerotransferencia into v_transferencia from public.transferencias t where btrim(t.numerocompra) = btrim(compra) and t.sucursal = $2;
    if found then
        raise exception 'La compra % no se puede anular: tiene la transferencia %', btrim(compra), v_transferencia;
    end if;
    update public.inventario i set cantidad = i.cantidad - x.cant
    from (select d.codigoproducto, sum(d.cantidad) as cant from public.comprasdetalle d
          where btrim(d.numerocompra) = btrim(compra) and d.sucursal = $2 group by d.codigoproducto) x
    where i.codigoproducto = btrim(x.codigoproducto) and i.sucursal = $2;
    delete from public.comprasdetalle d where btrim(d.numerocompra) = btrim(compra) and d.sucursal = $2;
    perform funciones.sp_actualizar_pendientes_en_pedido_segun_comprav2(compra, $2);
    update public.pedidos p set estado = 'c' from public.compras c
    where btrim(c.numerocompra) = btrim(compra) and c.sucursal = $2 and btrim(p.numeropedido) = btrim(c.numeropedido)
      and btrim(p.codigoproveedor) = btrim(c.codigoproveedor) and p.estado = 'i'
      and not exists (select 1 from public.compras o where btrim(o.numeropedido) = btrim(p.numeropedido)
                      and btrim(o.codigoproveedor) = btrim(p.codigoproveedor) and (o.numerocompra, o.sucursal) <> (c.numerocompra, c.sucursal));
    delete from public.compras c where btrim(c.numerocompra) = btrim(compra) and c.sucursal = $2;
    return 'Compra ' || btrim(compra) || ' anulada';
end $$;
