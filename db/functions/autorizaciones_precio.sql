-- Functions of schema autorizaciones_precio: product searches priced by price level/credit account, price build-up, combos and sale alternatives.
-- Prices: cost in base currency (inventario.costo of the branch, else producto.costo) plus tariff (origin) and freight (last pro-forma
-- purchase) percentages x exchange rate x (1 + margin/100); the margin of each
-- level (detalle, flota, mayorista) comes from the first level that sets it: product at branch, product, subclass/class/family at branch,
-- subclass, class, family. A current offer (inventario.oferta, percent) lowers the retail price; a credit customer's special list overrides.

-- negotiated prices of the special price lists of credit customers (public.clientecredito.listaprecioespecial), in local currency
create table if not exists autorizaciones_precio.listas_precio_especial_detalle (
    codigolistaprecio integer,
    codigoproducto varchar,
    precio numeric not null,
    primary key (codigolistaprecio, codigoproducto)
);
-- catalogue subgroup of a catalogue row (groups: taller.catalogo_subgrupos.grupoid), used by the catalogue searches
alter table taller.catalogo add column if not exists subgrupoid integer;
create table if not exists taller.catalogo_subgrupos (
    subgrupoid integer primary key,
    grupoid integer,
    descripcion varchar
);

-- main search: code/description/OEM filters (each switched by a flag), optionally restricted to a list of codes written as {'A1','B2'}
create or replace function autorizaciones_precio.consulta_producto_sp_producto_v3_array(
    p_bcodigo boolean, p_bdescripcion boolean, p_boem boolean, p_sucursal varchar, p_codigo varchar, p_descripcion varchar, p_oem varchar,
    p_cambio numeric, p_tipofacturacion integer, p_codigotipoprecio integer, p_moneda integer, p_cuentacredito varchar, p_arraycodigos text[])
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigos text[];
    v_nivel integer := case when p_codigotipoprecio in (1, 2, 3) then p_codigotipoprecio when p_tipofacturacion in (1, 2, 3) then p_tipofacturacion else 1 end;
    v_lista integer;
    v_cambio numeric := coalesce(nullif(p_cambio, 0), 1);
begin
    if p_arraycodigos is not null then
        select array_agg(btrim(x, ''' "')) into v_codigos from unnest(p_arraycodigos) x where btrim(x, ''' "') <> '';
        v_codigos := coalesce(v_codigos, '{}');
    end if;
    if v_codigos is null and not (coalesce(p_bcodigo, false) or coalesce(p_bdescripcion, false) or coalesce(p_boem, false)) then
        return;
    end if;
    select c.listaprecioespecial into v_lista from public.clientecredito c where btrim(c.codigocliente) = btrim(coalesce(p_cuentacredito, ''));
    return query
    with base as (
        select p.*, i.cantidad as inv_cantidad, i.estante as inv_estante, i.minimo as inv_minimo, i.maximo as inv_maximo,
               coalesce(nullif(i.costo, 0), p.costo, 0)
                 * (1 + (coalesce(po.impuesto_arancelario, 0)
                         + coalesce((select d.fletesymanejo from public.comprasdetalle_p d where d.codigoproducto = p.codigoproducto and d.fletesymanejo is not null
                                     order by d.fecha_contable desc nulls last limit 1), 0)) / 100) as costo_base,
               case when coalesce(i.oferta, 0) > 0 and current_date between coalesce(i.f_inicio_oferta, current_date) and coalesce(i.finpreciooferta, current_date)
                    then i.oferta else 0 end as oferta_vigente,
               (current_date between coalesce(i.f_inicio_descuento, '-infinity') and coalesce(i.f_final_descuento, '-infinity')
                and (case when v_nivel = 2 then greatest(i.df, i.dfc) when v_nivel = 3 then greatest(i.dm, i.dmc) else greatest(i.dd, i.ddc) end) > 0) as desc_vigente,
               coalesce(nullif(i.utilidad, 0), nullif(p.utilidad, 0), nullif(ss.utilidad, 0), nullif(cs.utilidad, 0), nullif(fs.utilidad, 0),
                        nullif(sc.utilidad, 0), nullif(cl.utilidad, 0), nullif(f.porcentajedetalle, 0), 0) as u_detalle,
               coalesce(nullif(i.utilidadflota, 0), nullif(p.utilidadflota, 0), nullif(ss.utilidadflota, 0), nullif(cs.utilidadflota, 0),
                        nullif(fs.utilidadflota, 0), nullif(sc.utilidadflota, 0), nullif(cl.utilidadflota, 0), nullif(f.porcentajeflota, 0), 0) as u_flota,
               coalesce(nullif(i.utilidadmayorista, 0), nullif(p.utilidadmayorista, 0), nullif(ss.utilidadmayorista, 0), nullif(cs.utilidadmayorista, 0),
                        nullif(fs.utilidadmayorista, 0), nullif(sc.utilidadmayorista, 0), nullif(cl.utilidadmayorista, 0), nullif(f.porcentajemayorista, 0), 0) as u_mayorista,
               (p_boem and p_oem <> '' and coalesce(p.oem, '') not ilike '%' || btrim(p_oem) || '%') as por_oemsec
        from public.producto p
        left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = btrim(p_sucursal)
        left join public.productosorigenes po on po.origenproductoid = p.origenproductoid
        left join public.subclasesucursal ss on ss.sucursal = btrim(p_sucursal) and ss.familia = p.codigofamilia and ss.categoria = p.codigocategoria
             and ss.clase = p.codigoclase and ss.subclase = p.codigosubclase
        left join public.clasesucursal cs on cs.sucursal = btrim(p_sucursal) and cs.familia = p.codigofamilia and cs.categoria = p.codigocategoria and cs.clase = p.codigoclase
        left join public.familiasucursal fs on fs.sucursal = btrim(p_sucursal) and fs.familia = p.codigofamilia
        left join public.subclase sc on sc.codigofamilia = p.codigofamilia and sc.codigocategoria = p.codigocategoria and sc.codigoclase = p.codigoclase
             and sc.codigosubclase = p.codigosubclase
        left join public.clase cl on cl.codigofamilia = p.codigofamilia and cl.codigocategoria = p.codigocategoria and cl.codigoclase = p.codigoclase
        left join public.familia f on f.codigofamilia = p.codigofamilia
        where (v_codigos is null or p.codigoproducto = any (v_codigos))
          and (not coalesce(p_bcodigo, false) or p.codigoproducto ilike btrim(coalesce(p_codigo, '')) || '%')
          and (not coalesce(p_bdescripcion, false)
               or not exists (select 1 from regexp_split_to_table(btrim(coalesce(p_descripcion, '')), '\s+') w
                              where w <> '' and coalesce(p.descripcion, '') || ' ' || coalesce(p.descripcionalternativa, '') not ilike '%' || w || '%'))
          and (not coalesce(p_boem, false)
               or p.oem ilike '%' || btrim(coalesce(p_oem, '')) || '%'
               or exists (select 1 from public.oemsecundario o where o.codigoproducto = p.codigoproducto and o.oem ilike '%' || btrim(coalesce(p_oem, '')) || '%'))
    ), precios as (
        select b.*,
               round(b.costo_base * v_cambio * (1 + b.u_detalle / 100) * (1 - b.oferta_vigente / 100), 2) as p_detalle,
               round(b.costo_base * v_cambio * (1 + b.u_flota / 100), 2) as p_flota,
               round(b.costo_base * v_cambio * (1 + b.u_mayorista / 100), 2) as p_mayorista,
               (select l.precio from autorizaciones_precio.listas_precio_especial_detalle l
                where l.codigolistaprecio = v_lista and l.codigoproducto = b.codigoproducto) as p_negociado
        from base b
    )
    select x.codigoproducto, x.descripcion, x.oem, x.marca,
           (select s.descripcion from public.subclase s where s.codigofamilia = x.codigofamilia and s.codigocategoria = x.codigocategoria
              and s.codigoclase = x.codigoclase and s.codigosubclase = x.codigosubclase),
           null::varchar,
           round(x.costo_base, 2),
           round(x.costo_base * v_cambio, 2),
           (select string_agg(coalesce((select k.letra from public.clavecosto k where k.numero = d.c::integer limit 1), d.c), '' order by d.n)
            from regexp_split_to_table(round(x.costo_base * v_cambio)::bigint::text, '') with ordinality d(c, n))::varchar,
           coalesce(x.p_negociado, case v_nivel when 2 then x.p_flota when 3 then x.p_mayorista else x.p_detalle end),
           x.p_detalle, x.p_flota, x.p_mayorista,
           coalesce(x.inv_cantidad, 0), x.inv_estante,
           v_nivel,
           case when x.oferta_vigente > 0 then 1 when x.desc_vigente then 2 end,
           x.facturable and not x.inhabilitado,
           x.oferta_vigente > 0 or coalesce(x.desc_vigente, false),
           x.p_negociado is not null,
           coalesce(x.por_oemsec, false),
           exists (select 1 from public.t_producto_producto t where t.codigoproducto_b = x.codigoproducto and upper(t.tipo) = 'C'),
           x.marcas,
           (select pa.nombrecorto from public.productosorigenes po join public.productopaisorigen pa on pa.origenid = po.origenid
            where po.origenproductoid = x.origenproductoid),
           null::varchar,
           x.marcas
    from (select y.*,
                 (case when coalesce(y.inv_maximo, 0) > 0 and coalesce(y.inv_cantidad, 0) > y.inv_maximo then 'V' else '' end
                  || case when coalesce(y.inv_minimo, 0) > 0 and coalesce(y.inv_cantidad, 0) < y.inv_minimo then 'R' else '' end
                  || case when y.costo_base > 0 and coalesce(y.p_negociado, case v_nivel when 2 then y.p_flota when 3 then y.p_mayorista else y.p_detalle end)
                                < round(y.costo_base * v_cambio, 2) then 'L' else '' end)::varchar as marcas
          from precios y) x
    order by x.codigoproducto;
end $$;

create or replace function autorizaciones_precio.consulta_producto_sp_producto_v3(
    p_bcodigo boolean, p_bdescripcion boolean, p_boem boolean, p_sucursal varchar, p_codigo varchar, p_descripcion varchar, p_oem varchar,
    p_cambio numeric, p_tipofacturacion integer, p_codigotipoprecio integer, p_moneda integer, p_cuentacredito varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_sp_producto_v3_array(p_bcodigo, p_bdescripcion, p_boem, p_sucursal, p_codigo,
        p_descripcion, p_oem, p_cambio, p_tipofacturacion, p_codigotipoprecio, p_moneda, p_cuentacredito, null);
end $$;

-- mixed search: every price level shown (preciodetalle, precioflota, preciomayorista), no credit account
create or replace function autorizaciones_precio.consulta_producto_sp_producto_todos_precios(
    p_bcodigo boolean, p_bdescripcion boolean, p_boem boolean, p_sucursal varchar, p_codigo varchar, p_descripcion varchar, p_oem varchar,
    p_cambio numeric, p_tipofacturacion integer, p_codigotipoprecio integer, p_moneda integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_sp_producto_v3_array(p_bcodigo, p_bdescripcion, p_boem, p_sucursal, p_codigo,
        p_descripcion, p_oem, p_cambio, p_tipofacturacion, p_codigotipoprecio, p_moneda, null, null);
end $$;

-- every product of a credit customer's special price list
create or replace function autorizaciones_precio.consulta_producto_sp_producto_lista_precios_cuentacredito(
    p_sucursal varchar, p_tipocambio numeric, p_lista_precio integer, p_moneda integer, p_tipofacturacion integer, p_cuentacredito varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
declare
    v_lista integer := p_lista_precio;
begin
    if coalesce(v_lista, 0) = 0 then
        select c.listaprecioespecial into v_lista from public.clientecredito c where btrim(c.codigocliente) = btrim(coalesce(p_cuentacredito, ''));
    end if;
    return query select * from autorizaciones_precio.consulta_producto_sp_producto_v3_array(false, false, false, p_sucursal, '', '', '',
        p_tipocambio, p_tipofacturacion, 0, p_moneda, p_cuentacredito,
        coalesce((select array_agg(l.codigoproducto::text) from autorizaciones_precio.listas_precio_especial_detalle l where l.codigolistaprecio = v_lista), '{}'));
end $$;

-- catalogue search by subgroup and vehicle specification, which the screen gives as the engine (modelomotorid, as the group lists)
-- (p_tipo_suspencion_id null or 0: any suspension)
create or replace function autorizaciones_precio.consulta_producto_por_catalogo(
    p_subgrupo integer, p_especificacion integer, p_sucursal varchar, p_tipofacturacion integer, p_cambio numeric, p_codigolistaprecio integer,
    p_monedabase integer, p_tipo_suspencion_id integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select r.codigoproducto, r.descripcion, r.oem, r.marca, r.subclase, c.descripcion_adicional_producto::varchar, r.costo, r.costolempiras, r.clavecosto, r.precio,
           r.preciodetalle, r.precioflota, r.preciomayorista, r.cantidad, r.estante, r.tipoprecio, r.tipo_descuento, r.facturable, r.descuento,
           r.lista_precio_negociada, r.b_oemsec, r.combo, r.alto_bajo, r.origen, c.clasificacion_item_catalogo::varchar, r.value1
    from autorizaciones_precio.consulta_producto_sp_producto_v3_array(false, false, false, p_sucursal, '', '', '', p_cambio, p_tipofacturacion,
            p_codigolistaprecio, p_monedabase, null,
            coalesce((select array_agg(distinct k.codigoproducto::text) from taller.catalogo k
                      where k.subgrupoid = p_subgrupo and k.modelomotorid = p_especificacion
                        and (coalesce(p_tipo_suspencion_id, 0) = 0 or k.tipo_suspencion_id is null or k.tipo_suspencion_id = p_tipo_suspencion_id)), '{}')) r
    left join lateral (select k.descripcion_adicional_producto, k.clasificacion_item_catalogo from taller.catalogo k
                       where btrim(k.codigoproducto) = r.codigoproducto and k.subgrupoid = p_subgrupo and k.modelomotorid = p_especificacion
                       order by k.catalogoid limit 1) c on true
    order by r.codigoproducto;
end $$;

create or replace function autorizaciones_precio.consulta_producto_por_catalogo_grupos(
    p_grupo integer, p_especificacion integer, p_sucursal varchar, p_tipofacturacion integer, p_cambio numeric, p_codigolistaprecio integer,
    p_monedabase integer, p_tipo_suspencion_id integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select r.codigoproducto, r.descripcion, r.oem, r.marca, r.subclase, c.descripcion_adicional_producto::varchar, r.costo, r.costolempiras, r.clavecosto, r.precio,
           r.preciodetalle, r.precioflota, r.preciomayorista, r.cantidad, r.estante, r.tipoprecio, r.tipo_descuento, r.facturable, r.descuento,
           r.lista_precio_negociada, r.b_oemsec, r.combo, r.alto_bajo, r.origen, c.clasificacion_item_catalogo::varchar, r.value1
    from autorizaciones_precio.consulta_producto_sp_producto_v3_array(false, false, false, p_sucursal, '', '', '', p_cambio, p_tipofacturacion,
            p_codigolistaprecio, p_monedabase, null,
            coalesce((select array_agg(distinct k.codigoproducto::text) from taller.catalogo k
                      where k.subgrupoid in (select s.subgrupoid from taller.catalogo_subgrupos s where s.grupoid = p_grupo) and k.modelomotorid = p_especificacion
                        and (coalesce(p_tipo_suspencion_id, 0) = 0 or k.tipo_suspencion_id is null or k.tipo_suspencion_id = p_tipo_suspencion_id)), '{}')) r
    left join lateral (select k.descripcion_adicional_producto, k.clasificacion_item_catalogo from taller.catalogo k
                       where btrim(k.codigoproducto) = r.codigoproducto and k.subgrupoid in (select s.subgrupoid from taller.catalogo_subgrupos s where s.grupoid = p_grupo)
                         and k.modelomotorid = p_especificacion
                       order by k.catalogoid limit 1) c on true
    order by r.codigoproducto;
end $$;

-- equivalents of a product for the child band; the caller's query adds facturable, combo, tipoprecio, pedir and origen itself
create or replace function autorizaciones_precio.consulta_producto_sp_producto_equivalente_v2(
    p_codigoproducto varchar, p_sucursal varchar, p_cambio numeric, p_tipo integer, p_cuentacredito varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipo_descuento integer, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean, alto_bajo varchar,
               icono_clasificacion_item_catalogo varchar, value1 varchar, codigoproducto_b varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
    return query
    select r.codigoproducto, r.descripcion, r.oem, r.marca, r.subclase, r.descripcion_adicional_producto, r.costo, r.costolempiras, r.clavecosto,
           r.precio, r.preciodetalle,
           r.precioflota, r.preciomayorista, r.cantidad, r.estante, r.tipo_descuento, r.descuento, r.lista_precio_negociada, r.b_oemsec,
           r.alto_bajo, r.icono_clasificacion_item_catalogo, r.value1, btrim(p_codigoproducto)::varchar
    from autorizaciones_precio.consulta_producto_sp_producto_v3_array(false, false, false, p_sucursal, '', '', '', p_cambio, p_tipo, 0, null,
            p_cuentacredito,
            coalesce((select array_agg(x.c) from (
                        select t.codigoproducto_r::text as c from public.t_producto_producto t where t.codigoproducto_b = btrim(p_codigoproducto) and upper(t.tipo) = 'E'
                        union
                        select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = btrim(p_codigoproducto) and upper(t.tipo) = 'E') x
                      where x.c <> btrim(p_codigoproducto)), '{}')) r;
end $$;

create or replace function autorizaciones_precio.sp_este_producto_es_combo(p_codigoproducto varchar)
returns boolean language plpgsql stable as $$
begin
    return exists (select 1 from public.t_producto_producto t where t.codigoproducto_b = btrim(p_codigoproducto) and upper(t.tipo) = 'C');
end $$;

-- local units of a branch's currency for one unit of the base currency, as the screens' own searches pass it (MonedaCambio.TasaBaseLocal):
-- the stored rate, else the inverse of the opposite one, else 1 (producto_detallar_precio keeps the dollar rate Cálculo de Precio shows)
create or replace function autorizaciones_precio.tasa_base_local(p_sucursal varchar)
returns numeric language sql stable as $$
    with m as (select coalesce((select monedaref from public.monedasconfig limit 1), 1) as base,
                      coalesce((select l.moneda from public.localidades l where l.sucursal = btrim(p_sucursal)), 1) as local)
    select case when m.base = m.local then 1 else coalesce(
        (select nullif(c.tasacambio, 0) from public.monedascambio c where c.codigomonedaoriginal = m.base and c.codigomonedacambio = m.local limit 1),
        (select 1 / nullif(c.tasacambio, 0) from public.monedascambio c where c.codigomonedaoriginal = m.local and c.codigomonedacambio = m.base limit 1), 1) end
    from m;
$$;

-- price build-up of a product at a branch; read by position (25 columns). A branch without a row (e.g. '00') uses the product-level figures.
create or replace function autorizaciones_precio.producto_detallar_precio(p_codigoproducto varchar, p_sucursal varchar)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, costodolares numeric, fleteymanejo numeric, impuestoarancelario numeric,
               costolempiras numeric, utilidaddetalle numeric, utilidadflota numeric, utilidadmayorista numeric, oferta numeric,
               fechainicio date, fechafinal date, utilidadadicional numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric,
               cambiodolar numeric, nivelconfiguracionprecio varchar,
               maximodescuentodetallecontado numeric, maximodescuentodetallecredito numeric, maximodescuentoflotacontado numeric,
               maximodescuentoflotacredito numeric, maximodescuentomayoristacontado numeric, maximodescuentomayoristacredito numeric)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_cambio numeric;
begin
    begin
        execute 'select public.ft_devuleve_tasacambio_para_dolares($1)' into v_cambio using btrim(p_codigoproducto);
    exception when undefined_function then
        v_cambio := null;
    end;
    v_cambio := coalesce(nullif(v_cambio, 0), (select c.cambiopxe from contabilidad.cambio c where c.codigomoneda <> 1 order by c.codigomoneda limit 1), 1);
    return query
    with b as (
        select p.codigoproducto, p.oem, p.descripcion,
               coalesce(nullif(i.costo, 0), p.costo, 0) as costo,
               coalesce((select d.fletesymanejo from public.comprasdetalle_p d where d.codigoproducto = p.codigoproducto and d.fletesymanejo is not null
                         order by d.fecha_contable desc nulls last limit 1), 0) as flete,
               coalesce(po.impuesto_arancelario, 0) as arancel,
               case when coalesce(i.oferta, 0) > 0 and current_date <= coalesce(i.finpreciooferta, current_date) then i.oferta else 0 end as oferta,
               i.f_inicio_oferta, i.finpreciooferta,
               coalesce((select d.utilidad_adicional from public.pedidosdetalle d where d.codigoproducto = p.codigoproducto and d.utilidad_adicional is not null
                         order by d.detalleid desc limit 1), 0) as adicional,
               case when nullif(i.utilidad, 0) is not null then 'PRODUCTO SUCURSAL' when nullif(p.utilidad, 0) is not null then 'PRODUCTO'
                    when nullif(ss.utilidad, 0) is not null then 'SUBCLASE SUCURSAL' when nullif(cs.utilidad, 0) is not null then 'CLASE SUCURSAL'
                    when nullif(fs.utilidad, 0) is not null then 'FAMILIA SUCURSAL' when nullif(sc.utilidad, 0) is not null then 'SUBCLASE'
                    when nullif(cl.utilidad, 0) is not null then 'CLASE' when nullif(f.porcentajedetalle, 0) is not null then 'FAMILIA'
                    else 'SIN CONFIGURAR' end as nivel,
               coalesce(nullif(i.utilidad, 0), nullif(p.utilidad, 0), nullif(ss.utilidad, 0), nullif(cs.utilidad, 0), nullif(fs.utilidad, 0),
                        nullif(sc.utilidad, 0), nullif(cl.utilidad, 0), nullif(f.porcentajedetalle, 0), 0) as ud,
               coalesce(nullif(i.utilidadflota, 0), nullif(p.utilidadflota, 0), nullif(ss.utilidadflota, 0), nullif(cs.utilidadflota, 0),
                        nullif(fs.utilidadflota, 0), nullif(sc.utilidadflota, 0), nullif(cl.utilidadflota, 0), nullif(f.porcentajeflota, 0), 0) as uf,
               coalesce(nullif(i.utilidadmayorista, 0), nullif(p.utilidadmayorista, 0), nullif(ss.utilidadmayorista, 0), nullif(cs.utilidadmayorista, 0),
                        nullif(fs.utilidadmayorista, 0), nullif(sc.utilidadmayorista, 0), nullif(cl.utilidadmayorista, 0), nullif(f.porcentajemayorista, 0), 0) as um,
               coalesce(nullif(i.dd, 0), nullif(p.dd, 0), nullif(ss.dd, 0), nullif(cs.dd, 0), nullif(fs.dd, 0), 0) as dd,
               coalesce(nullif(i.ddc, 0), nullif(p.ddc, 0), nullif(ss.ddc, 0), nullif(cs.ddc, 0), nullif(fs.ddc, 0), 0) as ddc,
               coalesce(nullif(i.df, 0), nullif(p.df, 0), nullif(ss.df, 0), nullif(cs.df, 0), nullif(fs.df, 0), 0) as df,
               coalesce(nullif(i.dfc, 0), nullif(p.dfc, 0), nullif(ss.dfc, 0), nullif(cs.dfc, 0), nullif(fs.dfc, 0), 0) as dfc,
               coalesce(nullif(i.dm, 0), nullif(p.dm, 0), nullif(ss.dm, 0), nullif(cs.dm, 0), nullif(fs.dm, 0), 0) as dm,
               coalesce(nullif(i.dmc, 0), nullif(p.dmc, 0), nullif(ss.dmc, 0), nullif(cs.dmc, 0), nullif(fs.dmc, 0), 0) as dmc
        from public.producto p
        left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = btrim(p_sucursal)
        left join public.productosorigenes po on po.origenproductoid = p.origenproductoid
        left join public.subclasesucursal ss on ss.sucursal = btrim(p_sucursal) and ss.familia = p.codigofamilia and ss.categoria = p.codigocategoria
             and ss.clase = p.codigoclase and ss.subclase = p.codigosubclase
        left join public.clasesucursal cs on cs.sucursal = btrim(p_sucursal) and cs.familia = p.codigofamilia and cs.categoria = p.codigocategoria and cs.clase = p.codigoclase
        left join public.familiasucursal fs on fs.sucursal = btrim(p_sucursal) and fs.familia = p.codigofamilia
        left join public.subclase sc on sc.codigofamilia = p.codigofamilia and sc.codigocategoria = p.codigocategoria and sc.codigoclase = p.codigoclase
             and sc.codigosubclase = p.codigosubclase
        left join public.clase cl on cl.codigofamilia = p.codigofamilia and cl.codigocategoria = p.codigocategoria and cl.codigoclase = p.codigoclase
        left join public.familia f on f.codigofamilia = p.codigofamilia
        where p.codigoproducto = btrim(p_codigoproducto)
    ), c as (
        select b.*, round(b.costo * (1 + (b.flete + b.arancel) / 100) * v_cambio, 2) as costol from b
    )
    select c.codigoproducto, coalesce(c.oem, '')::varchar, coalesce(c.descripcion, '')::varchar, round(c.costo, 2), c.flete, c.arancel, c.costol,
           c.ud, c.uf, c.um, c.oferta, coalesce(c.f_inicio_oferta, current_date), coalesce(c.finpreciooferta, current_date), c.adicional,
           round(c.costol * (1 + (c.ud + c.adicional) / 100), 2), round(c.costol * (1 + (c.uf + c.adicional) / 100), 2),
           round(c.costol * (1 + (c.um + c.adicional) / 100), 2), v_cambio, c.nivel::varchar,
           c.dd, c.ddc, c.df, c.dfc, c.dm, c.dmc
    from c;
end $$;

-- purchase-analysis card of one product at a branch; gap = stock + open orders - reorder point (negative: below it)
create or replace function autorizaciones_precio.ft_view_muestra_consulta_compra(p_codigoproducto varchar, p_sucursal varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, costo numeric, costolempiras numeric, precio numeric,
               utilidad numeric, impuestoarancelario numeric, impuestoflete numeric, moneda integer, paisorigen varchar, uv integer, cantidadpro integer,
               minimo integer, maximo integer, ultimacompra varchar, ultimoproveedor varchar, clasificacion_marca varchar, clasificacion_producto varchar,
               promedio_diario numeric, lead_time_diario varchar, stock_seguridad_diario varchar, punto_reorden_diario varchar,
               inventario_maximo_diario integer, cantidad_a_pedir_diario integer, variabilidad varchar, moq integer, gap integer)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigo varchar := btrim(p_codigoproducto);
    v_ventas numeric;
    v_desv numeric;
    v_lead integer := 30;
    v_stock integer;
begin
    select coalesce(sum(d.cantidad), 0) / 90.0 into v_ventas
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where d.codigoproducto = v_codigo and not f.nula and f.fechaemision >= current_date - 90
      and (coalesce(p_sucursal, '') in ('', '00') or d.sucursal = p_sucursal);
    select coalesce(stddev_pop(x.s), 0) into v_desv from (
        select date_trunc('month', f.fechaemision) m, sum(d.cantidad) s
        from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
        where d.codigoproducto = v_codigo and not f.nula and f.fechaemision >= current_date - 180 group by 1) x;
    select coalesce(sum(i.cantidad), 0) into v_stock from public.inventario i
    where i.codigoproducto = v_codigo and (coalesce(p_sucursal, '') in ('', '00') or i.sucursal = p_sucursal);
    return query
    with u as (
        select c.codigoproveedor, c.fecha, d.preciocosto from public.comprasdetalle d
        join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
        where d.codigoproducto = v_codigo order by c.fecha desc nulls last limit 1
    ), pp as (
        select * from autorizaciones_precio.producto_detallar_precio(v_codigo, coalesce(nullif(p_sucursal, ''), '00'))
    )
    select p.codigoproducto, p.descripcion, p.oem, p.marca, round(coalesce(pp.costodolares, p.costo, 0), 2), pp.costolempiras, pp.preciodetalle,
           pp.utilidaddetalle, pp.impuestoarancelario, pp.fleteymanejo, pr.moneda, pa.descripcion, p.unidad_venta, p.cantidadproducto,
           coalesce(i.minimo, p.minimo), coalesce(i.maximo, p.maximo),
           to_char((select u.fecha from u), 'DD/MM/YYYY')::varchar, (select pv.nombre from u join public.proveedores pv on pv.codigoproveedor = u.codigoproveedor),
           pm.clasificacion_calidad, (case when v_ventas * 30 >= 10 then 'A' when v_ventas * 30 >= 3 then 'B' when v_ventas > 0 then 'C' else 'D' end)::varchar,
           round(v_ventas, 4), v_lead::varchar, ceil(v_desv * sqrt(v_lead / 30.0))::varchar, ceil(v_ventas * v_lead + v_desv * sqrt(v_lead / 30.0))::varchar,
           ceil(v_ventas * v_lead * 2 + v_desv)::integer,
           greatest(ceil(v_ventas * v_lead * 2 + v_desv)::integer - v_stock, 0),
           (case when v_ventas = 0 then '0' else round(v_desv / nullif(v_ventas * 30, 0), 2)::varchar end)::varchar,
           coalesce(p.cantidad_orden_minima, 1),
           (v_stock + coalesce((select sum(d.cantidad) from public.pedidosdetalle d join public.pedidos pe on pe.numeropedido = d.numeropedido
                                     and pe.codigoproveedor = d.codigoproveedor where btrim(d.codigoproducto) = v_codigo and coalesce(pe.estado, '') <> 'i'), 0)
            - ceil(v_ventas * v_lead + v_desv * sqrt(v_lead / 30.0)))::integer
    from public.producto p
    left join pp on true
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = p_sucursal
    left join public.proveedores pr on pr.codigoproveedor = p.codigoproveedor
    left join public.productosorigenes po on po.origenproductoid = p.origenproductoid
    left join public.productopaisorigen pa on pa.origenid = po.origenid
    left join public.producto_marcas pm on pm.marca = p.marca
    where p.codigoproducto = v_codigo;
end $$;

-- other products that can be sold instead of one (its equivalents and products of the same OEM) whose brand has the chosen quality class
-- (A premium, B standard, C economy, D unknown = brand without class; '' = any)
create or replace function autorizaciones_precio.sp_detalle_otras_opciones_venta(p_codigoproducto varchar, p_calidad varchar, p_sucursal varchar,
    p_tipofacturacion integer, p_cuentacredito varchar)
returns table (codigoproducto varchar, descripcion varchar, marca varchar, imagen_marca bytea, clasificacion_calidad varchar, descripcion_calidad varchar,
               color varchar, precio numeric, cantidad integer)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigo varchar := btrim(p_codigoproducto);
    v_cambio numeric := autorizaciones_precio.tasa_base_local(p_sucursal);
begin
    return query
    select r.codigoproducto, r.descripcion, r.marca, m.imagen_marca, m.clasificacion_calidad, q.descripcion, q.color, r.precio, r.cantidad
    from autorizaciones_precio.consulta_producto_sp_producto_v3_array(false, false, false, p_sucursal, '', '', '', v_cambio, p_tipofacturacion, 0, null,
            p_cuentacredito,
            coalesce((select array_agg(x.c) from (
                        select t.codigoproducto_r::text as c from public.t_producto_producto t where t.codigoproducto_b = v_codigo and upper(t.tipo) = 'E'
                        union select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = v_codigo and upper(t.tipo) = 'E'
                        union select p2.codigoproducto from public.producto p1 join public.producto p2 on btrim(p2.oem) = btrim(p1.oem)
                              where p1.codigoproducto = v_codigo and coalesce(btrim(p1.oem), '') <> '') x
                      where x.c <> v_codigo), '{}')) r
    left join public.producto_marcas m on m.marca = r.marca
    left join public.producto_clasificacion_calidad q on q.clasificacion_calidad = m.clasificacion_calidad
    where r.facturable and (coalesce(btrim(p_calidad), '') = '' or coalesce(m.clasificacion_calidad, 'D') = btrim(p_calidad))
    order by r.precio;
end $$;
