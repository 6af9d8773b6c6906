-- Functions of schema funciones for branch-level pricing (family/class/subclass/product rows per branch: discount period, tax, margins per
-- price level, cash/credit discounts per level) and the discounts of categories, classes, subclasses and products.
-- Discount arguments come as detalle/flota/mayorista contado, then detalle/flota/mayorista credito; columns dd/df/dm are cash, ddc/dfc/dmc credit.

create or replace function funciones.sp_insertar_familia(p_sucursal varchar, p_familia varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    if not exists (select 1 from public.familia f where f.codigofamilia = btrim(p_familia)) then
        raise exception 'No existe la familia %', p_familia;
    end if;
    if exists (select 1 from public.familiasucursal where sucursal = btrim(p_sucursal) and familia = btrim(p_familia)) then
        raise exception 'La sucursal % ya tiene configurada esta familia', p_sucursal;
    end if;
    insert into public.familiasucursal (sucursal, familia, f_inicio_descuento, f_final_descuento, impuesto, utilidad, utilidadflota, utilidadmayorista, dd, df, dm, ddc, dfc, dmc)
    values (btrim(p_sucursal), btrim(p_familia), p_f_inicio_descuento::date, p_f_final_descuento::date, coalesce(p_impuesto, 0), coalesce(p_utilidad_detalle, 0), coalesce(p_utilidad_flota, 0),
            coalesce(p_utilidad_mayorista, 0), coalesce(p_dd, 0), coalesce(p_df, 0), coalesce(p_dm, 0), coalesce(p_ddc, 0), coalesce(p_dfc, 0), coalesce(p_dmc, 0));
end $$;

create or replace function funciones.sp_update_familia(p_sucursal varchar, p_familia varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.familiasucursal
    set f_inicio_descuento = p_f_inicio_descuento::date, f_final_descuento = p_f_final_descuento::date, impuesto = coalesce(p_impuesto, 0),
        utilidad = coalesce(p_utilidad_detalle, 0), utilidadflota = coalesce(p_utilidad_flota, 0), utilidadmayorista = coalesce(p_utilidad_mayorista, 0),
        dd = coalesce(p_dd, 0), df = coalesce(p_df, 0), dm = coalesce(p_dm, 0), ddc = coalesce(p_ddc, 0), dfc = coalesce(p_dfc, 0), dmc = coalesce(p_dmc, 0)
    where sucursal = btrim(p_sucursal) and familia = btrim(p_familia);
    if not found then
        raise exception 'La sucursal % no tiene configurada la familia %', p_sucursal, p_familia;
    end if;
end $$;

create or replace function funciones.sp_insertar_clase(p_sucursal varchar, p_familia varchar, p_categoria varchar, p_clase varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    if not exists (select 1 from public.clase c where c.codigofamilia = btrim(p_familia) and c.codigocategoria = btrim(p_categoria) and c.codigoclase = btrim(p_clase)) then
        raise exception 'No existe la clase %', p_clase;
    end if;
    if exists (select 1 from public.clasesucursal where sucursal = btrim(p_sucursal) and familia = btrim(p_familia) and categoria = btrim(p_categoria) and clase = btrim(p_clase)) then
        raise exception 'La sucursal % ya tiene configurada esta clase', p_sucursal;
    end if;
    insert into public.clasesucursal (sucursal, familia, categoria, clase, f_inicio_descuento, f_final_descuento, impuesto, utilidad, utilidadflota, utilidadmayorista, dd, df, dm, ddc, dfc, dmc)
    values (btrim(p_sucursal), btrim(p_familia), btrim(p_categoria), btrim(p_clase), coalesce(p_f_inicio_descuento::date, current_date), coalesce(p_f_final_descuento::date, current_date), coalesce(p_impuesto, 0), coalesce(p_utilidad_detalle, 0), coalesce(p_utilidad_flota, 0),
            coalesce(p_utilidad_mayorista, 0), coalesce(p_dd, 0), coalesce(p_df, 0), coalesce(p_dm, 0), coalesce(p_ddc, 0), coalesce(p_dfc, 0), coalesce(p_dmc, 0));
end $$;

create or replace function funciones.sp_update_clase(p_sucursal varchar, p_familia varchar, p_categoria varchar, p_clase varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.clasesucursal
    set f_inicio_descuento = coalesce(p_f_inicio_descuento::date, current_date), f_final_descuento = coalesce(p_f_final_descuento::date, current_date), impuesto = coalesce(p_impuesto, 0),
        utilidad = coalesce(p_utilidad_detalle, 0), utilidadflota = coalesce(p_utilidad_flota, 0), utilidadmayorista = coalesce(p_utilidad_mayorista, 0),
        dd = coalesce(p_dd, 0), df = coalesce(p_df, 0), dm = coalesce(p_dm, 0), ddc = coalesce(p_ddc, 0), dfc = coalesce(p_dfc, 0), dmc = coalesce(p_dmc, 0)
    where sucursal = btrim(p_sucursal) and familia = btrim(p_familia) and categoria = btrim(p_categoria) and clase = btrim(p_clase);
    if not found then
        raise exception 'La sucursal % no tiene configurada la clase %', p_sucursal, p_clase;
    end if;
end $$;

create or replace function funciones.sp_insertar_subclase(p_sucursal varchar, p_familia varchar, p_categoria varchar, p_clase varchar, p_subclase varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    if not exists (select 1 from public.subclase s where s.codigofamilia = btrim(p_familia) and s.codigocategoria = btrim(p_categoria) and s.codigoclase = btrim(p_clase) and s.codigosubclase = btrim(p_subclase)) then
        raise exception 'No existe la subclase %', p_subclase;
    end if;
    if exists (select 1 from public.subclasesucursal where sucursal = btrim(p_sucursal) and familia = btrim(p_familia) and categoria = btrim(p_categoria) and clase = btrim(p_clase) and subclase = btrim(p_subclase)) then
        raise exception 'La sucursal % ya tiene configurada esta subclase', p_sucursal;
    end if;
    insert into public.subclasesucursal (sucursal, familia, categoria, clase, subclase, f_inicio_descuento, f_final_descuento, impuesto, utilidad, utilidadflota, utilidadmayorista, dd, df, dm, ddc, dfc, dmc)
    values (btrim(p_sucursal), btrim(p_familia), btrim(p_categoria), btrim(p_clase), btrim(p_subclase), coalesce(p_f_inicio_descuento::date, current_date), coalesce(p_f_final_descuento::date, current_date), coalesce(p_impuesto, 0), coalesce(p_utilidad_detalle, 0), coalesce(p_utilidad_flota, 0),
            coalesce(p_utilidad_mayorista, 0), coalesce(p_dd, 0), coalesce(p_df, 0), coalesce(p_dm, 0), coalesce(p_ddc, 0), coalesce(p_dfc, 0), coalesce(p_dmc, 0));
end $$;

create or replace function funciones.sp_update_subclase(p_sucursal varchar, p_familia varchar, p_categoria varchar, p_clase varchar, p_subclase varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.subclasesucursal
    set f_inicio_descuento = coalesce(p_f_inicio_descuento::date, current_date), f_final_descuento = coalesce(p_f_final_descuento::date, current_date), impuesto = coalesce(p_impuesto, 0),
        utilidad = coalesce(p_utilidad_detalle, 0), utilidadflota = coalesce(p_utilidad_flota, 0), utilidadmayorista = coalesce(p_utilidad_mayorista, 0),
        dd = coalesce(p_dd, 0), df = coalesce(p_df, 0), dm = coalesce(p_dm, 0), ddc = coalesce(p_ddc, 0), dfc = coalesce(p_dfc, 0), dmc = coalesce(p_dmc, 0)
    where sucursal = btrim(p_sucursal) and familia = btrim(p_familia) and categoria = btrim(p_categoria) and clase = btrim(p_clase) and subclase = btrim(p_subclase);
    if not found then
        raise exception 'La sucursal % no tiene configurada la subclase %', p_sucursal, p_subclase;
    end if;
end $$;

-- the product's row at a branch (public.inventario); created with no stock when missing
create or replace function funciones.sp_update_inventario(p_sucursal varchar, p_codigoproducto varchar, p_f_inicio_descuento timestamp, p_f_final_descuento timestamp,
    p_impuesto numeric, p_utilidad_detalle numeric, p_utilidad_flota numeric, p_utilidad_mayorista numeric,
    p_dd numeric, p_df numeric, p_dm numeric, p_ddc numeric, p_dfc numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio_descuento is not null and p_f_final_descuento is not null and p_f_final_descuento < p_f_inicio_descuento then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    if not exists (select 1 from public.producto where codigoproducto = btrim(p_codigoproducto)) then
        raise exception 'El producto % no existe', p_codigoproducto;
    end if;
    update public.inventario
    set f_inicio_descuento = p_f_inicio_descuento::date, f_final_descuento = p_f_final_descuento::date, impuesto = coalesce(p_impuesto, 0),
        utilidad = coalesce(p_utilidad_detalle, 0), utilidadflota = coalesce(p_utilidad_flota, 0), utilidadmayorista = coalesce(p_utilidad_mayorista, 0),
        dd = coalesce(p_dd, 0), df = coalesce(p_df, 0), dm = coalesce(p_dm, 0), ddc = coalesce(p_ddc, 0), dfc = coalesce(p_dfc, 0), dmc = coalesce(p_dmc, 0)
    where sucursal = btrim(p_sucursal) and codigoproducto = btrim(p_codigoproducto);
    if not found then
        insert into public.inventario (codigoproducto, sucursal, cantidad, f_inicio_descuento, f_final_descuento, impuesto, utilidad, utilidadflota, utilidadmayorista, dd, df, dm, ddc, dfc, dmc)
        values (btrim(p_codigoproducto), btrim(p_sucursal), 0, p_f_inicio_descuento::date, p_f_final_descuento::date, coalesce(p_impuesto, 0), coalesce(p_utilidad_detalle, 0), coalesce(p_utilidad_flota, 0),
            coalesce(p_utilidad_mayorista, 0), coalesce(p_dd, 0), coalesce(p_df, 0), coalesce(p_dm, 0), coalesce(p_ddc, 0), coalesce(p_dfc, 0), coalesce(p_dmc, 0));
    end if;
end $$;

-- discount period and the six discounts (dd/ddc detalle, df/dfc flota, dm/dmc mayorista; c = credit) of a category, class, subclass or product
-- (the category screen passes its "No. Familia" box first and its "No. Categoría" box second)
create or replace function funciones.update_categoria_descuentos(p_familia varchar, p_categoria varchar, p_f_inicio timestamp, p_f_final timestamp, p_dd numeric, p_ddc numeric, p_df numeric, p_dfc numeric, p_dm numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio is not null and p_f_final is not null and p_f_final < p_f_inicio then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.categoria
    set f_inicio_descuento = coalesce(p_f_inicio::date, current_date), f_final_descuento = coalesce(p_f_final::date, current_date), dd = coalesce(p_dd, 0), ddc = coalesce(p_ddc, 0),
        df = coalesce(p_df, 0), dfc = coalesce(p_dfc, 0), dm = coalesce(p_dm, 0), dmc = coalesce(p_dmc, 0)
    where codigocategoria = btrim(p_categoria) and codigofamilia = btrim(p_familia);
    if not found then
        raise exception 'La categoría % no existe', p_categoria;
    end if;
end $$;

create or replace function funciones.update_clase_descuentos(p_clase varchar, p_categoria varchar, p_familia varchar, p_f_inicio timestamp, p_f_final timestamp, p_dd numeric, p_ddc numeric, p_df numeric, p_dfc numeric, p_dm numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio is not null and p_f_final is not null and p_f_final < p_f_inicio then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.clase
    set f_inicio_descuento = coalesce(p_f_inicio::date, current_date), f_final_descuento = coalesce(p_f_final::date, current_date), dd = coalesce(p_dd, 0), ddc = coalesce(p_ddc, 0),
        df = coalesce(p_df, 0), dfc = coalesce(p_dfc, 0), dm = coalesce(p_dm, 0), dmc = coalesce(p_dmc, 0)
    where codigoclase = btrim(p_clase) and codigocategoria = btrim(p_categoria) and codigofamilia = btrim(p_familia);
    if not found then
        raise exception 'La clase % no existe', p_clase;
    end if;
end $$;

create or replace function funciones.update_subclase_descuentos(p_subclase varchar, p_clase varchar, p_categoria varchar, p_familia varchar, p_f_inicio timestamp, p_f_final timestamp, p_dd numeric, p_ddc numeric, p_df numeric, p_dfc numeric, p_dm numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio is not null and p_f_final is not null and p_f_final < p_f_inicio then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.subclase
    set f_inicio_descuento = p_f_inicio::date, f_final_descuento = p_f_final::date, dd = coalesce(p_dd, 0), ddc = coalesce(p_ddc, 0),
        df = coalesce(p_df, 0), dfc = coalesce(p_dfc, 0), dm = coalesce(p_dm, 0), dmc = coalesce(p_dmc, 0)
    where codigosubclase = btrim(p_subclase) and codigoclase = btrim(p_clase) and codigocategoria = btrim(p_categoria) and codigofamilia = btrim(p_familia);
    if not found then
        raise exception 'La subclase % no existe', p_subclase;
    end if;
end $$;

-- the first argument carries the product code (the caller binds it under the name sucursal)
create or replace function funciones.update_producto_descuentos(p_codigoproducto varchar, p_f_inicio timestamp, p_f_final timestamp, p_dd numeric, p_ddc numeric, p_df numeric, p_dfc numeric, p_dm numeric, p_dmc numeric)
returns void language plpgsql as $$
begin
    if p_f_inicio is not null and p_f_final is not null and p_f_final < p_f_inicio then
        raise exception 'La fecha final del descuento es anterior a la inicial';
    end if;
    update public.producto
    set f_inicio_descuento = p_f_inicio::date, f_final_descuento = p_f_final::date, dd = coalesce(p_dd, 0), ddc = coalesce(p_ddc, 0),
        df = coalesce(p_df, 0), dfc = coalesce(p_dfc, 0), dm = coalesce(p_dm, 0), dmc = coalesce(p_dmc, 0)
    where codigoproducto = btrim(p_codigoproducto);
    if not found then
        raise exception 'El producto % no existe', p_codigoproducto;
    end if;
end $$;
