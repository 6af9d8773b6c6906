-- Functions of schema public for purchase orders (ordencompra_p pro-forma and ordencompra final): lines, authorisation, e-mail recipients.

alter table public.ordencompra_p add column if not exists usuario_creo varchar;
alter table public.ordencompra_p add column if not exists usuario_envia_solicitud varchar;
alter table public.ordencompra_p add column if not exists enviada_autorizacion boolean not null default false;
alter table public.ordencompra_p add column if not exists fecha_solicitud timestamp;
alter table public.ordencompra_p add column if not exists autorizada boolean not null default false;
alter table public.ordencompra_p add column if not exists autorizadopor varchar;
alter table public.ordencompra_p add column if not exists fecha_autorizacion timestamp;
alter table public.ordencompra add column if not exists ordencompraproformaid integer;
alter table public.ordencompra add column if not exists autorizadopor varchar;

-- addresses always offered as copy (or as recipients when a supplier has no contacts)
create table if not exists public.correos_administrativos (
    correo varchar primary key,
    nombre varchar,
    agregar boolean not null default true,
    activo boolean not null default true
);

-- addresses a pro-forma purchase order was mailed to
create table if not exists public.ordencompra_correos (
    id serial primary key,
    ordencompraid integer,
    correo varchar,
    tipo varchar,
    estado boolean,
    fecha timestamp default now()
);

-- order lines shaped as purchase-order lines, with the current cost and the difference to it
create or replace function public.sp_devuelve_detalle_pedido_para_orden_compra(codigoproveedor varchar, numeropedido varchar)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, preciounitario numeric, descuento numeric,
               subtotal numeric, impuesto numeric, costoactualcompra numeric, costodolares numeric, porcentajediferenciacosto numeric)
language sql stable as $$
    select d.codigoproducto, d.oem, coalesce(d.descripcion, p.descripcion), coalesce(d.cantidad, 0),
           coalesce(d.precio, d.preciopedido, 0), 0::numeric,
           coalesce(d.cantidad, 0) * coalesce(d.precio, d.preciopedido, 0), 0::numeric,
           coalesce(p.costo, 0), coalesce(d.costo_promedio, p.costo, 0),
           case when coalesce(p.costo, 0) = 0 then 0
                else round((coalesce(d.precio, d.preciopedido, 0) - p.costo) * 100 / p.costo, 2) end
    from public.pedidosdetalle d left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where btrim(d.codigoproveedor) = btrim($1) and btrim(d.numeropedido) = btrim($2) and coalesce(d.cantidad, 0) > 0
    order by d.detalleid;
$$;

create or replace function public.sp_devuelve_ordencompradetalle(ordencompraid integer)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, preciounitario numeric, descuento numeric,
               subtotal numeric, impuesto numeric, costoactualcompra numeric, costodolares numeric, porcentajediferenciacosto numeric)
language sql stable as $$
    select d.codigoproducto, d.oem, d.descripcion, d.cantidad, d.preciounitario, coalesce(d.descuento, 0),
           coalesce(d.cantidad, 0) * (coalesce(d.preciounitario, 0) - coalesce(d.descuento, 0)),
           round(coalesce(d.cantidad, 0) * (coalesce(d.preciounitario, 0) - coalesce(d.descuento, 0)) * coalesce(o.impuestosobreventas, 0) / 100, 2),
           coalesce(p.costo, 0), coalesce(p.costo, 0),
           case when coalesce(p.costo, 0) = 0 then 0 else round((coalesce(d.preciounitario, 0) - p.costo) * 100 / p.costo, 2) end
    from public.ordencompradetalle d
    join public.ordencompra o on o.ordencompraid = d.ordencompraid
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where d.ordencompraid = $1;
$$;

create or replace function public.sp_devuelve_ordencompradetalle_p(ordencompraid integer)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, preciounitario numeric, descuento numeric,
               subtotal numeric, impuesto numeric, costoactualcompra numeric, costodolares numeric, porcentajediferenciacosto numeric)
language sql stable as $$
    select d.codigoproducto, d.oem, d.descripcion, d.cantidad, d.preciounitario, coalesce(d.descuento, 0),
           coalesce(d.cantidad, 0) * (coalesce(d.preciounitario, 0) - coalesce(d.descuento, 0)),
           round(coalesce(d.cantidad, 0) * (coalesce(d.preciounitario, 0) - coalesce(d.descuento, 0)) * coalesce(o.impuestosobreventas, 0) / 100, 2),
           coalesce(p.costo, 0), coalesce(p.costo, 0),
           case when coalesce(p.costo, 0) = 0 then 0 else round((coalesce(d.preciounitario, 0) - p.costo) * 100 / p.costo, 2) end
    from public.ordencompradetalle_p d
    join public.ordencompra_p o on o.ordencompraid = d.ordencompraid
    left join public.producto p on p.codigoproducto = btrim(d.codigoproducto)
    where d.ordencompraid = $1;
$$;

create or replace function public.sp_costo_actual_compra(codigoproducto varchar, sucursal varchar)
returns table (codigoproducto varchar, costo numeric, impuesto numeric) language sql stable as $$
    select p.codigoproducto, coalesce(nullif(i.costo, 0), p.costo, 0), coalesce(nullif(i.impuesto, 0), p.impuesto, 0)
    from public.producto p left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = $2
    where p.codigoproducto = btrim($1);
$$;

-- the final purchase order from an authorised pro-forma one, with the pro-forma's number (the screen takes both by the same number)
create or replace function public.sp_generar_orden_compra_desde_proforma(ordencompraproformaid integer, autorizadopor varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
    r public.ordencompra_p%rowtype;
begin
    select * into r from public.ordencompra_p where ordencompraid = $1 for update;
    if not found then
        raise exception 'La orden de compra proforma % no existe', $1;
    end if;
    if r.nula then
        raise exception 'La orden de compra proforma % está anulada', $1;
    end if;
    if r.autorizada and exists (select 1 from public.ordencompra o where o.ordencompraproformaid = $1) then
        raise exception 'La orden de compra proforma % ya fue generada', $1;
    end if;
    insert into public.ordencompra (ordencompraid, codigoproveedor, condicionpago, fecha, numeropedido, diasplazo, fechaelaboracion, impuestosobreventas,
                                    lugarentrega, moneda, monedatasacambio, observaciones, ordencompraproformaid, autorizadopor)
    values ($1, r.codigoproveedor, r.condicionpago, current_date, r.numeropedido, r.diasplazo, r.fechaelaboracion, r.impuestosobreventas,
            r.lugarentrega, r.moneda, r.monedatasacambio, r.observaciones, $1, $2)
    returning ordencompraid into v_id;
    insert into public.ordencompradetalle (ordencompraid, codigoproducto, oem, descripcion, cantidad, preciounitario, descuento)
    select v_id, codigoproducto, oem, descripcion, cantidad, preciounitario, descuento from public.ordencompradetalle_p where ordencompraid = $1;
    update public.ordencompra_p set autorizada = true, autorizadopor = $2, fecha_autorizacion = now() where ordencompraid = $1;
    return v_id;
end $$;

-- PENDIENTE (not sent), SOLICITADA (sent, waiting), AUTORIZADA, ANULADA
create or replace function public.ft_devuelve_es_enviada_autorizacion(p_orden_compra integer)
returns varchar language sql stable as $$
    select coalesce((select case when nula then 'ANULADA' when autorizada then 'AUTORIZADA'
                                 when enviada_autorizacion then 'SOLICITADA' else 'PENDIENTE' end
                     from public.ordencompra_p where ordencompraid = p_orden_compra), 'PENDIENTE');
$$;

create or replace function public.ft_devuelve_oc_lista_para_enviar_autorizacion(p_orden_compra integer)
returns boolean language sql stable as $$
    select coalesce((select not o.nula and not o.enviada_autorizacion and not o.autorizada
                            and exists (select 1 from public.ordencompradetalle_p d where d.ordencompraid = o.ordencompraid and d.cantidad > 0)
                     from public.ordencompra_p o where o.ordencompraid = p_orden_compra), false);
$$;

create or replace function public.ft_devuelve_orden_compra_autorizada(p_orden_compra integer)
returns boolean language sql stable as $$
    select coalesce((select autorizada from public.ordencompra_p where ordencompraid = p_orden_compra), false);
$$;

create or replace function public.ft_solicita_autorizacion_orden_compra(p_orden_compra integer)
returns boolean language plpgsql as $$
begin
    if not public.ft_devuelve_oc_lista_para_enviar_autorizacion(p_orden_compra) then
        return false;
    end if;
    update public.ordencompra_p set enviada_autorizacion = true, fecha_solicitud = now() where ordencompraid = p_orden_compra;
    return true;
end $$;

create or replace function public.ft_usuario_envia_solicitud(p_orden_compra integer, p_usuario_anulada varchar)
returns void language sql as $$
    update public.ordencompra_p set usuario_envia_solicitud = p_usuario_anulada where ordencompraid = p_orden_compra;
$$;

create or replace function public.ft_devuelve_usuario_creo_orden(p_numero_orden integer)
returns varchar language sql stable as $$
    select coalesce((select usuario_creo from public.ordencompra_p where ordencompraid = p_numero_orden), '');
$$;

create or replace function public.ft_devuelve_usuario_pre_autoriza_orden(p_numero_orden integer)
returns varchar language sql stable as $$
    select coalesce((select usuario_envia_solicitud from public.ordencompra_p where ordencompraid = p_numero_orden), '');
$$;

create or replace function public.ft_devuelve_nombre_empleado(p_codigoempleado varchar)
returns varchar language sql stable as $$
    select coalesce((select btrim(coalesce(primernombre, '') || ' ' || coalesce(primerapellido, ''))
                     from planilla.empleados where codigoempleado = btrim(p_codigoempleado) or codigopublico = btrim(p_codigoempleado)
                     order by (codigoempleado = btrim(p_codigoempleado)) desc limit 1), '');
$$;

create or replace function public.ft_proc_insertar_correo_orden_compra(p_id_orden_proforma integer, p_correo_electronico varchar, p_tipo varchar, p_estado boolean)
returns void language sql as $$
    update public.ordencompra_correos set estado = p_estado
    where ordencompraid = p_id_orden_proforma and correo = btrim(p_correo_electronico) and tipo = p_tipo;
    insert into public.ordencompra_correos (ordencompraid, correo, tipo, estado)
    select p_id_orden_proforma, btrim(p_correo_electronico), p_tipo, p_estado
    where not exists (select 1 from public.ordencompra_correos where ordencompraid = p_id_orden_proforma and correo = btrim(p_correo_electronico) and tipo = p_tipo);
$$;

create or replace function public.ft_proveedor_tiene_contactos_v2(p_codigo_proveedor varchar, p_sucursal varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.contactosproveedores c
                   where btrim(c.codigoproveedor) = btrim(p_codigo_proveedor)
                     and (c.ciudad is null or c.ciudad = (select l.codigociudad from public.localidades l where l.sucursal = p_sucursal)
                          or (select l.codigociudad from public.localidades l where l.sucursal = p_sucursal) is null));
$$;

create or replace function public.ft_retorna_tiene_correo_configurado_proveedor(p_codigo_proveedor varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.contactosproveedores c
                   where btrim(c.codigoproveedor) = btrim(p_codigo_proveedor) and coalesce(btrim(c.email), '') <> '' and coalesce(c.tiene_email, true))
        or exists (select 1 from public.proveedores p where btrim(p.codigoproveedor) = btrim(p_codigo_proveedor) and coalesce(btrim(p.email), '') <> '');
$$;

-- supplier contacts (of the branch's city) to mail a pro-forma order to; ticked as last saved for this order (PARA), else when flagged
create or replace function public.ft_consultar_correos_provedor_v4(p_id_proveedor varchar, p_orden_proforma varchar, p_sucursal varchar)
returns table (correo varchar, nombre varchar, agregar boolean) language sql stable as $$
    select x.email, max(x.nombre)::varchar,
           coalesce((select o.estado from public.ordencompra_correos o where o.ordencompraid::varchar = btrim(p_orden_proforma)
                     and o.correo = x.email and o.tipo = 'PARA' order by o.id desc limit 1), bool_or(x.agregar)) from (
        select btrim(c.email) as email, btrim(coalesce(c.nombrecontacto, '') || ' ' || coalesce(c.apellidocontacto, '')) as nombre,
               coalesce(c.tiene_email, true) as agregar
        from public.contactosproveedores c
        where btrim(c.codigoproveedor) = btrim(p_id_proveedor) and coalesce(btrim(c.email), '') <> ''
          and (c.ciudad is null or (select l.codigociudad from public.localidades l where l.sucursal = p_sucursal) is null
               or c.ciudad = (select l.codigociudad from public.localidades l where l.sucursal = p_sucursal))
        union all
        select btrim(p.email), p.nombre, true from public.proveedores p
        where btrim(p.codigoproveedor) = btrim(p_id_proveedor) and coalesce(btrim(p.email), '') <> ''
    ) x group by x.email order by 1;
$$;

create or replace function public.ft_devuelve_correos_administrativos(p_id_proveedor varchar, p_orden_proforma varchar, p_sucursal varchar)
returns table (correo varchar, nombre varchar, agregar boolean) language sql stable as $$
    select a.correo, a.nombre, a.agregar from public.correos_administrativos a where a.activo
    union
    select l.emailcompras, l.descripcion, true from public.localidades l where l.sucursal = p_sucursal and coalesce(btrim(l.emailcompras), '') <> ''
    order by 1;
$$;

-- copy recipients: the administrative list plus the mail of the employee sending the order; ticked as last saved for this order (CC), else by default
create or replace function public.ft_consultar_correos_administrativos_v2(p_orden_proforma varchar, p_codigo_empleado varchar)
returns table (email varchar, nombre varchar, agregar boolean) language sql stable as $$
    select x.email, max(x.nombre)::varchar,
           coalesce((select o.estado from public.ordencompra_correos o where o.ordencompraid::varchar = btrim(p_orden_proforma)
                     and o.correo = x.email and o.tipo = 'CC' order by o.id desc limit 1), bool_or(x.agregar)) from (
        select a.correo as email, a.nombre, a.agregar
        from public.correos_administrativos a where a.activo
        union all
        select u.correoelectronico, u.login, true from public.users u
        where u.login = btrim(p_codigo_empleado) and coalesce(btrim(u.correoelectronico), '') <> ''
    ) x group by x.email order by 1;
$$;
