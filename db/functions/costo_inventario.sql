-- Function of schema costo_inventario: weighted average cost and stock card (kardex) of a saved purchase.

create table if not exists costo_inventario.kardex (
    kardexid serial primary key,
    sucursal varchar not null,
    codigoproducto varchar not null,
    fecha timestamp not null default now(),
    tipo_documento varchar not null,
    numerodocumento varchar not null,
    cantidad_entrada integer not null default 0,
    cantidad_salida integer not null default 0,
    existencia_anterior integer,
    existencia integer,
    costo_unitario numeric,
    costo_promedio_anterior numeric,
    costo_promedio numeric,
    unique (tipo_documento, numerodocumento, sucursal, codigoproducto)
);

-- the purchase's units are already in public.inventario when this runs (the purchase save adds them); a purchase is carded once
create or replace function costo_inventario.fcp_main_ingreso_compras_recalcular_promedios_actualizar_kardex(p_numerocompra varchar, p_sucursal varchar)
returns integer language plpgsql as $$
declare
    r record;
    v_n integer := 0;
    v_antes integer;
    v_prom numeric;
begin
    if not exists (select 1 from public.compras c where btrim(c.numerocompra) = btrim(p_numerocompra) and c.sucursal = btrim(p_sucursal)) then
        raise exception 'La compra % no existe en la sucursal %', p_numerocompra, p_sucursal;
    end if;
    for r in
        select btrim(d.codigoproducto) as codigo, sum(d.cantidad)::integer as cant,
               sum(d.cantidad * coalesce(nullif(d.costoproducto, 0), d.preciocosto, 0)) / nullif(sum(d.cantidad), 0) as costo,
               coalesce(i.cantidad, 0) as existencia, coalesce(i.costo, p.costo, 0) as costo_actual
        from public.comprasdetalle d
        join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
        left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = btrim(p_sucursal)
        where btrim(d.numerocompra) = btrim(p_numerocompra) and d.sucursal = btrim(p_sucursal) and coalesce(d.cantidad, 0) > 0
        group by 1, i.cantidad, i.costo, p.costo
    loop
        if exists (select 1 from costo_inventario.kardex k where k.tipo_documento = 'COMPRA' and k.numerodocumento = btrim(p_numerocompra)
                   and k.sucursal = btrim(p_sucursal) and k.codigoproducto = r.codigo) then
            continue;
        end if;
        v_antes := greatest(r.existencia - r.cant, 0);
        v_prom := case when v_antes + r.cant > 0 and r.costo is not null
                       then round((v_antes * r.costo_actual + r.cant * r.costo) / (v_antes + r.cant), 4)
                       else r.costo_actual end;
        insert into costo_inventario.kardex (sucursal, codigoproducto, tipo_documento, numerodocumento, cantidad_entrada, existencia_anterior, existencia,
                                             costo_unitario, costo_promedio_anterior, costo_promedio)
        values (btrim(p_sucursal), r.codigo, 'COMPRA', btrim(p_numerocompra), r.cant, v_antes, v_antes + r.cant, r.costo, r.costo_actual, v_prom);
        update public.inventario set costo = v_prom where codigoproducto = r.codigo and sucursal = btrim(p_sucursal);
        if not found then
            insert into public.inventario (codigoproducto, sucursal, cantidad, costo) values (r.codigo, btrim(p_sucursal), r.cant, v_prom);
        end if;
        v_n := v_n + 1;
    end loop;
    return v_n;
end $$;
