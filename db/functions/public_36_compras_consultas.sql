-- Functions of schema public for the legacy purchases screen (FrmCompras) and the purchase-entry drop-downs.

-- per branch: stock, average monthly units sold since the date, units missing to reach the maximum, shelf
create or replace function public.compras_consulta_sucursales(codigoproducto varchar, fecha timestamp)
returns table (sucursal varchar, cantidadinventario integer, cantidadpromedio integer, cantidadfaltante integer, estante varchar)
language sql stable as $$
    select l.sucursal, coalesce(i.cantidad, 0),
           round(coalesce((select sum(d.cantidad) from public.facturasdetalle d
                           join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                           where btrim(d.codigoproducto) = btrim($1) and d.sucursal = l.sucursal and not f.nula
                             and f.fechaemision >= $2::date), 0)
                 / greatest((extract(year from age(now(), $2)) * 12 + extract(month from age(now(), $2)))::numeric, 1))::integer,
           greatest(coalesce(i.maximo, 0) - coalesce(i.cantidad, 0), 0),
           i.estante
    from public.localidades l left join public.inventario i on i.sucursal = l.sucursal and i.codigoproducto = btrim($1)
    where l.activa order by l.sucursal;
$$;

create or replace function public.compras_ingreso_llenar_oem(codigo varchar)
returns table (oem varchar, marca varchar) language sql stable as $$
    select p.oem, p.marca from public.producto p where p.codigoproducto = btrim(codigo) and coalesce(btrim(p.oem), '') <> ''
    union
    select s.oem, s.marca from public.oemsecundario s where btrim(s.codigoproducto) = btrim(codigo)
    order by 1;
$$;

create or replace function public.compras_ingreso_llenar_producto(oem varchar)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, preciocosto numeric) language sql stable as $$
    select p.codigoproducto, p.oem, p.descripcion,
           coalesce((select sum(i.cantidad) from public.inventario i where i.codigoproducto = p.codigoproducto), 0)::integer,
           coalesce(p.costo, 0)
    from public.producto p
    where upper(btrim(p.oem)) = upper(btrim($1))
       or p.codigoproducto in (select s.codigoproducto from public.oemsecundario s where upper(btrim(s.oem)) = upper(btrim($1)))
    order by 1;
$$;

create or replace function public.compras_lista_precios(codigoproducto varchar)
returns table (codigoproveedor varchar, nombre varchar, oem varchar, descripcion varchar, marca varchar, precio numeric, fecha date)
language sql stable as $$
    select l.codigoproveedor, p.nombre, l.oem, l.descripcion, l.marca, l.precio, l.fecha
    from public.listapreciosproveedor l left join public.proveedores p on p.codigoproveedor = l.codigoproveedor
    where btrim(l.codigoproducto) = btrim($1)
       or upper(btrim(l.oem)) in (select upper(btrim(x.oem)) from public.producto x where x.codigoproducto = btrim($1)
                                  union select upper(btrim(s.oem)) from public.oemsecundario s where btrim(s.codigoproducto) = btrim($1))
    order by l.precio, l.fecha desc;
$$;

-- the screen opens a reader on it and never reads it: no rows
create or replace function public.compras_prepare()
returns setof integer language sql stable as $$
    select 1 where false;
$$;

-- last purchase of a product from each supplier (parent band of the suppliers grid)
create or replace function public.compras_proveedores_ultima_compra(codigoproducto varchar)
returns table (codigoproveedor varchar, nombre varchar, fecha date, numerocompra varchar, oem varchar, cantidad integer, preciocosto numeric, costo_d numeric)
language sql stable as $$
    select distinct on (c.codigoproveedor) c.codigoproveedor, p.nombre, c.fecha, c.numerocompra, d.oem, d.cantidad, d.preciocosto, d.costoproducto
    from public.comprasdetalle d
    join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
    left join public.proveedores p on p.codigoproveedor = c.codigoproveedor
    where btrim(d.codigoproducto) = btrim($1)
    order by c.codigoproveedor, c.fecha desc, c.numerocompra desc;
$$;

-- purchases of a product per supplier (child band); the screen adds costo_d itself
create or replace function public.f_proveedores_pedidos(codigoproducto varchar)
returns table (codigoproveedor varchar, nombre varchar, fecha date, numerocompra varchar, oem varchar, cantidad integer, preciocosto numeric)
language sql stable as $$
    select c.codigoproveedor, p.nombre, c.fecha, c.numerocompra, d.oem, d.cantidad, coalesce(d.preciocosto, 0)
    from public.comprasdetalle d
    join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
    left join public.proveedores p on p.codigoproveedor = c.codigoproveedor
    where btrim(d.codigoproducto) = btrim($1)
    order by c.fecha desc, c.numerocompra desc;
$$;

-- variant: the purchases of every product sharing the product's OEM
create or replace function public.f_proveedores_pedidos1(codigoproducto varchar)
returns table (codigoproveedor varchar, nombre varchar, fecha date, numerocompra varchar, oem varchar, cantidad integer, preciocosto numeric)
language sql stable as $$
    select c.codigoproveedor, p.nombre, c.fecha, c.numerocompra, d.oem, d.cantidad, coalesce(d.preciocosto, 0)
    from public.comprasdetalle d
    join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
    left join public.proveedores p on p.codigoproveedor = c.codigoproveedor
    where (btrim(d.codigoproducto) = btrim($1)
           or upper(btrim(d.oem)) = (select upper(btrim(x.oem)) from public.producto x where x.codigoproducto = btrim($1)))
    order by c.fecha desc, c.numerocompra desc;
$$;

-- lost sales per branch since the date as a monthly average: tipo 1 under the product code
create or replace function public.ventas_perdidas_promedio(codigoproducto varchar, oem varchar, fecha timestamp)
returns table (tipo integer, descripcion varchar, sucursal varchar, cantidad integer)
language sql stable as $$
    select 1, 'Código de producto'::varchar, v.sucursal,
           ceil(sum(v.cantidad) / greatest((extract(year from age(now(), $3)) * 12 + extract(month from age(now(), $3)))::numeric, 1))::integer
    from public.ventasperdidas v
    where btrim(v.codigoproducto) = btrim($1) and v.fecha >= $3
    group by v.sucursal order by v.sucursal;
$$;

-- variant for a loaded product: adds tipo 2, the lost sales recorded under its OEM for other or no product codes
create or replace function public.ventas_perdidas_promedio1(codigoproducto varchar, oem varchar, fecha timestamp)
returns table (tipo integer, descripcion varchar, sucursal varchar, cantidad integer)
language sql stable as $$
    select x.tipo, case x.tipo when 1 then 'Código de producto' else 'Número OEM' end::varchar, x.sucursal,
           ceil(sum(x.cantidad) / greatest((extract(year from age(now(), $3)) * 12 + extract(month from age(now(), $3)))::numeric, 1))::integer
    from (select case when btrim(v.codigoproducto) = btrim($1) then 1 else 2 end as tipo, v.sucursal, v.cantidad
          from public.ventasperdidas v
          where (btrim(v.codigoproducto) = btrim($1) or (coalesce(btrim($2), '') <> '' and upper(btrim(v.oem)) = upper(btrim($2))))
            and v.fecha >= $3) x
    group by x.tipo, x.sucursal order by x.tipo, x.sucursal;
$$;
