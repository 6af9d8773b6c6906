-- Functions of schema seguimiento_requisiciones (master waybills of home deliveries) and sistemas (employee of the connected login).

alter table public.localidades add column if not exists impresora_guia_transporte varchar;
create table if not exists seguimiento_requisiciones.guias_maestras_entregas_domicilio (
    id_guia_transporte serial primary key,
    sucursal varchar not null,
    codigoempleado varchar,
    codigo_empleado_recibio varchar,
    identidad_recibio varchar,
    nombre_recibio varchar,
    cajas json,
    total_cajas integer,
    id_customer integer,
    id_direccion integer,
    fecha_registro timestamp not null default now()
);

create or replace function seguimiento_requisiciones.ft_insert_guia_maestra_entregas_domicilio(p_sucursal varchar, p_codigoempleado varchar,
    p_codigo_empleado_recibio varchar, p_identidad_recibio varchar, p_nombre_recibio varchar, p_cajas_json json, p_total_cajas integer,
    p_id_customer integer, p_id_direccion integer)
returns table (id_guia_transporte integer, fecha_registro timestamp, nombre_recibio_guia varchar, impresora_guia_transporte varchar)
language plpgsql as $$
#variable_conflict use_column
declare
    v_nombre varchar;
    v_id integer;
    v_fecha timestamp;
begin
    if coalesce(p_total_cajas, 0) <= 0 then
        raise exception 'La guía de transporte necesita al menos una caja';
    end if;
    if coalesce(btrim(p_codigo_empleado_recibio), '') <> '' then
        select btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, '')) into v_nombre
        from planilla.empleados e where e.codigoempleado = btrim(p_codigo_empleado_recibio) or e.codigopublico = btrim(p_codigo_empleado_recibio);
        if v_nombre is null then
            raise exception 'El empleado % que recibe no existe', p_codigo_empleado_recibio;
        end if;
    end if;
    v_nombre := coalesce(nullif(v_nombre, ''), nullif(btrim(p_nombre_recibio), ''));
    if v_nombre is null then
        raise exception 'Falta el nombre de quien recibe la guía';
    end if;
    insert into seguimiento_requisiciones.guias_maestras_entregas_domicilio (sucursal, codigoempleado, codigo_empleado_recibio, identidad_recibio,
        nombre_recibio, cajas, total_cajas, id_customer, id_direccion)
    values (btrim(p_sucursal), p_codigoempleado, nullif(btrim(p_codigo_empleado_recibio), ''), p_identidad_recibio, v_nombre, p_cajas_json,
            p_total_cajas, p_id_customer, p_id_direccion)
    returning id_guia_transporte, fecha_registro into v_id, v_fecha;
    return query select v_id, v_fecha, v_nombre, (select l.impresora_guia_transporte from public.localidades l where l.sucursal = btrim(p_sucursal));
end $$;

-- employee code of the connected login: the public.users login is the employee's code or public code
create or replace function sistemas.ft_proc_devuelve_codigo_empleado_usuario()
returns varchar language plpgsql stable as $$
declare
    v varchar;
begin
    select e.codigoempleado into v
    from public.users u join planilla.empleados e on e.codigoempleado = u.login or e.codigopublico = u.login
    where u.login = session_user
    order by e.codigoempleado = u.login desc limit 1;
    if v is null then
        select e.codigoempleado into v from planilla.empleados e where e.codigoempleado = session_user or e.codigopublico = session_user limit 1;
    end if;
    if v is null then
        raise exception 'El usuario % no está asociado a un empleado', session_user;
    end if;
    return v;
end $$;
