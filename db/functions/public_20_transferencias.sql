-- Functions of schema public for transfers: sub-transfers, goods receipts of transfers, restocking lists.

-- goods receipt of a transfer at the receiving branch (lines in pocketpc.recibo_detalle_mercaderias)
create table if not exists pocketpc.recibo_mercaderias ();
alter table pocketpc.recibo_mercaderias add column if not exists reciboid integer primary key;
alter table pocketpc.recibo_mercaderias add column if not exists numerotransferencia varchar;
alter table pocketpc.recibo_mercaderias add column if not exists sucursal varchar;
alter table pocketpc.recibo_mercaderias add column if not exists codigoempleado varchar;
alter table pocketpc.recibo_mercaderias add column if not exists fecha_hora timestamp default now();

-- moves the lines of pre-transfer t_old whose product code lies between c_begin and c_end into a new pre-transfer t_new
create or replace function public.crearsubtransferencia(t_old varchar, c_begin varchar, c_end varchar, t_new varchar)
returns integer language plpgsql as $$
declare
    n integer;
begin
    if not exists (select 1 from public.transferencias_p where numerotransferencia = btrim(t_old)) then
        raise exception 'La transferencia % no existe', t_old;
    end if;
    if exists (select 1 from public.transferencias_p where numerotransferencia = btrim(t_new)) then
        raise exception 'La transferencia % ya existe', t_new;
    end if;
    insert into public.transferencias_p (numerotransferencia, destino, fecha, numerorequisicion, origen)
    select btrim(t_new), destino, current_date, numerorequisicion, origen from public.transferencias_p where numerotransferencia = btrim(t_old);
    update public.transferenciasdetalle_p set numerotransferencia = btrim(t_new)
    where numerotransferencia = btrim(t_old) and btrim(codigoproducto) between btrim(c_begin) and btrim(c_end);
    get diagnostics n = row_count;
    if n = 0 then
        raise exception 'La transferencia % no tiene productos entre % y %', t_old, c_begin, c_end;
    end if;
    return n;
end $$;

create or replace function public.ft_recuperar_transferencia(p_numerotransferencia varchar, p_sucursal varchar)
returns table (numerotransferencia varchar) language sql stable as $$
    select t.numerotransferencia from public.transferencias t
    where btrim(t.numerotransferencia) = btrim(p_numerotransferencia) and (t.sucursal = p_sucursal or t.destino = p_sucursal)
    limit 1;
$$;

create or replace function public.sp_listado_transferencias_sin_recibir(sucursal varchar)
returns table (numerotransferencias varchar, sucursalorigen varchar, fechatransferencia date) language sql stable as $$
    select t.numerotransferencia, coalesce(t.origen, t.sucursal), t.fecha
    from public.transferencias t
    where t.destino = $1
      and not exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = $1)
    order by t.fecha, t.numerotransferencia;
$$;

create or replace function public.sp_rpt_transferencias_pendientes_recibir(sucursal varchar)
returns table (numerotransferencia varchar, sucursalorigen varchar, fecha date, cantidadtotal integer) language sql stable as $$
    select t.numerotransferencia, coalesce(t.origen, t.sucursal), t.fecha,
           coalesce(t.cantidadtotal, (select sum(d.cantidad) from public.transferenciasdetalle d
                                      where d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal))::integer
    from public.transferencias t
    where t.sucursal <> t.destino and (coalesce(btrim($1), '') = '' or t.destino = $1)
      and not exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = t.destino)
    order by t.fecha;
$$;

-- transfer lines received with a difference at a branch (null or '': every branch) on a date (one row per product and transfer)
create or replace function public.sp_devuelve_resumen_productos_transferidos_recibidos(sucursal varchar, fecha date)
returns table (numerotransferencia varchar, codigoproducto varchar, cantidad_transferida integer, cantidad_recibida integer)
language sql stable as $$
    select r.numerotransferencia, d.codigoproducto, d.cantidad_transferida, d.cantidad_recibida
    from pocketpc.recibo_mercaderias r join pocketpc.recibo_detalle_mercaderias d on d.reciboid = r.reciboid
    where (coalesce(btrim($1), '') = '' or r.sucursal = $1) and r.fecha_hora::date = $2 and d.cantidad_transferida is distinct from d.cantidad_recibida
    order by r.numerotransferencia, d.codigoproducto;
$$;

-- header of the goods receipt of a transfer: the existing one (re-signed by the employee) or a new one; returns its id
create or replace function public.sp_insert_update_recibo_mercaderia_por_transferencia(nt varchar, sucursal varchar, codigo_publico_empleado varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
    v_emp varchar;
begin
    select e.codigoempleado into v_emp from planilla.empleados e where e.codigopublico = codigo_publico_empleado;
    v_emp := coalesce(v_emp, codigo_publico_empleado);
    select r.reciboid into v_id from pocketpc.recibo_mercaderias r
    where r.numerotransferencia = btrim(nt) and r.sucursal = $2 for update;
    if found then
        update pocketpc.recibo_mercaderias set codigoempleado = v_emp, fecha_hora = now() where reciboid = v_id;
    else
        lock table pocketpc.recibo_mercaderias in exclusive mode;
        select coalesce(max(reciboid), 0) + 1 into v_id from pocketpc.recibo_mercaderias;
        insert into pocketpc.recibo_mercaderias (reciboid, numerotransferencia, sucursal, codigoempleado, fecha_hora)
        values (v_id, btrim(nt), $2, v_emp, now());
    end if;
    return v_id;
end $$;

create or replace function public.verificar_si_documento_fue_recibido(p_numerodocumento varchar, p_sucursal varchar)
returns boolean language sql stable as $$
    select exists (select 1 from pocketpc.recibo_mercaderias r
                   where r.numerotransferencia = btrim(p_numerodocumento) and r.sucursal = p_sucursal);
$$;

-- products of a branch to restock: units sold since the date, capped so stock does not pass the maximum (column 1 is not read)
create or replace function public.rpt_resurtido_articulos(sucursal varchar, fecha timestamp)
returns table (codigoproducto varchar, descripcion varchar, cantidad integer) language sql stable as $$
    select i.codigoproducto, p.descripcion,
           greatest(least(v.vendido, coalesce(nullif(i.maximo, 0), v.vendido + i.cantidad) - i.cantidad), 0)::integer
    from public.inventario i
    join public.producto p on p.codigoproducto = i.codigoproducto
    join lateral (select coalesce(sum(d.cantidad), 0)::integer as vendido
                  from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
                  where d.codigoproducto = i.codigoproducto and d.sucursal = i.sucursal and not f.nula and f.fechaemision >= $2::date) v on true
    where i.sucursal = $1 and v.vendido > 0 and not p.inhabilitado
      and greatest(least(v.vendido, coalesce(nullif(i.maximo, 0), v.vendido + i.cantidad) - i.cantidad), 0) > 0
    order by i.codigoproducto;
$$;

-- the same list with stock, location, the stock of the wholesale warehouse 80 (source of the restock) and the floor of each product
create or replace function public.v2_ft_rpt_resurtido_articulos(sucursal varchar, fecha timestamp)
returns table (codigoproducto varchar, descripcion varchar, cantidadinventario integer, cantidad integer, bodega varchar, estante varchar,
               sucursal varchar, descripcionsucursal varchar, inventario_mayoreo integer, piso integer)
language sql stable as $$
    select r.codigoproducto, r.descripcion, i.cantidad, r.cantidad, i.bodega, i.estante, i.sucursal, l.descripcion,
           coalesce((select m.cantidad from public.inventario m where m.codigoproducto = r.codigoproducto and m.sucursal = '80'), 0),
           coalesce((select btrim(ps.piso)::integer from public.pisos_sucursal ps
                     where ps.sucursal = $1 and ps.codigoproducto = r.codigoproducto and btrim(ps.piso) ~ '^[0-9]+$' limit 1), 0)
    from public.rpt_resurtido_articulos($1, $2) r
    join public.inventario i on i.codigoproducto = r.codigoproducto and i.sucursal = $1
    left join public.localidades l on l.sucursal = $1
    order by 10, r.codigoproducto;
$$;

-- after restocking: minimum = average monthly sales since the restock date, maximum = twice that
create or replace function public.sp_resurtido_actualizacion_minimos_maximos_en_inventarios(codigoproducto varchar, sucursal varchar, fecharesurtido date)
returns void language plpgsql as $$
declare
    v_vendido integer;
    v_meses numeric;
    v_min integer;
begin
    select coalesce(sum(d.cantidad), 0) into v_vendido
    from public.facturasdetalle d join public.facturas f on f.numerofactura = d.numerofactura and f.sucursal = d.sucursal
    where btrim(d.codigoproducto) = btrim($1) and d.sucursal = $2 and not f.nula and f.fechaemision >= $3;
    v_meses := greatest((current_date - $3) / 30.0, 1);
    v_min := ceil(v_vendido / v_meses);
    update public.inventario i set minimo = v_min, maximo = v_min * 2
    where btrim(i.codigoproducto) = btrim($1) and i.sucursal = $2;
end $$;
