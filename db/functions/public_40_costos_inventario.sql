-- Functions of schema public for costs, prices and stock counts: cost key, local cost, retail price, margins, adjustment from a count.

-- a cost written with the letters of clavecosto (digit n -> letter of numero n); the decimal point is kept
create or replace function public.en_clave(costo numeric)
returns varchar language sql stable as $$
    select string_agg(coalesce((select min(c.letra) from public.clavecosto c where c.numero::text = ch), ch), '' order by n)::varchar
    from regexp_split_to_table(to_char(round(coalesce(costo, 0), 2), 'FM999999999990.00'), '') with ordinality as t(ch, n);
$$;

-- cost of a product in local currency at the given rate; with p_con_arancel the origin tariff is added
create or replace function public.producto_calcular_costo(codigo varchar, p_con_arancel boolean, cambio numeric)
returns numeric language sql stable as $$
    select round(coalesce(p.costo, 0) * coalesce(nullif(cambio, 0), 1)
                 * case when p_con_arancel then 1 + coalesce(o.impuesto_arancelario, 0) / 100 else 1 end, 2)
    from public.producto p left join public.productosorigenes o on o.origenproductoid = p.origenproductoid
    where p.codigoproducto = btrim(codigo);
$$;

-- retail price with tax and without discounts of a product at a branch, in the branch currency, rounded to p_decimales
create or replace function public.producto_calcular_precio_detalle_sin_descuentos(codigoproducto varchar, sucursal varchar, p_cuentacredito integer, p_decimales integer)
returns table (precio numeric) language sql stable as $$
    select round(coalesce(nullif(i.costo, 0), p.costo, 0)
                 * coalesce((select c.tasacambio from public.monedascambio c
                             where c.codigomonedaoriginal = (select monedaref from public.monedasconfig limit 1)
                               and c.codigomonedacambio = l.moneda and c.codigomonedaoriginal <> c.codigomonedacambio), 1)
                 * (1 + coalesce(o.impuesto_arancelario, 0) / 100)
                 * (1 + coalesce(nullif(i.utilidad, 0), nullif(ss.utilidad, 0), nullif(cs.utilidad, 0), nullif(fs.utilidad, 0),
                                 nullif(p.utilidad, 0), nullif(sc.utilidad, 0), nullif(cl.utilidad, 0), f.porcentajedetalle, 0) / 100)
                 * (1 + coalesce(nullif(i.impuesto, 0), p.impuesto, l.impuesto, 0) / 100), greatest(coalesce(p_decimales, 2), 0))
    from public.producto p
    left join public.localidades l on l.sucursal = $2
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = $2
    left join public.productosorigenes o on o.origenproductoid = p.origenproductoid
    left join public.familia f on f.codigofamilia = p.codigofamilia
    left join public.clase cl on cl.codigofamilia = p.codigofamilia and cl.codigocategoria = p.codigocategoria and cl.codigoclase = p.codigoclase
    left join public.subclase sc on sc.codigofamilia = p.codigofamilia and sc.codigocategoria = p.codigocategoria
                                and sc.codigoclase = p.codigoclase and sc.codigosubclase = p.codigosubclase
    left join public.familiasucursal fs on fs.sucursal = $2 and fs.familia = p.codigofamilia
    left join public.clasesucursal cs on cs.sucursal = $2 and cs.familia = p.codigofamilia and cs.categoria = p.codigocategoria and cs.clase = p.codigoclase
    left join public.subclasesucursal ss on ss.sucursal = $2 and ss.familia = p.codigofamilia and ss.categoria = p.codigocategoria
                                        and ss.clase = p.codigoclase and ss.subclase = p.codigosubclase
    where p.codigoproducto = btrim($1);
$$;

-- margins and tax of a product, logged with the employee
create or replace function public.update_producto_v2(codigoproducto varchar, utilidad numeric, utilidadmayorista numeric, utilidadflota numeric, impuesto numeric, codigoempleado varchar)
returns void language plpgsql as $$
begin
    update public.producto p set utilidad = $2, utilidadmayorista = $3, utilidadflota = $4, impuesto = $5
    where p.codigoproducto = btrim($1);
    if not found then
        raise exception 'El producto % no existe', $1;
    end if;
    insert into public.producto_bitacora (codigoproducto, codigoempleado, fecha) values (btrim($1), $6, now());
end $$;

-- draft adjustment (ajustes_p/ajustesdetalle_p) from the differences between counted (recount when made) and system stock recorded by a count
create or replace function public.sp_tomainventario_crear_ajuste(numeroajuste varchar, sucursal varchar)
returns void language plpgsql as $$
declare
    v_fecha date;
begin
    select t.fecha into v_fecha from public.tomainventario t where t.numerotomainventario = $1 and t.sucursal = $2;
    if not found then
        raise exception 'La toma de inventario % no existe en la sucursal %', $1, $2;
    end if;
    delete from public.ajustesdetalle_p d where d.numeroajuste = $1 and d.sucursal = $2;
    delete from public.ajustes_p a where a.numeroajuste = $1 and a.sucursal = $2;
    insert into public.ajustesdetalle_p (numeroajuste, sucursal, codigoproducto, cantidad, costo, inventario, inventarioactual, inventarionuevo,
                                         tipoajuste, total, observacion)
    select $1, $2, x.codigoproducto, abs(x.contado - x.sistema), x.costo, x.sistema, x.sistema, x.contado,
           case when x.contado > x.sistema then 1 else 0 end, round(abs(x.contado - x.sistema) * x.costo, 2),
           'Toma de inventario ' || $1
    from (select d.codigoproducto, sum(coalesce(d.cantidad_rechequeo, d.cantidad, 0)) as contado,
                 max(coalesce(d.inventario, i.cantidad, 0)) as sistema, max(coalesce(i.costo, p.costo, 0)) as costo
          from public.tomainventariodetalle d
          left join public.inventario i on i.codigoproducto = d.codigoproducto and i.sucursal = d.sucursal
          left join public.producto p on p.codigoproducto = d.codigoproducto
          where d.numerotomainventario = $1 and d.sucursal = $2
          group by d.codigoproducto) x
    where x.contado <> x.sistema;
    insert into public.ajustes_p (numeroajuste, sucursal, fecha, observaciones, cantidadfaltante, cantidadsobrante, totalfaltante, totalsobrante)
    select $1, $2, coalesce(v_fecha, current_date), 'Ajuste por toma de inventario ' || $1,
           coalesce(sum(d.cantidad) filter (where d.tipoajuste = 0), 0), coalesce(sum(d.cantidad) filter (where d.tipoajuste = 1), 0),
           coalesce(sum(d.total) filter (where d.tipoajuste = 0), 0), coalesce(sum(d.total) filter (where d.tipoajuste = 1), 0)
    from public.ajustesdetalle_p d where d.numeroajuste = $1 and d.sucursal = $2;
end $$;
