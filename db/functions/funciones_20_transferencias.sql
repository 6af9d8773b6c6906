-- Functions of schema funciones for transfers between branches. A transfer is a pair of headers with the same number: the outgoing one
-- (tipo 2) at the origin branch and the incoming one (tipo 1) at the destination; each product line exists on both sides, each with its own
-- numerotransaccion. Creating a line takes the units out of the origin's stock (the receipt at the destination brings them in).

-- transfer header pair with fiscal CAI data and floor; a number already created at the origin is reused (several floors share it)
create or replace function funciones.v2_ft_crear_tranferencia_encabezados(p_numerotransferencia varchar, p_sucursal varchar, p_destino varchar,
    p_numerocompra varchar, p_fecha timestamp, p_cai varchar, p_fecha_limite_autorizacion date, p_rango_autorizado_i integer,
    p_rango_autorizado_f integer, p_num_documento varchar, p_piso integer)
returns varchar language plpgsql as $$
declare
    v_num varchar := btrim(p_numerotransferencia);
    v_origen varchar := btrim(p_sucursal);
    v_destino varchar := btrim(p_destino);
begin
    if v_num = '' or v_origen = '' or v_destino = '' then
        raise exception 'La transferencia necesita número, sucursal de origen y destino';
    end if;
    if v_origen = v_destino then
        raise exception 'La sucursal de destino no puede ser la de origen (%)', v_origen;
    end if;
    if exists (select 1 from public.transferencias t where t.numerotransferencia = v_num and t.sucursal = v_origen and t.destino <> v_destino) then
        raise exception 'La transferencia % ya existe con otro destino', v_num;
    end if;
    insert into public.transferencias (numerotransferencia, sucursal, destino, origen, fecha, tipo, piso, numerocompra,
        cai, fecha_limite_autorizacion, rango_autorizado_inicio, rango_autorizado_fin, numero_documento, cantidadtotal, total)
    values (v_num, v_origen, v_destino, v_origen, coalesce(p_fecha, now())::date, 2, p_piso::varchar, nullif(btrim(p_numerocompra), ''),
        p_cai, p_fecha_limite_autorizacion, p_rango_autorizado_i, p_rango_autorizado_f, p_num_documento, 0, 0),
           (v_num, v_destino, v_destino, v_origen, coalesce(p_fecha, now())::date, 1, p_piso::varchar, nullif(btrim(p_numerocompra), ''),
        p_cai, p_fecha_limite_autorizacion, p_rango_autorizado_i, p_rango_autorizado_f, p_num_documento, 0, 0)
    on conflict (numerotransferencia, sucursal) do nothing;
    return v_num;
end $$;

-- adds a product to a transfer (both sides) at the origin's cost; the units leave the origin's stock (which may go negative, as at a
-- purchase whose units the purchase save has not yet added)
create or replace function funciones.ft_guardar_detalle_transferencia_(p_numerotransferencia varchar, p_codigo_producto varchar, p_cantidad integer,
    p_sucursal_origen varchar, p_fecha date, p_codigo_moneda integer, p_sucursal_destino varchar)
returns void language plpgsql as $$
declare
    v_num varchar := btrim(p_numerotransferencia);
    v_cod varchar := btrim(p_codigo_producto);
    v_costo numeric;
begin
    if coalesce(p_cantidad, 0) <= 0 then
        raise exception 'La cantidad a transferir de % debe ser mayor que cero', v_cod;
    end if;
    if not exists (select 1 from public.transferencias where numerotransferencia = v_num and sucursal = btrim(p_sucursal_origen) and tipo = 2) then
        perform funciones.v2_ft_crear_tranferencia_encabezados(v_num, p_sucursal_origen, p_sucursal_destino, null, coalesce(p_fecha, current_date)::timestamp,
                                                               null, null, null, null, null, null);
    end if;
    select coalesce(i.costo, p.costo, 0) into v_costo from public.producto p
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = btrim(p_sucursal_origen)
    where p.codigoproducto = v_cod;
    if not found then
        raise exception 'El producto % no existe', v_cod;
    end if;
    update public.inventario set cantidad = cantidad - p_cantidad where codigoproducto = v_cod and sucursal = btrim(p_sucursal_origen);
    if not found then
        insert into public.inventario (codigoproducto, sucursal, cantidad, costo) values (v_cod, btrim(p_sucursal_origen), -p_cantidad, v_costo);
    end if;
    insert into public.transferenciasdetalle (numerotransaccion, numerotransferencia, sucursal, codigoproducto, cantidad, tipotransferencia, costo, total)
    values (nextval('funciones.transferenciasdetalle_numerotransaccion_seq')::varchar, v_num, btrim(p_sucursal_origen), v_cod, p_cantidad, 2, v_costo, v_costo * p_cantidad),
           (nextval('funciones.transferenciasdetalle_numerotransaccion_seq')::varchar, v_num, btrim(p_sucursal_destino), v_cod, p_cantidad, 1, v_costo, v_costo * p_cantidad);
    update public.transferencias t set cantidadtotal = coalesce(t.cantidadtotal, 0) + p_cantidad, total = coalesce(t.total, 0) + v_costo * p_cantidad
    where t.numerotransferencia = v_num and t.sucursal in (btrim(p_sucursal_origen), btrim(p_sucursal_destino));
end $$;

-- the transfer generated by a purchase: header pair plus every line of the purchase
create or replace function funciones.v2_crear_tranferencia_sp(p_numerotransferencia varchar, p_sucursal varchar, p_destino varchar, p_numerocompra varchar,
    p_fecha timestamp, p_codigomoneda integer, p_cai varchar, p_fecha_limite_autorizacion date, p_rango_autorizado_i integer,
    p_rango_autorizado_f integer, p_num_documento varchar)
returns integer language plpgsql as $$
declare
    r record;
    n integer := 0;
begin
    if not exists (select 1 from public.compras c where btrim(c.numerocompra) = btrim(p_numerocompra) and c.sucursal = btrim(p_sucursal)) then
        raise exception 'La compra % no existe en la sucursal %', p_numerocompra, p_sucursal;
    end if;
    perform funciones.v2_ft_crear_tranferencia_encabezados(p_numerotransferencia, p_sucursal, p_destino, p_numerocompra, p_fecha, p_cai,
        p_fecha_limite_autorizacion, p_rango_autorizado_i, p_rango_autorizado_f, p_num_documento, null);
    update public.transferencias set codigomoneda = p_codigomoneda where numerotransferencia = btrim(p_numerotransferencia);
    for r in select btrim(d.codigoproducto) as cod, sum(d.cantidad)::integer as cant from public.comprasdetalle d
             where btrim(d.numerocompra) = btrim(p_numerocompra) and d.sucursal = btrim(p_sucursal) and coalesce(d.cantidad, 0) > 0
             group by 1 order by 1 loop
        perform funciones.ft_guardar_detalle_transferencia_(p_numerotransferencia, r.cod, r.cant, p_sucursal, p_fecha::date, p_codigomoneda, p_destino);
        n := n + 1;
    end loop;
    return n;
end $$;

-- tipo 1 changes a line pair's product and quantity (Modificar), tipo 2 deletes it (Borrar); the stock of both branches follows their lines. p_numtransfs/p_numtransfe are the
-- numerotransaccion of the outgoing and incoming lines.
create or replace function funciones.modificar_transferencia_sp(p_numtransfs varchar, p_numtransfe varchar, p_origen varchar, p_nuevoproducto varchar,
    p_cantidadnueva numeric, p_codigomonedacambio integer, p_tipo integer)
returns boolean language plpgsql as $$
declare
    s record;
    e record;
    v_costo numeric;
    v_cant integer := round(coalesce(p_cantidadnueva, 0))::integer;
begin
    select * into s from public.transferenciasdetalle where btrim(numerotransaccion) = btrim(p_numtransfs) and sucursal = btrim(p_origen) for update;
    if not found then
        raise exception 'La línea de salida % no existe en la sucursal %', p_numtransfs, p_origen;
    end if;
    select * into e from public.transferenciasdetalle where btrim(numerotransaccion) = btrim(p_numtransfe) and numerotransferencia = s.numerotransferencia
      and sucursal <> s.sucursal for update;
    if not found then
        raise exception 'La línea de entrada % no corresponde a la transferencia %', p_numtransfe, s.numerotransferencia;
    end if;
    if exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = s.numerotransferencia and r.sucursal = e.sucursal) then
        raise exception 'La transferencia % ya fue recibida y no puede modificarse', s.numerotransferencia;
    end if;
    update public.inventario set cantidad = cantidad + s.cantidad where codigoproducto = btrim(s.codigoproducto) and sucursal = s.sucursal;
    update public.inventario set cantidad = cantidad - e.cantidad where codigoproducto = btrim(e.codigoproducto) and sucursal = e.sucursal;
    update public.transferencias t set cantidadtotal = coalesce(t.cantidadtotal, 0) - s.cantidad, total = coalesce(t.total, 0) - coalesce(s.total, 0)
    where t.numerotransferencia = s.numerotransferencia and t.sucursal in (s.sucursal, e.sucursal);
    if p_tipo = 2 then
        delete from public.transferenciasdetalle where btrim(numerotransaccion) in (btrim(p_numtransfs), btrim(p_numtransfe)) and numerotransferencia = s.numerotransferencia;
        return true;
    end if;
    if v_cant <= 0 then
        raise exception 'La cantidad nueva debe ser mayor que cero';
    end if;
    select coalesce(i.costo, p.costo, 0) into v_costo from public.producto p
    left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = s.sucursal
    where p.codigoproducto = btrim(p_nuevoproducto);
    if not found then
        raise exception 'El producto % no existe', p_nuevoproducto;
    end if;
    update public.transferenciasdetalle set codigoproducto = btrim(p_nuevoproducto), cantidad = v_cant, costo = v_costo, total = v_costo * v_cant
    where btrim(numerotransaccion) in (btrim(p_numtransfs), btrim(p_numtransfe)) and numerotransferencia = s.numerotransferencia;
    update public.inventario set cantidad = cantidad - v_cant where codigoproducto = btrim(p_nuevoproducto) and sucursal = s.sucursal;
    if not found then
        insert into public.inventario (codigoproducto, sucursal, cantidad, costo) values (btrim(p_nuevoproducto), s.sucursal, -v_cant, v_costo);
    end if;
    insert into public.inventario (codigoproducto, sucursal, cantidad, costo) values (btrim(p_nuevoproducto), e.sucursal, v_cant, v_costo)
    on conflict (codigoproducto, sucursal) do update set cantidad = inventario.cantidad + excluded.cantidad;
    update public.transferencias t set cantidadtotal = coalesce(t.cantidadtotal, 0) + v_cant, total = coalesce(t.total, 0) + v_costo * v_cant
    where t.numerotransferencia = s.numerotransferencia and t.sucursal in (s.sucursal, e.sucursal);
    return true;
end $$;

-- transfers of a product to a branch not yet received there, one per line, with tabs and newlines written as \t and \n
create or replace function funciones.sp_devuelve_transferencias_sin_recibo_producto_sucursal(p_codigoproducto varchar, p_sucursal varchar)
returns varchar language plpgsql stable as $$
declare
    v varchar;
begin
    select string_agg(t.numerotransferencia || '\t' || to_char(t.fecha, 'DD/MM/YYYY') || '\t' || coalesce(t.origen, '') || '\t' || d.cantidad, '\n'
                      order by t.fecha, t.numerotransferencia)
    into v
    from public.transferencias t
    join public.transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
    where t.sucursal = btrim(p_sucursal) and t.tipo = 1 and btrim(d.codigoproducto) = btrim(p_codigoproducto)
      and not exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = t.sucursal);
    if v is null then
        return '';
    end if;
    return 'Transferencia\tFecha\tOrigen\tCantidad\n' || v;
end $$;
