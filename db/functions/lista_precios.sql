-- Function of schema lista_precios: price-list classification of a supplier.

create or replace function lista_precios.ft_proc_obtiene_clasificacion_proveedor(p_codigoproveedor varchar)
returns varchar language plpgsql stable as $$
begin
    return coalesce((select nullif(btrim(p.clasificacion_proveedor), '') from public.proveedores p where btrim(p.codigoproveedor) = btrim(p_codigoproveedor)), '');
end $$;
