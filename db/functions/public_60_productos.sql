-- Functions of schema public for the product catalogue: family tree, products, secondary OEMs, equivalences/combos, searches, labels.

alter table public.categoria add column if not exists utilidad numeric;
alter table public.categoria add column if not exists utilidadmayorista numeric;
alter table public.categoria add column if not exists utilidadflota numeric;
alter table public.categoria add column if not exists impuesto numeric;

-- The category screen (its only caller) passes the category code ("No. Categoría") first and the family code ("No. Familia") second.
create or replace function public.borrar_categoria(cod_cat varchar, cod_fam varchar)
returns void language plpgsql as $$
begin
    if exists (select 1 from public.producto where codigofamilia = btrim(cod_fam) and codigocategoria = btrim(cod_cat))
       or exists (select 1 from public.clase where codigofamilia = btrim(cod_fam) and codigocategoria = btrim(cod_cat)) then
        raise exception 'La categoría % tiene clases o productos; no se puede borrar', cod_cat;
    end if;
    delete from public.categoria where codigofamilia = btrim(cod_fam) and codigocategoria = btrim(cod_cat);
end $$;

create or replace function public.borrar_clase(codigocategoria varchar, codigofamilia varchar, codigoclase varchar)
returns void language plpgsql as $$
begin
    if exists (select 1 from public.producto p where p.codigofamilia = btrim($2) and p.codigocategoria = btrim($1) and p.codigoclase = btrim($3))
       or exists (select 1 from public.subclase s where s.codigofamilia = btrim($2) and s.codigocategoria = btrim($1) and s.codigoclase = btrim($3)) then
        raise exception 'La clase % tiene subclases o productos; no se puede borrar', $3;
    end if;
    delete from public.clase c where c.codigofamilia = btrim($2) and c.codigocategoria = btrim($1) and c.codigoclase = btrim($3);
end $$;

create or replace function public.borrar_subclase(codigocategoria varchar, codigofamilia varchar, codigoclase varchar, subclase varchar)
returns void language plpgsql as $$
begin
    if exists (select 1 from public.producto p where p.codigofamilia = btrim($2) and p.codigocategoria = btrim($1)
               and p.codigoclase = btrim($3) and p.codigosubclase = btrim($4)) then
        raise exception 'La subclase % tiene productos; no se puede borrar', $4;
    end if;
    delete from public.subclase s where s.codigofamilia = btrim($2) and s.codigocategoria = btrim($1)
                                    and s.codigoclase = btrim($3) and s.codigosubclase = btrim($4);
end $$;

create or replace function public.borrar_producto(codigoproducto varchar)
returns void language plpgsql as $$
begin
    if exists (select 1 from public.inventario i where i.codigoproducto = btrim($1) and i.cantidad <> 0) then
        raise exception 'El producto % tiene existencias; no se puede borrar', $1;
    end if;
    if exists (select 1 from public.comprasdetalle d where btrim(d.codigoproducto) = btrim($1))
       or exists (select 1 from public.facturasdetalle d where btrim(d.codigoproducto) = btrim($1))
       or exists (select 1 from public.transferenciasdetalle d where btrim(d.codigoproducto) = btrim($1)) then
        raise exception 'El producto % tiene movimientos; inhabilítelo en lugar de borrarlo', $1;
    end if;
    delete from public.inventario i where i.codigoproducto = btrim($1);
    delete from public.oemsecundario s where s.codigoproducto = btrim($1);
    delete from public.t_producto_producto t where t.codigoproducto_b = btrim($1) or t.codigoproducto_r = btrim($1);
    delete from public.productos_codigobarra b where b.codigoproducto = btrim($1);
    delete from public.producto p where p.codigoproducto = btrim($1);
end $$;

-- The category screen (its only caller) passes the category code ("No. Categoría") first and the family code ("No. Familia") third.
create or replace function public.insertar_categorias(cod_cat varchar, des varchar, cod_fam varchar, ut numeric, ut_may numeric, ut_fl numeric, impto numeric)
returns void language sql as $$
    insert into public.categoria (codigocategoria, codigofamilia, descripcion, utilidad, utilidadmayorista, utilidadflota, impuesto)
    values (btrim(cod_cat), btrim(cod_fam), btrim(des), ut, ut_may, ut_fl, impto)
    on conflict (codigofamilia, codigocategoria) do update
    set descripcion = excluded.descripcion, utilidad = excluded.utilidad, utilidadmayorista = excluded.utilidadmayorista,
        utilidadflota = excluded.utilidadflota, impuesto = excluded.impuesto;
$$;

create or replace function public.insertar_clase(codigoclase varchar, descripcion varchar, codigofamilia varchar, codigocategoria varchar,
    utilidad numeric, utilidadmayorista numeric, utilidadflota numeric, impuesto numeric)
returns void language sql as $$
    insert into public.clase (codigoclase, descripcion, codigofamilia, codigocategoria, utilidad, utilidadmayorista, utilidadflota, impuesto)
    values (btrim($1), btrim($2), btrim($3), btrim($4), $5, $6, $7, $8)
    on conflict (codigofamilia, codigocategoria, codigoclase) do update
    set descripcion = excluded.descripcion, utilidad = excluded.utilidad, utilidadmayorista = excluded.utilidadmayorista,
        utilidadflota = excluded.utilidadflota, impuesto = excluded.impuesto;
$$;

create or replace function public.insertar_subclase(subclase varchar, descripcion varchar, codigofamilia varchar, codigocategoria varchar, codigoclase varchar,
    utilidad numeric, utilidadmayorista numeric, utilidadflota numeric, impuesto numeric)
returns void language sql as $$
    insert into public.subclase (codigosubclase, descripcion, codigofamilia, codigocategoria, codigoclase, utilidad, utilidadmayorista, utilidadflota, impuesto)
    values (btrim($1), btrim($2), btrim($3), btrim($4), btrim($5), $6, $7, $8, $9)
    on conflict (codigofamilia, codigocategoria, codigoclase, codigosubclase) do update
    set descripcion = excluded.descripcion, utilidad = excluded.utilidad, utilidadmayorista = excluded.utilidadmayorista,
        utilidadflota = excluded.utilidadflota, impuesto = excluded.impuesto;
$$;

-- flat product tree: family, category, class, subclass (code, name) and product (code, description)
create or replace function public.consulta_codigos()
returns table (codigofamilia varchar, familia varchar, codigocategoria varchar, categoria varchar, codigoclase varchar, clase varchar,
               codigosubclase varchar, subclase varchar, codigoproducto varchar, descripcion varchar)
language sql stable as $$
    select coalesce(f.codigofamilia, p.codigofamilia, ''), coalesce(f.descripcion, ''), coalesce(p.codigocategoria, ''), coalesce(c.descripcion, ''),
           coalesce(p.codigoclase, ''), coalesce(cl.descripcion, ''), coalesce(p.codigosubclase, ''), coalesce(s.descripcion, ''),
           p.codigoproducto, coalesce(p.descripcion, '')
    from public.producto p
    left join public.familia f on f.codigofamilia = p.codigofamilia
    left join public.categoria c on c.codigofamilia = p.codigofamilia and c.codigocategoria = p.codigocategoria
    left join public.clase cl on cl.codigofamilia = p.codigofamilia and cl.codigocategoria = p.codigocategoria and cl.codigoclase = p.codigoclase
    left join public.subclase s on s.codigofamilia = p.codigofamilia and s.codigocategoria = p.codigocategoria
                               and s.codigoclase = p.codigoclase and s.codigosubclase = p.codigosubclase
    where not p.inhabilitado
    order by 1, 3, 5, 7, 9;
$$;

create or replace function public.ft_habilitar_producto(p_familia varchar, p_categoria varchar, p_clase varchar, p_subclase varchar, p_id varchar)
returns void language plpgsql as $$
begin
    update public.producto set inhabilitado = false, marcado_para_inhabilitar = false, codigofamilia = btrim(p_familia),
           codigocategoria = btrim(p_categoria), codigoclase = btrim(p_clase), codigosubclase = btrim(p_subclase)
    where codigoproducto = btrim(p_id);
    if not found then
        raise exception 'El producto % no existe', p_id;
    end if;
    delete from public.productos_para_inhabilitar where codigoproducto = btrim(p_id);
end $$;

create or replace function public.sp_marcar_producto_para_inhabilitacion(codigoproducto varchar)
returns void language sql as $$
    insert into public.productos_para_inhabilitar (codigoproducto) values (btrim($1)) on conflict do nothing;
    update public.producto p set marcado_para_inhabilitar = true where p.codigoproducto = btrim($1);
$$;

create or replace function public.sp_update_cantprod(codigo varchar, cant integer)
returns void language sql as $$
    update public.producto set cantidadproducto = cant where codigoproducto = btrim(codigo);
$$;

create or replace function public.ft_mant_actualiza_cantidad_orden_minima(p_codigoproducto varchar, p_cantidad integer)
returns boolean language plpgsql as $$
begin
    if p_cantidad < 0 then
        return false;
    end if;
    update public.producto set cantidad_orden_minima = p_cantidad where codigoproducto = btrim(p_codigoproducto);
    return found;
end $$;

create or replace function public.ft_view_descripcion_producto(p_codigoproducto varchar)
returns table (descripcion varchar) language sql stable as $$
    select p.descripcion from public.producto p where p.codigoproducto = btrim(p_codigoproducto);
$$;

-- reviewed new photo: estado 1 good, 0 bad
create or replace function public.ft_actualiza_productos_pendientes_revisar_fotos(p_id_foto integer, p_estado integer, p_codigoempleado varchar)
returns void language plpgsql as $$
declare
    v_cod varchar;
begin
    update public.productos_fotos_nuevas set estado = p_estado, codigoempleado_reviso = p_codigoempleado, fecha_revision = now()
    where id_foto = p_id_foto returning codigoproducto into v_cod;
    if not found then
        raise exception 'La foto % no existe', p_id_foto;
    end if;
    update public.producto set foto = true where codigoproducto = v_cod and p_estado = 1;
end $$;

create or replace function public.ft_puede_ver_columnas_de_costo_y_origen_consulta_producto(p_usuario varchar)
returns boolean language sql stable as $$
    select exists (select 1 from public.autorizaciones_sistema a
                   where a.username = btrim(p_usuario)
                     and a.nivelautorizacion = coalesce((select valor::integer from public.parametros_sistema
                                                         where parametro = 'nivel_ver_costos_consulta_producto'), 10)
                     and coalesce(a.fechainicioautorizacion, current_date) <= current_date
                     and coalesce(a.fechacaducidadautorizacion, current_date) >= current_date);
$$;

-- secondary OEMs
create or replace function public.sp_delete_oem_secundario(oemsid integer)
returns void language sql as $$
    delete from public.oemsecundario where oemsecundarioid = oemsid;
$$;

create or replace function public.sp_insertar_oem_secundario(codigoproducto varchar, oem varchar, marca varchar)
returns void language sql as $$
    insert into public.oemsecundario (codigoproducto, oem, marca, fecha_de_ingreso)
    select btrim($1), btrim($2), btrim($3), current_date
    where not exists (select 1 from public.oemsecundario s where s.codigoproducto = btrim($1) and upper(btrim(s.oem)) = upper(btrim($2)));
$$;

create or replace function public.v2_sp_insertar_oem_secundario(codigoproducto varchar, oem varchar, marca varchar, p_usario_creo_oem_sec varchar)
returns void language sql as $$
    insert into public.oemsecundario (codigoproducto, oem, marca, fecha_de_ingreso, usuario_que_ingreso)
    select btrim($1), btrim($2), btrim($3), current_date, $4
    where not exists (select 1 from public.oemsecundario s where s.codigoproducto = btrim($1) and upper(btrim(s.oem)) = upper(btrim($2)));
$$;

create or replace function public.sp_update_oem_secundario(oemsecundarioid integer, codigoproducto varchar, oem varchar, marca varchar)
returns void language sql as $$
    update public.oemsecundario s set codigoproducto = btrim($2), oem = btrim($3), marca = btrim($4) where s.oemsecundarioid = $1;
$$;

create or replace function public.sp_listado_oem_secundarios(codigoproducto varchar)
returns table (oem varchar, marca varchar) language sql stable as $$
    select s.oem, s.marca from public.oemsecundario s where s.codigoproducto = btrim($1) order by s.oem;
$$;

-- products carrying an OEM as main or secondary number
create or replace function public.ft_busqueda_oem_secundarios(oem varchar)
returns table (codigoproducto varchar) language sql stable as $$
    select s.codigoproducto from public.oemsecundario s where upper(btrim(s.oem)) = upper(btrim($1))
    union
    select p.codigoproducto from public.producto p where upper(btrim(p.oem)) = upper(btrim($1))
    order by 1;
$$;

-- cross-reference search of an OEM: 1 starts with, 2 contains, 3 ends with, 4 exact; deep search also ignores separators
create or replace function public.v2_sp_consulta_referencia_cruzada_nueva(oem varchar, opcion integer, busqueda_profunda boolean)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, marca varchar, subclase varchar, seleccionar boolean)
language sql stable as $$
    with q as (
        select upper(btrim($1)) as t, regexp_replace(upper(btrim($1)), '[^A-Z0-9]', '', 'g') as tl
    ), o as (
        select p.codigoproducto, p.oem as oem_buscado from public.producto p
        union all
        select s.codigoproducto, s.oem from public.oemsecundario s
    )
    select distinct p.codigoproducto, p.oem, p.descripcion, p.marca, s.descripcion, false
    from o join public.producto p on p.codigoproducto = o.codigoproducto
    left join public.subclase s on s.codigofamilia = p.codigofamilia and s.codigocategoria = p.codigocategoria
                               and s.codigoclase = p.codigoclase and s.codigosubclase = p.codigosubclase
    cross join q
    cross join lateral (select case when coalesce($3, false) then regexp_replace(upper(btrim(o.oem_buscado)), '[^A-Z0-9]', '', 'g')
                                    else upper(btrim(o.oem_buscado)) end as v,
                               case when coalesce($3, false) then q.tl else q.t end as b) x
    where x.b <> '' and case coalesce($2, 4)
                            when 1 then x.v like x.b || '%'
                            when 2 then x.v like '%' || x.b || '%'
                            when 3 then x.v like '%' || x.b
                            else x.v = x.b end
    order by 1;
$$;

-- equivalences / combos / services (t_producto_producto)
create or replace function public.sp_delete_equivalentes_t_producto_producto(codigoproducto varchar)
returns void language sql as $$
    delete from public.t_producto_producto where codigoproducto_b = btrim($1);
$$;

create or replace function public.sp_delete_t_producto_producto(registroid integer)
returns void language sql as $$
    delete from public.t_producto_producto t where t.registroid = $1;
$$;

create or replace function public.sp_insert_t_producto_producto(codigoproductob varchar, cantidadb integer, codigoproductor varchar, cantidad integer, descuento numeric, tipo varchar)
returns void language plpgsql as $$
begin
    if not exists (select 1 from public.producto where codigoproducto = btrim(codigoproductor)) then
        raise exception 'El producto % no existe', codigoproductor;
    end if;
    insert into public.t_producto_producto (codigoproducto_b, cantidad_b, codigoproducto_r, cantidad, descuento, tipo, descripcion_r, oem_r)
    select btrim(codigoproductob), cantidadb, p.codigoproducto, $4, $5, btrim($6), p.descripcion, p.oem
    from public.producto p where p.codigoproducto = btrim(codigoproductor);
end $$;

-- the same insert in the order Crear Producto Temporal and frmOemSecundaroCodigoEquivalente pass it (cantidad_r is the line's cantidad)
create or replace function public.sp_insert_t_producto_producto(codigoproducto_b varchar, codigoproducto_r varchar, tipo varchar, cantidad_b integer,
    cantidad_r integer, descuento numeric)
returns void language sql as $$
    select public.sp_insert_t_producto_producto($1, $4, $2, $5, $6, $3);
$$;

create or replace function public.sp_insert_t_producto_producto_v2(codigoproducto_b varchar, codigoproducto_r varchar, tipo varchar, cantidad_b integer,
    cantidad_r integer, descuento numeric, tipo_equivalencia integer)
returns void language plpgsql as $$
begin
    if not exists (select 1 from public.producto p where p.codigoproducto = btrim($2)) then
        raise exception 'El producto % no existe', $2;
    end if;
    insert into public.t_producto_producto (codigoproducto_b, codigoproducto_r, tipo, cantidad_b, cantidad, descuento, tipo_equivalencia, descripcion_r, oem_r)
    select btrim($1), p.codigoproducto, btrim($3), $4, $5, $6, $7, p.descripcion, p.oem
    from public.producto p where p.codigoproducto = btrim($2);
end $$;

create or replace function public.sp_update_t_producto_producto(registroid integer, codigoproducto_b varchar, codigoproducto_r varchar, tipo varchar,
    cantidad_b integer, cantidad_r integer, descuento numeric)
returns void language sql as $$
    update public.t_producto_producto t
    set codigoproducto_b = btrim($2), codigoproducto_r = btrim($3), tipo = btrim($4), cantidad_b = $5, cantidad = $6, descuento = $7,
        descripcion_r = coalesce((select p.descripcion from public.producto p where p.codigoproducto = btrim($3)), t.descripcion_r),
        oem_r = coalesce((select p.oem from public.producto p where p.codigoproducto = btrim($3)), t.oem_r)
    where t.registroid = $1;
$$;

create or replace function public.sp_update_t_producto_producto_v2(registroid integer, codigoproducto_b varchar, codigoproducto_r varchar, tipo varchar,
    cantidad_b integer, cantidad_r integer, descuento numeric, tipo_equivalencia integer)
returns void language sql as $$
    update public.t_producto_producto t
    set codigoproducto_b = btrim($2), codigoproducto_r = btrim($3), tipo = btrim($4), cantidad_b = $5, cantidad = $6, descuento = $7,
        tipo_equivalencia = $8,
        descripcion_r = coalesce((select p.descripcion from public.producto p where p.codigoproducto = btrim($3)), t.descripcion_r),
        oem_r = coalesce((select p.oem from public.producto p where p.codigoproducto = btrim($3)), t.oem_r)
    where t.registroid = $1;
$$;

-- equivalent codes (tipo E) of a product, both directions
create or replace function public.sp_devuelve_codigos_productos_equivalentes(codigoproducto varchar)
returns setof varchar language sql stable as $$
    select x.c from (
        select t.codigoproducto_r as c from public.t_producto_producto t where t.codigoproducto_b = btrim($1) and upper(t.tipo) = 'E'
        union
        select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = btrim($1) and upper(t.tipo) = 'E'
    ) x where x.c <> btrim($1) order by 1;
$$;

create or replace function public.sp_retorna_codigos_equivalentes(codigoproducto varchar)
returns table (codigoproducto varchar, oem varchar, descripcion varchar) language sql stable as $$
    select p.codigoproducto, p.oem, p.descripcion
    from public.sp_devuelve_codigos_productos_equivalentes($1) e join public.producto p on p.codigoproducto = e
    order by 1;
$$;

-- related codes (equivalents and parents/children of combos) with estado 1 disabled, 2 marked for disabling, 0 active
create or replace function public.ft_proc_devuelve_codigos_productos_relacionados(p_codigoproducto varchar)
returns table (codigoproducto varchar, estado integer) language sql stable as $$
    select p.codigoproducto, case when p.inhabilitado then 1 when coalesce(p.marcado_para_inhabilitar, false) then 2 else 0 end
    from public.producto p
    where p.codigoproducto in (select t.codigoproducto_r from public.t_producto_producto t where t.codigoproducto_b = btrim(p_codigoproducto)
                               union select t.codigoproducto_b from public.t_producto_producto t where t.codigoproducto_r = btrim(p_codigoproducto))
      and p.codigoproducto <> btrim(p_codigoproducto)
    order by 1;
$$;

-- labels to print at a branch: what came in today by purchase or received transfer
create or replace function public.rpt_detalle_etiquetas_impresion_masiva(sucursal varchar)
returns table (codigoproducto varchar, descripcion varchar, oem varchar, descripcion_oem varchar, cantidad integer)
language sql stable as $$
    select p.codigoproducto, p.descripcion, p.oem, (coalesce(p.oem, '') || ' ' || coalesce(p.marca, ''))::varchar, sum(x.cantidad)::integer
    from (select btrim(d.codigoproducto) as codigoproducto, d.cantidad from public.comprasdetalle d
          join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
          where c.sucursal = $1 and c.fecha = current_date
          union all
          select btrim(d.codigoproducto), d.cantidad_recibida from pocketpc.recibo_detalle_mercaderias d
          join pocketpc.recibo_mercaderias r on r.reciboid = d.reciboid
          where r.sucursal = $1 and r.fecha_hora::date = current_date) x
    join public.producto p on p.codigoproducto = x.codigoproducto
    group by p.codigoproducto, p.descripcion, p.oem, p.marca
    having sum(x.cantidad) > 0
    order by 1;
$$;

-- advanced product administration report; tipo_reporte is the tab: 0 restocked, 1 supplier, 2 brand, 3 origin, 4 order,
-- 5 adjustments, 6 product range, 7 without stock (p_01..p_06: also without stock at branches 01, 04, 05, 06), 8 lost sales
create or replace function public.sp_devuelve_consulta_administracion_avanzada_productos_sucursal(tipo_reporte integer, fecha_desde date, fecha_hasta date,
    sucursal varchar, codigo_proveedor varchar, marca varchar, pais_origen integer, numeropedido varchar, ajustes varchar,
    producto_desde varchar, producto_hasta varchar, p_01 boolean, p_04 boolean, p_05 boolean, p_06 boolean)
returns table (codigoproducto varchar, oem varchar, descripcion varchar, cantidad integer, estado_inhabilitacion varchar, aportacion_procesada boolean)
language sql stable as $$
    with x as (
        select btrim(d.codigoproducto) as cod, d.cantidad from public.transferenciasdetalle d
        join public.transferencias t on t.numerotransferencia = d.numerotransferencia and t.sucursal = d.sucursal
        where $1 = 0 and t.destino = $4 and t.fecha between $2 and $3
        union all
        select btrim(d.codigoproducto), d.cantidad from public.comprasdetalle d
        join public.compras c on c.numerocompra = d.numerocompra and c.sucursal = d.sucursal
        where $1 = 1 and ($4 is null or c.sucursal = $4) and btrim(c.codigoproveedor) = btrim($5) and c.fecha between $2 and $3
        union all
        select p.codigoproducto, coalesce(i.cantidad, 0) from public.producto p
        left join public.inventario i on i.codigoproducto = p.codigoproducto and i.sucursal = $4
        where ($1 = 2 and strpos(lower(p.marca), lower(btrim($6))) > 0)
           or ($1 = 3 and p.origenproductoid in (select o.origenproductoid from public.productosorigenes o where o.origenid = $7 or o.origenproductoid = $7))
           or ($1 = 6 and p.codigoproducto between btrim($10) and btrim($11))
        union all
        select btrim(d.codigoproducto), d.cantidad from public.pedidosdetalle d
        where $1 = 4 and btrim(d.numeropedido) = btrim($8) and (coalesce(btrim($5), '') = '' or btrim(d.codigoproveedor) = btrim($5))
        union all
        select btrim(d.codigoproducto), case when d.tipoajuste = 1 then d.cantidad else -d.cantidad end from public.ajustesdetalle d
        join public.ajustes a on a.numeroajuste = d.numeroajuste and a.sucursal = d.sucursal
        where $1 = 5 and a.sucursal = $4 and a.fecha between $2 and $3 and (coalesce(btrim($9), '') = '' or a.numeroajuste = btrim($9))
        union all
        select i.codigoproducto, 0 from public.inventario i
        where $1 = 7 and i.sucursal = $4 and i.cantidad <= 0
          and (not coalesce($12, false) or coalesce((select j.cantidad from public.inventario j where j.codigoproducto = i.codigoproducto and j.sucursal = '01'), 0) <= 0)
          and (not coalesce($13, false) or coalesce((select j.cantidad from public.inventario j where j.codigoproducto = i.codigoproducto and j.sucursal = '04'), 0) <= 0)
          and (not coalesce($14, false) or coalesce((select j.cantidad from public.inventario j where j.codigoproducto = i.codigoproducto and j.sucursal = '05'), 0) <= 0)
          and (not coalesce($15, false) or coalesce((select j.cantidad from public.inventario j where j.codigoproducto = i.codigoproducto and j.sucursal = '06'), 0) <= 0)
        union all
        select btrim(v.codigoproducto), v.cantidad from public.ventasperdidas v
        where $1 = 8 and v.sucursal = $4 and v.fecha::date between $2 and $3
    )
    select p.codigoproducto, p.oem, p.descripcion, sum(x.cantidad)::integer,
           (case when p.inhabilitado then 'INHABILITADO'
                 when coalesce(p.marcado_para_inhabilitar, false)
                      or exists (select 1 from public.productos_para_inhabilitar m where m.codigoproducto = p.codigoproducto) then 'MARCADO'
                 end)::varchar,
           exists (select 1 from aportaciones.aportaciones_detalle a where upper(btrim(a.numero_parte)) = upper(btrim(p.oem)))
    from x join public.producto p on p.codigoproducto = x.cod
    group by p.codigoproducto, p.oem, p.descripcion, p.inhabilitado, p.marcado_para_inhabilitar
    order by 1;
$$;
