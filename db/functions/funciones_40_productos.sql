-- Functions of schema funciones for products: older product searches (through the autorizaciones_precio searches), stock per branch,
-- product settings, brands, photo/property counts, the filter builder's WHERE fragments, delivery-counter settings.

create or replace function funciones.consulta_producto_por_catalogo(p_subgrupo integer, p_especificacion integer, p_sucursal varchar, p_tipofacturacion integer,
    p_cambio numeric, p_codigolistaprecio integer, p_monedabase integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_por_catalogo(p_subgrupo, p_especificacion, p_sucursal, p_tipofacturacion, p_cambio,
        p_codigolistaprecio, p_monedabase, null);
end $$;

create or replace function funciones.consulta_producto_por_catalogo_grupos(p_grupo integer, p_especificacion integer, p_sucursal varchar, p_tipofacturacion integer,
    p_cambio numeric, p_codigolistaprecio integer, p_monedabase integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_por_catalogo_grupos(p_grupo, p_especificacion, p_sucursal, p_tipofacturacion, p_cambio,
        p_codigolistaprecio, p_monedabase, null);
end $$;

-- legacy product query screen: search by code/description/OEM
create or replace function funciones.consulta_producto_sp_producto_facil(p_bcodigo boolean, p_bdescripcion boolean, p_boem boolean, p_sucursal varchar,
    p_codigo varchar, p_descripcion varchar, p_oem varchar, p_cambio numeric, p_tipofacturacion integer, p_codigotipoprecio integer, p_moneda integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipoprecio integer, tipo_descuento integer, facturable boolean, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean,
               combo boolean, alto_bajo varchar, origen varchar, icono_clasificacion_item_catalogo varchar, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_sp_producto_v3_array(p_bcodigo, p_bdescripcion, p_boem, p_sucursal, p_codigo,
        p_descripcion, p_oem, p_cambio, p_tipofacturacion, p_codigotipoprecio, p_moneda, null, null);
end $$;

-- legacy equivalents lookup (the product's equivalents, priced at the branch)
create or replace function funciones.consulta_producto_sp_producto_equivalente(p_codigoproducto varchar, p_sucursal varchar, p_cambio numeric, p_tipo integer)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, marca varchar, subclase varchar, descripcion_adicional_producto varchar,
               costo numeric, costolempiras numeric, clavecosto varchar, precio numeric, preciodetalle numeric, precioflota numeric, preciomayorista numeric, cantidad integer, estante varchar,
               tipo_descuento integer, descuento boolean, lista_precio_negociada boolean, b_oemsec boolean, alto_bajo varchar,
               icono_clasificacion_item_catalogo varchar, value1 varchar, codigoproducto_b varchar)
language plpgsql stable as $$
begin
    return query select * from autorizaciones_precio.consulta_producto_sp_producto_equivalente_v2(p_codigoproducto, p_sucursal, p_cambio, p_tipo, null);
end $$;

-- stock of a product in every active branch: the given branch first (orden 0); proet marks unreceived transfers to the branch;
-- value1 marks stock above the maximum (V) or below the minimum (R)
create or replace function funciones.v3_consulta_producto_sp_inventario_nueva(p_codigoproducto varchar, p_sucursal varchar)
returns table (sucursal varchar, tipo varchar, inventario integer, estante varchar, proet boolean, orden integer, value1 varchar)
language plpgsql stable as $$
#variable_conflict use_column
declare
    v_codigo varchar := btrim(p_codigoproducto);
begin
    return query
    select l.sucursal, 'i'::varchar, coalesce(i.cantidad, 0), i.estante,
           exists (select 1 from public.transferencias t join public.transferenciasdetalle d on d.numerotransferencia = t.numerotransferencia and d.sucursal = t.sucursal
                   where t.sucursal = l.sucursal and t.tipo = 1 and btrim(d.codigoproducto) = v_codigo
                     and not exists (select 1 from pocketpc.recibo_mercaderias r where r.numerotransferencia = t.numerotransferencia and r.sucursal = t.sucursal)),
           (row_number() over (order by l.sucursal <> coalesce(btrim(p_sucursal), ''), l.sucursal))::integer,
           (case when coalesce(i.maximo, 0) > 0 and coalesce(i.cantidad, 0) > i.maximo then 'V'
                 when coalesce(i.minimo, 0) > 0 and coalesce(i.cantidad, 0) < i.minimo then 'R' else '' end)::varchar
    from public.localidades l
    left join public.inventario i on i.codigoproducto = v_codigo and i.sucursal = l.sucursal
    where l.activa and exists (select 1 from public.producto p where p.codigoproducto = v_codigo)
    order by l.sucursal <> coalesce(btrim(p_sucursal), ''), l.sucursal;
end $$;

create or replace function funciones.v3_consulta_producto_sp_inventario_nueva(p_codigoproducto varchar)
returns table (sucursal varchar, tipo varchar, inventario integer, estante varchar, proet boolean, orden integer, value1 varchar)
language plpgsql stable as $$
begin
    return query select * from funciones.v3_consulta_producto_sp_inventario_nueva(p_codigoproducto, null::varchar);
end $$;

-- units per package
create or replace function funciones.ft_actualizar_cantidad_producto_table_producto(p_codigo_producto varchar, p_cantidad_new integer)
returns void language plpgsql as $$
begin
    if coalesce(p_cantidad_new, 0) <= 0 then
        raise exception 'La cantidad por empaque debe ser mayor que cero';
    end if;
    update public.producto set cantidadproducto = p_cantidad_new where codigoproducto = btrim(p_codigo_producto);
    if not found then
        raise exception 'El producto % no existe', p_codigo_producto;
    end if;
end $$;

-- sales unit
create or replace function funciones.ft_actualizar_uv_producto_table_producto(p_codigo_producto varchar, p_cantidad_new integer)
returns void language plpgsql as $$
begin
    if coalesce(p_cantidad_new, 0) <= 0 then
        raise exception 'La unidad de venta debe ser mayor que cero';
    end if;
    update public.producto set unidad_venta = p_cantidad_new where codigoproducto = btrim(p_codigo_producto);
    if not found then
        raise exception 'El producto % no existe', p_codigo_producto;
    end if;
end $$;

-- option 1 sets the minimum, 2 the maximum; 'False' when it would leave the minimum above the maximum or the product does not exist
create or replace function funciones.ft_update_max_min_producto(p_codigoproducto varchar, p_cantidad integer, p_opcion integer)
returns varchar language plpgsql as $$
declare
    v_min integer;
    v_max integer;
begin
    select minimo, maximo into v_min, v_max from public.producto where codigoproducto = btrim(p_codigoproducto) for update;
    if not found or coalesce(p_cantidad, -1) < 0 or p_opcion not in (1, 2) then
        return 'False';
    end if;
    if p_opcion = 1 then
        if coalesce(v_max, 0) > 0 and p_cantidad > v_max then
            return 'False';
        end if;
        update public.producto set minimo = p_cantidad where codigoproducto = btrim(p_codigoproducto);
    else
        if p_cantidad < coalesce(v_min, 0) then
            return 'False';
        end if;
        update public.producto set maximo = p_cantidad where codigoproducto = btrim(p_codigoproducto);
    end if;
    return 'True';
end $$;

-- option 1 disables, 2 enables the products whose codes lie in the range; returns how many changed (0 when any was already in that state)
create or replace function funciones.inhabilitar_productos_por_rango(p_codigoinferior varchar, p_codigosuperior varchar, p_entero integer)
returns integer language plpgsql as $$
declare
    v_inh boolean := (p_entero = 1);
    n integer;
begin
    if p_entero not in (1, 2) then
        raise exception 'Opción % no válida (1 inhabilitar, 2 habilitar)', p_entero;
    end if;
    if exists (select 1 from public.producto p where p.codigoproducto between btrim(p_codigoinferior) and btrim(p_codigosuperior) and p.inhabilitado = v_inh) then
        return 0;
    end if;
    update public.producto p set inhabilitado = v_inh, marcado_para_inhabilitar = false
    where p.codigoproducto between btrim(p_codigoinferior) and btrim(p_codigosuperior);
    get diagnostics n = row_count;
    return n;
end $$;

create or replace function funciones.producto_tiene_equivalentes(p_codigoproducto varchar)
returns boolean language plpgsql stable as $$
begin
    return exists (select 1 from public.t_producto_producto t
                   where upper(t.tipo) = 'E' and (t.codigoproducto_b = btrim(p_codigoproducto) or t.codigoproducto_r = btrim(p_codigoproducto)));
end $$;

create or replace function funciones.producto_tiene_inventario(p_codigoproducto varchar)
returns boolean language plpgsql stable as $$
begin
    return exists (select 1 from public.inventario i where i.codigoproducto = btrim(p_codigoproducto) and i.cantidad > 0);
end $$;

create or replace function funciones.sp_contar_fotos_producto(p_codigoproducto varchar)
returns integer language plpgsql stable as $$
begin
    return (select count(*) from public.productos_fotos_nuevas f where btrim(f.codigoproducto) = btrim(p_codigoproducto))
         + (select count(*) from public.productos_fotos f where btrim(f.codigoproducto) = btrim(p_codigoproducto)
            and not exists (select 1 from public.productos_fotos_nuevas n where btrim(n.codigoproducto) = btrim(f.codigoproducto) and n.filename = f.filename));
end $$;

create or replace function funciones.sp_contar_propiedades_producto(p_codigoproducto varchar)
returns integer language plpgsql stable as $$
begin
    return (select count(*) from public.propiedades_producto p where btrim(p.codigoproducto) = btrim(p_codigoproducto) and coalesce(btrim(p.valor), '') <> '');
end $$;

create or replace function funciones.sp_insertar_nueva_marca(p_marca varchar, p_clasificacion varchar, p_imagen bytea)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if coalesce(btrim(p_marca), '') = '' then
        raise exception 'La marca no puede estar vacía';
    end if;
    if exists (select 1 from public.producto_marcas m where upper(btrim(m.marca)) = upper(btrim(p_marca))) then
        raise exception 'La marca % ya existe', p_marca;
    end if;
    if coalesce(btrim(p_clasificacion), '') <> ''
       and not exists (select 1 from public.producto_clasificacion_calidad c where c.clasificacion_calidad = btrim(p_clasificacion)) then
        raise exception 'La clasificación de calidad % no existe', p_clasificacion;
    end if;
    insert into public.producto_marcas (marca, clasificacion_calidad, imagen_marca)
    values (upper(btrim(p_marca)), nullif(btrim(p_clasificacion), ''), p_imagen)
    returning marcaid into v;
    return v;
end $$;

-- WHERE fragment (on public.producto aliased pro) of a predefined filter. A filter is one or more conditions joined by ';' (all must hold),
-- each "<field> <operator> <value>": field FAMILIA, CATEGORIA, CLASE, SUBCLASE, MARCA, PROVEEDOR, CODIGO, OEM, DESCRIPCION, ORIGEN;
-- operator =, <>, CONTIENE, EMPIEZA. Example: "FAMILIA = 01; MARCA CONTIENE BOSCH". Values are quoted, never spliced raw.
create or replace function funciones.sp_constructor_de_where(p_query varchar)
returns varchar language plpgsql immutable as $$
declare
    v_parte text;
    m text[];
    v_col text;
    v_op text;
    v_val text;
    v_frag text;
    v_res text := '';
begin
    if coalesce(btrim(p_query), '') = '' then
        return '';
    end if;
    foreach v_parte in array string_to_array(p_query, ';') loop
        continue when btrim(v_parte) = '';
        m := regexp_match(btrim(v_parte), '^([A-Za-z_]+)\s*(=|<>|!=|contiene|empieza)\s*(.*)$', 'i');
        if m is null then
            raise exception 'Filtro no válido: "%"', btrim(v_parte);
        end if;
        v_col := case upper(m[1])
                     when 'FAMILIA' then 'pro.codigofamilia' when 'CATEGORIA' then 'pro.codigocategoria' when 'CLASE' then 'pro.codigoclase'
                     when 'SUBCLASE' then 'pro.codigosubclase' when 'MARCA' then 'pro.marca' when 'PROVEEDOR' then 'pro.codigoproveedor'
                     when 'CODIGO' then 'pro.codigoproducto' when 'OEM' then 'pro.oem' when 'DESCRIPCION' then 'pro.descripcion'
                     when 'ORIGEN' then 'pro.origenproductoid::varchar' end;
        if v_col is null then
            raise exception 'Campo de filtro desconocido: %', m[1];
        end if;
        v_op := upper(m[2]);
        v_val := btrim(m[3], ' ''"');
        v_frag := case v_op
                      when '=' then 'btrim(' || v_col || ') = ' || quote_literal(v_val)
                      when 'CONTIENE' then v_col || ' ilike ' || quote_literal('%' || v_val || '%')
                      when 'EMPIEZA' then v_col || ' ilike ' || quote_literal(v_val || '%')
                      else 'coalesce(btrim(' || v_col || '), '''') <> ' || quote_literal(v_val) end;
        v_res := v_res || case when v_res = '' then '' else ' and ' end || v_frag;
    end loop;
    return case when v_res = '' then '' else '(' || v_res || ')' end;
end $$;

-- delivery counter: command timeout in seconds (setting timeout_conexion_entregas, 0 = none)
create or replace function funciones.set_timeout_connection()
returns integer language plpgsql stable as $$
declare
    v varchar;
begin
    select valor into v from public.parametros_sistema where parametro = 'timeout_conexion_entregas';
    return case when btrim(coalesce(v, '')) ~ '^[0-9]+$' then btrim(v)::integer else 300 end;
end $$;

create or replace function funciones.sp_debo_presentar_boton_en_entregas(p_sucursal varchar)
returns boolean language plpgsql stable as $$
begin
    return coalesce((select l.presentar_boton_asociar_cliente from public.localidades l where l.sucursal = btrim(p_sucursal)), false);
end $$;

-- replaces the loyalty card of an exclusive customer found by national id
create or replace function funciones.sp_actualizar_tarjeta_cliente(p_cedula varchar, p_tarjeta integer)
returns void language plpgsql as $$
begin
    if coalesce(p_tarjeta, 0) <= 0 then
        raise exception 'Número de tarjeta no válido';
    end if;
    if exists (select 1 from lealtad.clientes c where c.id_tarjeta = p_tarjeta and btrim(coalesce(c.identificacion, '')) <> btrim(p_cedula)) then
        raise exception 'La tarjeta % ya está asignada a otro cliente', p_tarjeta;
    end if;
    update lealtad.clientes set id_tarjeta = p_tarjeta, tarjeta = p_tarjeta::varchar where btrim(identificacion) = btrim(p_cedula);
    if not found then
        raise exception 'No existe un cliente con identidad %', p_cedula;
    end if;
end $$;
