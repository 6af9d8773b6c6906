-- Functions of schemas accounts, administracion_ruteros, api_facturacion, area_servicio, lealtad, lealtad_premios and planilla (loyalty cards, couriers, workshop tower, approvers).
-- Nothing here sends a message or reaches another server: requests are recorded in tables (accounts.solicitudes_experto).
set check_function_bodies = off;

create or replace function accounts.ft_obtener_base_url_imagenes(p_tipo_imagen varchar)
returns varchar language plpgsql stable as $$
declare
    v varchar;
begin
    select c.base_url into v from accounts.configuracion_imagenes c where c.tipo_imagen = btrim(p_tipo_imagen);
    if v is null then
        raise exception 'No hay ubicación configurada para las imágenes de tipo %', p_tipo_imagen;
    end if;
    return v;
end $$;

-- links a loyalty card to a contact for an invoice; returns the contact's loyalty-customer id
create or replace function accounts.ft_proc_insert_lealtad_cliente_contacto_afiliado(p_id_contacto integer, p_tarjeta_id integer, p_numerofactura varchar)
returns integer language plpgsql as $$
begin
    if not exists (select 1 from lealtad.clientes c where c.clienteid = p_id_contacto) then
        raise exception 'El contacto % no existe', p_id_contacto;
    end if;
    if exists (select 1 from lealtad.clientes c where c.id_tarjeta = p_tarjeta_id and c.clienteid <> p_id_contacto) then
        raise exception 'La tarjeta % ya está asignada a otro cliente', p_tarjeta_id;
    end if;
    update lealtad.clientes set id_tarjeta = p_tarjeta_id, tarjeta = p_tarjeta_id::varchar, tarjeta_entregada = true, fecha_entrega_tarjeta = now()
    where clienteid = p_id_contacto;
    insert into lealtad.tarjetas_asignadas (id_contacto, tarjeta_id, numerofactura) values (p_id_contacto, p_tarjeta_id, btrim(p_numerofactura));
    return p_id_contacto;
end $$;

create or replace function accounts.ft_proc_manda_experto_dashboard(p_id_contacto integer)
returns integer language sql as $$
    insert into accounts.solicitudes_experto (id_contacto, tipo) values (p_id_contacto, 'DASHBOARD') returning id;
$$;

create or replace function accounts.ft_proc_manda_tarjeta_contacto_experto_reimprimir(p_id_contacto integer, p_id_contacto_experto integer)
returns integer language sql as $$
    insert into accounts.solicitudes_experto (id_contacto, id_contacto_experto, tipo) values (p_id_contacto, p_id_contacto_experto, 'REIMPRIMIR') returning id;
$$;

create or replace function administracion_ruteros.ft_proc_devuelve_datos_cliente_factura(p_numero_factura varchar)
returns table (direccion varchar, contacto varchar, telefono varchar)
language sql stable as $$
    select coalesce(f.direccioncliente, ''), coalesce(nullif(f.atencion, ''), f.nombrecliente, ''),
           coalesce(nullif(f.celular, ''), nullif(f.telefono1, ''), f.telefono2, '')
    from public.facturas f where btrim(f.numerofactura) = btrim(p_numero_factura)
    order by f.fechaemision desc limit 1;
$$;

create or replace function administracion_ruteros.ft_proc_validar_existe_codigo_rutero(p_codigorutero varchar)
returns boolean language sql stable as $$
    select exists (select 1 from administracion_ruteros.ruteros r where upper(r.codigorutero) = upper(btrim(p_codigorutero)) and r.activo);
$$;

create or replace function administracion_ruteros.sp_registrar_checkpoint_transferencia_producto(numero_transferencia varchar, sucursal varchar, codigoempleado varchar)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    if not exists (select 1 from public.transferencias t where btrim(t.numerotransferencia) = btrim($1)) then
        raise exception 'La transferencia % no existe', $1;
    end if;
    insert into administracion_ruteros.checkpoints_transferencias (numero_transferencia, sucursal, codigoempleado) values (btrim($1), $2, $3)
    returning id into v_id;
    return v_id;
end $$;

create or replace function api_facturacion.ft_factura_actualiza_entrego_carrito(p_numerofactura varchar, p_sucursal varchar)
returns void language plpgsql as $$
begin
    update public.facturas set entrego_tarjeta_lealtad = true where btrim(numerofactura) = btrim(p_numerofactura) and sucursal = p_sucursal;
    if not found then
        raise exception 'La factura % no existe en la sucursal %', p_numerofactura, p_sucursal;
    end if;
end $$;

create or replace function area_servicio.ft_mant_devuelve_descripcion_especificacion(p_vehiculoid integer)
returns varchar language sql stable as $$
    select coalesce(taller.tools_sp_especificacion(v.especificacionid), v.full_espec, '')::varchar from taller.vehiculo v where v.vehiculoid = p_vehiculoid;
$$;

create or replace function area_servicio.sp_validar_entrega_vehiculo_torre(otid integer)
returns boolean language sql stable as $$
    select coalesce((select o.visto_bueno_torre from taller.ordentrabajo o where o.ordentrabajoid = otid), false);
$$;

-- link text of the clearance-control mark: 'Quitar Liquidacion' when marked, 'Liquidar' when not
create or replace function lealtad.ft_devuelve_si_producto_esta_liquidacion_para_control(p_codigo_producto varchar)
returns varchar language sql stable as $$
    select (case when exists (select 1 from lealtad.productos_liquidacion_control l where l.codigoproducto = btrim(p_codigo_producto))
                 then 'Quitar Liquidacion' else 'Liquidar' end)::varchar;
$$;

create or replace function lealtad.ft_mant_productos_liquidacion_para_control(p_codigo_producto varchar)
returns varchar language plpgsql as $$
begin
    delete from lealtad.productos_liquidacion_control where codigoproducto = btrim(p_codigo_producto);
    if not found then
        if not exists (select 1 from public.producto p where p.codigoproducto = btrim(p_codigo_producto)) then
            raise exception 'El producto % no existe', p_codigo_producto;
        end if;
        insert into lealtad.productos_liquidacion_control (codigoproducto) values (btrim(p_codigo_producto));
    end if;
    return lealtad.ft_devuelve_si_producto_esta_liquidacion_para_control(p_codigo_producto);
end $$;

create or replace function lealtad.ft_proc_asociar_nuevo_perfil_cliente_exclusivo(p_id_cliente integer, p_id_tarjeta_nueva integer)
returns void language plpgsql as $$
begin
    update lealtad.clientes set perfil = 'EXCLUSIVO', id_tarjeta = p_id_tarjeta_nueva, tarjeta = p_id_tarjeta_nueva::varchar, tarjeta_entregada = true,
        fecha_entrega_tarjeta = now()
    where clienteid = p_id_cliente;
    if not found then
        raise exception 'El cliente de lealtad % no existe', p_id_cliente;
    end if;
end $$;

create or replace function lealtad.ft_proc_valida_entrego_tarjeta_contacto(p_id_contacto integer)
returns boolean language sql stable as $$
    select coalesce((select c.tarjeta_entregada from lealtad.clientes c where c.clienteid = p_id_contacto), false);
$$;

-- records a points transaction of a document and returns its reference: document number, dash, sequence of the document's transactions
create or replace function lealtad.sp_devuelve_conteo_transaccion_mis_puntos(numerodocumento varchar, sucursal varchar, tipodocumento integer)
returns varchar language plpgsql as $$
declare
    n integer;
begin
    insert into lealtad.transacciones_mis_puntos (numerodocumento, sucursal, tipodocumento) values (btrim($1), $2, $3);
    select count(*) into n from lealtad.transacciones_mis_puntos t where t.numerodocumento = btrim($1) and t.sucursal = $2 and t.tipodocumento = $3;
    return btrim($1) || '-' || n;
end $$;

create or replace function lealtad.sp_devuelve_factura_referencia(numerodocumentocd varchar, sucursal varchar)
returns varchar language sql stable as $$
    select coalesce((select c.numerofactura from public.cambiosdevoluciones c where btrim(c.numerodocumento) = btrim($1) and c.sucursal = $2), '')::varchar;
$$;

create or replace function lealtad_premios.sp_carga_canjes_entregas_ent_de_vehiculo(p_ordentrabajoid integer)
returns table (canjeid integer, fecha date, nombrecliente varchar, descripcion varchar, codigoproducto varchar, cantidad integer, entregado boolean)
language sql stable as $$
    select k.canjeid, k.fecha, coalesce(k.nombrecliente, ''), coalesce(k.descripcion, ''), k.codigoproducto, k.cantidad, k.entregado
    from lealtad_premios.canjes k where k.ordentrabajoid = p_ordentrabajoid and not k.nulo order by k.canjeid;
$$;

create or replace function lealtad_premios.sp_return_canje_id_orden_trabajo(p_orden_trabajo integer)
returns integer language sql stable as $$
    select coalesce(max(k.canjeid), 0) from lealtad_premios.canjes k where k.ordentrabajoid = p_orden_trabajo and not k.nulo;
$$;

create or replace function lealtad_premios.sp_update_canje_premio(p_codigo_empleado varchar, p_canje_id integer)
returns boolean language plpgsql as $$
begin
    update lealtad_premios.canjes set entregado = true, cantidadentregada = cantidad, codigoempleado_entrego = p_codigo_empleado, fecha_entrega = now()
    where canjeid = p_canje_id and not nulo;
    if not found then
        raise exception 'El canje % no existe o está anulado', p_canje_id;
    end if;
    return true;
end $$;

-- active employees of a branch holding an authorisation level (in public.autorizaciones_sistema, or as their own level)
create or replace function planilla.ft_carga_empleados_autorizados_sucursal(p_sucursal varchar, p_nivel integer)
returns table (codigo varchar, nombre varchar)
language sql stable as $$
    select e.codigoempleado, btrim(coalesce(e.primernombre, '') || ' ' || coalesce(e.primerapellido, ''))::varchar
    from planilla.empleados e
    where not e.inhabilitado
      and (exists (select 1 from public.autorizaciones_sistema a where a.username = e.codigoempleado and a.sucursal = p_sucursal
                   and a.nivelautorizacion = p_nivel and coalesce(a.fechainicioautorizacion, current_date) <= current_date
                   and coalesce(a.fechacaducidadautorizacion, current_date) >= current_date)
           or e.sucursal = p_sucursal and e.nivelautorizacion = p_nivel)
    order by 2;
$$;

reset check_function_bodies;
