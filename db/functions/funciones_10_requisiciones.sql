-- Functions of schema funciones for requisitions: headers (numbered by public.sp_determinar_numero_requisicion), lines, restocking codes.

-- the full header insert (the caller passes now(), a timestamptz); the other header functions call it and then set their own fields
create or replace function funciones.header_requisicion_sp_v4(p_codigosolicitante varchar, p_codigojefe varchar, p_codigoentrega varchar,
    p_fechasolicitado timestamptz, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar, p_sucursalsolicitada varchar,
    p_estado integer, p_generado_por_compras boolean, p_piso integer, p_es_para_resurtir boolean)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if coalesce(btrim(p_sucursalsolicitante), '') = '' or coalesce(btrim(p_sucursalsolicitada), '') = '' then
        raise exception 'La requisición necesita sucursal solicitante y sucursal solicitada';
    end if;
    v := public.sp_determinar_numero_requisicion(null, btrim(p_sucursalsolicitante));
    insert into public.requisiciones (numerorequisicion, codigosolicitante, codigojefe, codigoentrega, fechasolicitada, fecha_hora_solicitado,
        fechaultimotramite, fechaentregado, sucursalsolicitante, sucursalsolicitada, estado, generado_por_compras, piso, es_resurtido)
    values (v, btrim(p_codigosolicitante), btrim(p_codigojefe), btrim(p_codigoentrega), coalesce(p_fechasolicitado, now())::date,
        coalesce(p_fechasolicitado, now()), coalesce(p_fechaultimotramite, current_date), p_fechaentregado, btrim(p_sucursalsolicitante),
        btrim(p_sucursalsolicitada), coalesce(p_estado, 1), coalesce(p_generado_por_compras, false), p_piso, coalesce(p_es_para_resurtir, false));
    return v;
end $$;

create or replace function funciones.header_requisicion_sp_v3(p_codigosolicitante varchar, p_codigojefe varchar, p_codigoentrega varchar,
    p_fechasolicitado timestamptz, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar, p_sucursalsolicitada varchar,
    p_estado integer, p_generado_por_compras boolean)
returns integer language plpgsql as $$
begin
    return funciones.header_requisicion_sp_v4(p_codigosolicitante, p_codigojefe, p_codigoentrega, p_fechasolicitado, p_fechaultimotramite,
        p_fechaentregado, p_sucursalsolicitante, p_sucursalsolicitada, p_estado, p_generado_por_compras, null, false);
end $$;

create or replace function funciones.header_requisicion_sp_(p_codsolicitante varchar, p_codjefe varchar, p_codentregado varchar,
    p_fechasolicitado timestamp, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar, p_sucursalsolicitado varchar,
    p_estado integer)
returns integer language plpgsql as $$
begin
    return funciones.header_requisicion_sp_v4(p_codsolicitante, p_codjefe, p_codentregado, p_fechasolicitado, p_fechaultimotramite,
        p_fechaentregado, p_sucursalsolicitante, p_sucursalsolicitado, p_estado, false, null, false);
end $$;

-- older insert that also records the order number the requisition comes from
create or replace function funciones.header_requisicion_sp2(p_codsolicitante varchar, p_codjefe varchar, p_codentregado varchar,
    p_fechasolicitado date, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar, p_sucursalsolicitado varchar,
    p_estado integer, p_pedido varchar)
returns integer language plpgsql as $$
declare
    v integer;
begin
    v := funciones.header_requisicion_sp_v4(p_codsolicitante, p_codjefe, p_codentregado, p_fechasolicitado::timestamp, p_fechaultimotramite,
        nullif(p_fechaentregado, date '1900-01-01'), p_sucursalsolicitante, p_sucursalsolicitado, p_estado, false, null, false);
    update public.requisiciones set numpedido = nullif(btrim(p_pedido), '') where numerorequisicion = v;
    return v;
end $$;

-- restocking requisition (order number, restock flag, floor)
create or replace function funciones.v2_header_requisicion_sp_(p_codsolicitante varchar, p_codjefe varchar, p_codentregado varchar,
    p_fechasolicitado timestamp, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar, p_sucursalsolicitado varchar,
    p_estado integer, p_numpedido varchar, p_esresurtido boolean, p_piso integer)
returns integer language plpgsql as $$
declare
    v integer;
begin
    v := funciones.header_requisicion_sp_v4(p_codsolicitante, p_codjefe, p_codentregado, p_fechasolicitado, p_fechaultimotramite,
        p_fechaentregado, p_sucursalsolicitante, p_sucursalsolicitado, p_estado, false, p_piso, p_esresurtido);
    update public.requisiciones set numpedido = nullif(btrim(p_numpedido), '') where numerorequisicion = v;
    return v;
end $$;

-- a requisition split by floor: a floor of 0/null takes the first configured floor of the requested branch
create or replace function funciones.ft_proc_generar_requisicion_con_configuracion_pisos(p_codsolicitante varchar, p_codjefe varchar,
    p_codentregado varchar, p_fechasolicitado timestamp, p_fechaultimotramite date, p_fechaentregado date, p_sucursalsolicitante varchar,
    p_sucursalsolicitado varchar, p_estado integer, p_piso integer)
returns integer language plpgsql as $$
declare
    v_piso integer := nullif(p_piso, 0);
begin
    if v_piso is null then
        select min(btrim(p.piso)::integer) into v_piso from public.pisos_sucursal p
        where p.sucursal = btrim(p_sucursalsolicitado) and btrim(p.piso) ~ '^[0-9]+$';
    end if;
    return funciones.header_requisicion_sp_v4(p_codsolicitante, p_codjefe, p_codentregado, p_fechasolicitado, p_fechaultimotramite,
        p_fechaentregado, p_sucursalsolicitante, p_sucursalsolicitado, p_estado, false, v_piso, false);
end $$;

-- wholesale requisition; 0 when nothing can be created (same branch on both sides)
create or replace function funciones.ft_proc_generar_requisicion_mayoreov2(p_codigo_solicitante varchar, p_codigo_jefe varchar,
    p_codigo_entrega varchar, p_sucursal_solicitante varchar, p_sucursal_solicitada varchar, p_estado integer, p_es_urgente boolean,
    p_piso integer, p_numero_pedido varchar, p_razon_observacion varchar)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if btrim(coalesce(p_sucursal_solicitante, '')) = btrim(coalesce(p_sucursal_solicitada, '')) then
        return 0;
    end if;
    v := funciones.header_requisicion_sp_v4(p_codigo_solicitante, p_codigo_jefe, p_codigo_entrega, now()::timestamp, current_date, null,
        p_sucursal_solicitante, p_sucursal_solicitada, p_estado, false, p_piso, false);
    update public.requisiciones
    set es_urgente = coalesce(p_es_urgente, false), numpedido = nullif(btrim(p_numero_pedido), ''),
        razon = nullif(btrim(p_razon_observacion), ''), observaciones = nullif(btrim(p_razon_observacion), '')
    where numerorequisicion = v;
    return v;
end $$;

create or replace function funciones.ft_proc_genera_requisicion_por_logistica(p_codigo_solicitante varchar, p_codigo_jefe varchar,
    p_codigo_entrega varchar, p_sucursal_solicitante varchar, p_sucursal_origen varchar, p_estado integer, p_piso integer)
returns integer language plpgsql as $$
declare
    v integer;
begin
    v := funciones.header_requisicion_sp_v4(p_codigo_solicitante, p_codigo_jefe, p_codigo_entrega, now()::timestamp, current_date, null,
        p_sucursal_solicitante, p_sucursal_origen, p_estado, false, p_piso, true);
    update public.requisiciones set generado_por_logistica = true where numerorequisicion = v;
    return v;
end $$;

-- adds a product line (a product already on the requisition gets the quantity added); returns the line id as text
create or replace function funciones.ingreso_requisicion_sp(p_codigoproducto varchar, p_descripcion varchar, p_cantidad integer,
    p_numerorequisicion integer, p_oem_pedido varchar)
returns varchar language plpgsql as $$
declare
    v integer;
    v_estado integer;
begin
    select estado into v_estado from public.requisiciones where numerorequisicion = p_numerorequisicion;
    if not found then
        raise exception 'La requisición % no existe', p_numerorequisicion;
    end if;
    if coalesce(v_estado, 1) = 3 then
        raise exception 'La requisición % está cerrada', p_numerorequisicion;
    end if;
    if not exists (select 1 from public.producto where codigoproducto = btrim(p_codigoproducto)) then
        raise exception 'El producto % no existe', p_codigoproducto;
    end if;
    if coalesce(p_cantidad, 0) <= 0 then
        raise exception 'La cantidad del producto % debe ser mayor que cero', p_codigoproducto;
    end if;
    update public.requisicionesdetalle
    set cantidad = cantidad + p_cantidad, pendiente = coalesce(pendiente, 0) + p_cantidad, pendiente_trans = coalesce(pendiente_trans, 0) + p_cantidad,
        oem_pedido = coalesce(nullif(btrim(p_oem_pedido), ''), oem_pedido)
    where numerorequisicion = p_numerorequisicion and btrim(codigoproducto) = btrim(p_codigoproducto)
    returning requisiciondetalleid into v;
    if v is null then
        insert into public.requisicionesdetalle (codigoproducto, descripcion, cantidad, numerorequisicion, pendiente, pendiente_trans, oem_pedido)
        select p.codigoproducto, coalesce(nullif(btrim(p_descripcion), ''), p.descripcion), p_cantidad, p_numerorequisicion, p_cantidad, p_cantidad,
               nullif(btrim(p_oem_pedido), '')
        from public.producto p where p.codigoproducto = btrim(p_codigoproducto)
        returning requisiciondetalleid into v;
    end if;
    return v::varchar;
end $$;

create or replace function funciones.ingreso_requisicion_sp(p_codigoproducto varchar, p_descripcion varchar, p_cantidad integer, p_numerorequisicion integer)
returns varchar language plpgsql as $$
begin
    return funciones.ingreso_requisicion_sp(p_codigoproducto, p_descripcion, p_cantidad, p_numerorequisicion, null::varchar);
end $$;

create or replace function funciones.v2_ingreso_requisicion_sp(p_codigoproducto varchar, p_descripcion varchar, p_cantidad integer, p_numerorequisicion integer)
returns varchar language plpgsql as $$
begin
    return funciones.ingreso_requisicion_sp(p_codigoproducto, p_descripcion, p_cantidad, p_numerorequisicion, null::varchar);
end $$;

-- restocking code: R<branch>-<origin>-<yyyymmdd>-<n>, n counting per branch and day (counter rows in funciones.tabla_ids)
create or replace function funciones.sp_generar_codigo_requisicion_resurtido(p_fecha date, p_sucursal varchar, p_sucursalorigen varchar)
returns varchar language plpgsql as $$
declare
    v_clave varchar := 'resurtido_' || btrim(p_sucursal) || '_' || to_char(coalesce(p_fecha, current_date), 'YYYYMMDD');
    v integer;
begin
    insert into funciones.tabla_ids (nombretabla, idsiguiente) values (v_clave, 1) on conflict (nombretabla) do nothing;
    update funciones.tabla_ids set idsiguiente = idsiguiente + 1 where nombretabla = v_clave returning idsiguiente - 1 into v;
    return 'R' || btrim(p_sucursal) || '-' || btrim(coalesce(p_sucursalorigen, '')) || '-' || to_char(coalesce(p_fecha, current_date), 'YYYYMMDD') || '-' || v;
end $$;

-- a product can be restocked at a branch unless it is disabled or the branch's stock row says it is not restocked there ('N'/'NO'/'F')
create or replace function funciones.sp_devuelve_si_producto_se_puede_resurtir_en_sucursal(p_codigoproducto varchar, p_sucursal varchar)
returns boolean language plpgsql stable as $$
begin
    return exists (select 1 from public.producto p where p.codigoproducto = btrim(p_codigoproducto) and not p.inhabilitado)
       and not exists (select 1 from public.inventario i where i.codigoproducto = btrim(p_codigoproducto) and i.sucursal = btrim(p_sucursal)
                       and upper(btrim(coalesce(i.producto_se_resurte, ''))) in ('N', 'NO', 'F', 'FALSE', '0'));
end $$;
