-- Functions of schema public for accounts payable (movements, balances, due documents, bank accounts) and supplier data (CAIs, contacts, cities).

alter table public.b_pagosautorizados add column if not exists fechaautorizado date;
alter table public.b_pagosautorizados add column if not exists monto numeric;
alter table public.b_pagosautorizados add column if not exists numerocuenta varchar;
alter table public.b_pagosautorizados add column if not exists codigobanco integer;
alter table public.b_pagosautorizados add column if not exists autorizadopor varchar;
alter table public.b_pagosautorizados add column if not exists pagado boolean not null default false;
alter table public.b_cuentasbancarias add column if not exists saldo numeric not null default 0;

-- auxiliary payables ledger lines
create table if not exists public.auxcompras (
    id serial primary key,
    numerotransaccion integer,
    codigoproveedor varchar,
    codigocuenta varchar,
    fecha date,
    debe numeric not null default 0,
    haber numeric not null default 0,
    numerocuenta varchar,
    codigobanco integer,
    numerodocumento varchar
);

-- fiscal authorisation codes (CAI) of suppliers
create table if not exists public.cai_proveedores (
    codigoproveedor varchar,
    cai varchar,
    fechainicio date,
    fechafin date,
    primary key (cai)
);

create or replace function public.b_insert_aux_compras(numerotransaccion integer, codigoproveedor varchar, codigocuenta varchar, fecha date, debe numeric,
    haber numeric, numerocuenta varchar, codigobanco integer, numerodocumento varchar)
returns void language sql as $$
    insert into public.auxcompras (numerotransaccion, codigoproveedor, codigocuenta, fecha, debe, haber, numerocuenta, codigobanco, numerodocumento)
    values ($1, btrim($2), btrim($3), $4, coalesce($5, 0), coalesce($6, 0), $7, $8, btrim($9));
$$;

create or replace function public.b_sp_insert_pagos_autorizados(numerodocumento varchar, codigoproveedor varchar, fechaautorizado date, monto numeric,
    numerocuenta varchar, codigobanco integer, autorizadopor varchar)
returns void language plpgsql as $$
begin
    if coalesce($4, 0) <= 0 then
        raise exception 'El monto a pagar del documento % debe ser mayor que cero', $1;
    end if;
    delete from public.b_pagosautorizados a where a.numerodocumento = btrim($1) and a.codigoproveedor = btrim($2) and not a.pagado;
    insert into public.b_pagosautorizados (numerodocumento, codigoproveedor, fechaautorizado, monto, numerocuenta, codigobanco, autorizadopor)
    values (btrim($1), btrim($2), $3, $4, btrim($5), $6, $7);
end $$;


-- an accounts-payable movement (a document refers to itself); a document is not entered twice and a credit may not exceed the balance of the document it refers to
create or replace function public.sp_insert_movimientoscxp(codigoproveedor varchar, sucursal varchar, numerodocumento varchar, numerodocumentoref varchar,
    fechaemision date, fechavencimiento date, fechaultimopago date, cargo numeric, credito numeric, tipodocumento varchar, tipodocumentoref varchar,
    numeroorden varchar, fechapartida date, numeropartida integer, subtotal numeric, impuesto numeric, otroscargos numeric, tipoposteo integer)
returns void language plpgsql as $$
declare
    v_saldo numeric;
begin
    if coalesce($8, 0) < 0 or coalesce($9, 0) < 0 then
        raise exception 'Cargo y crédito no pueden ser negativos';
    end if;
    if coalesce($8, 0) > 0 and coalesce(nullif(btrim($4), ''), btrim($3)) = btrim($3)
       and exists (select 1 from public.movimientocxp m where btrim(m.codigoproveedor) = btrim($1) and m.numerodocumento = btrim($3)
                   and m.tipodocumento = btrim($10) and coalesce(m.cargo, 0) > 0) then
        raise exception 'El documento % % del proveedor % ya está registrado', $10, $3, $1;
    end if;
    if coalesce($9, 0) > 0 and coalesce(btrim($4), '') <> '' and btrim($4) <> btrim($3) then
        select coalesce(sum(m.cargo) filter (where m.numerodocumento = btrim($4) or m.numerodocumentoref = btrim($4)), 0)
               - coalesce(sum(m.credito) filter (where m.numerodocumentoref = btrim($4) or m.numerodocumento = btrim($4)), 0)
        into v_saldo
        from public.movimientocxp m
        where btrim(m.codigoproveedor) = btrim($1) and (m.numerodocumento = btrim($4) or m.numerodocumentoref = btrim($4));
        if $9 > v_saldo + 0.005 then
            raise exception 'El abono % al documento % excede su saldo %', $9, $4, v_saldo;
        end if;
        update public.movimientocxp m set fechaultimopago = coalesce($7, $5, current_date)
        where btrim(m.codigoproveedor) = btrim($1) and m.numerodocumento = btrim($4) and coalesce(m.cargo, 0) > 0;
    end if;
    insert into public.movimientocxp (codigoproveedor, sucursal, numerodocumento, numerodocumentoref, fechaemision, fechavencimiento, fechaultimopago,
                                      cargo, credito, tipodocumento, tipodocumentoref, numeroorden, fechapartida, numeropartida, subtotal, impuesto,
                                      otroscargos, tipoposteo, pagar, auditada, procesadocontablemente)
    values (btrim($1), $2, btrim($3), nullif(btrim($4), ''), $5, $6, $7, coalesce($8, 0), coalesce($9, 0), btrim($10), nullif(btrim($11), ''),
            $12, $13, $14, $15, $16, $17, $18, false, false, false);
end $$;

create or replace function public.sp_insert_movimientoscxp(codigoproveedor varchar, sucursal varchar, numerodocumento varchar, numerodocumentoref varchar,
    fechaemision date, fechavencimiento date, fechaultimopago date, cargo numeric, credito numeric, tipodocumento varchar, tipodocumentoref varchar,
    numeroorden varchar, fechapartida date, numeropartida integer)
returns void language sql as $$
    select public.sp_insert_movimientoscxp($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14,
                                           null::numeric, null::numeric, null::numeric, null::integer);
$$;

-- open documents of a supplier with their balance (abono starts at 0, nuevosaldo = saldo)
create or replace function public.sp_devuelve_saldos_cxp(codigoproveedor varchar)
returns table (numerodocumento varchar, tipodocumento varchar, saldo numeric, abono numeric, nuevosaldo numeric)
language sql stable as $$
    select d.numerodocumento, d.tipodocumento, s.saldo, 0::numeric, s.saldo
    from public.movimientocxp d
    cross join lateral (select coalesce(sum(m.cargo), 0) - coalesce(sum(m.credito), 0) as saldo
                        from public.movimientocxp m
                        where m.codigoproveedor = d.codigoproveedor
                          and (m.numerodocumento = d.numerodocumento or m.numerodocumentoref = d.numerodocumento)) s
    where btrim(d.codigoproveedor) = btrim($1) and coalesce(d.cargo, 0) > 0 and coalesce(d.numerodocumentoref, d.numerodocumento) = d.numerodocumento and s.saldo > 0
    order by d.fechavencimiento nulls last, d.numerodocumento;
$$;

-- open supplier documents of a branch, monto their balance or, ticked with an unpaid authorisation, its amount; tipo groups them by
-- due date against the date as the screen names the groups: 0 overdue, 1 due that day, 2 within the week, 3 the next week, 4 in two weeks, 5 later
create or replace function public.sp_devuelve_compras_vencidas(fecha date, sucursal varchar)
returns table (tipo integer, numerodocumento varchar, fechaemision date, codigoproveedor varchar, nombreproveedor varchar, monto numeric,
               diascredito integer, diastransacurridos integer, pagar boolean, codigobanco integer, numerocuenta varchar,
               fechavencimiento date, codigomoneda integer)
language sql stable as $$
    select case when coalesce(d.fechavencimiento, d.fechaemision) < $1 then 0
                when coalesce(d.fechavencimiento, d.fechaemision) = $1 then 1
                when coalesce(d.fechavencimiento, d.fechaemision) - $1 < 7 then 2
                when coalesce(d.fechavencimiento, d.fechaemision) - $1 < 14 then 3
                when coalesce(d.fechavencimiento, d.fechaemision) - $1 < 21 then 4 else 5 end,
           d.numerodocumento, d.fechaemision, d.codigoproveedor, p.nombre,
           coalesce((select a.monto from public.b_pagosautorizados a
                     where coalesce(d.pagar, false) and not a.pagado and a.numerodocumento = btrim(d.numerodocumento)
                       and a.codigoproveedor = btrim(d.codigoproveedor) limit 1), s.saldo),
           coalesce(d.fechavencimiento - d.fechaemision, p.diasplazo, 0), ($1 - d.fechaemision)::integer,
           coalesce(d.pagar, false), d.codigobanco, d.numerocuenta, d.fechavencimiento, coalesce(p.moneda, 1)
    from public.movimientocxp d
    left join public.proveedores p on p.codigoproveedor = d.codigoproveedor
    cross join lateral (select coalesce(sum(m.cargo), 0) - coalesce(sum(m.credito), 0) as saldo
                        from public.movimientocxp m
                        where m.codigoproveedor = d.codigoproveedor
                          and (m.numerodocumento = d.numerodocumento or m.numerodocumentoref = d.numerodocumento)) s
    where d.sucursal = $2 and coalesce(d.cargo, 0) > 0 and coalesce(d.numerodocumentoref, d.numerodocumento) = d.numerodocumento and s.saldo > 0
    order by 1, d.codigoproveedor, d.fechavencimiento;
$$;

-- active bank accounts of a currency with the balance left after the authorised, unpaid payments whose documents are not ticked for the account (the screen debits those; grid order kept)
create or replace function public.sp_devuelve_saldo_(codigomoneda integer)
returns table (numerocuenta varchar, montodisponible numeric, montodebitar numeric, nuevosaldo numeric, codigobanco integer, banco varchar)
language sql stable as $$
    select c.numerocuenta, x.disponible, 0::numeric, x.disponible, c.codigobanco, b.bancodescripcion
    from public.b_cuentasbancarias c
    left join public.b_banco b on b.codigobanco = c.codigobanco
    cross join lateral (select c.saldo - coalesce((select sum(a.monto) from public.b_pagosautorizados a
                                                   where a.codigobanco = c.codigobanco and btrim(a.numerocuenta) = btrim(c.numerocuenta)
                                                     and not a.pagado
                                                     and not exists (select 1 from public.movimientocxp m
                                                                     where m.codigoproveedor = a.codigoproveedor and m.numerodocumento = a.numerodocumento and m.cargo > 0
                                                                       and m.pagar and m.codigobanco = a.codigobanco and btrim(m.numerocuenta) = btrim(a.numerocuenta))), 0) as disponible) x
    where c.codigomoneda = $1 and not coalesce(c.inactiva, false)
    order by c.codigobanco, c.numerocuenta;
$$;

-- CAIs; dates arrive as culture-formatted text (yyyy-mm-dd, or d/m/yyyy when the first number is above 12, else m/d/yyyy)
create or replace function public.ft_agregar_cai_proveedor(p_proveedor varchar, p_cai varchar, p_fechainicio varchar, p_fechafin varchar)
returns void language plpgsql as $$
declare
    t text;
    m text[];
    d date[] := '{}';
begin
    foreach t in array array[btrim(p_fechainicio), btrim(p_fechafin)] loop
        m := regexp_match(t, '^(\d{4})-(\d{1,2})-(\d{1,2})');
        if m is not null then
            d := d || make_date(m[1]::int, m[2]::int, m[3]::int);
        else
            m := regexp_match(t, '^(\d{1,2})[/.-](\d{1,2})[/.-](\d{4})');
            if m is null then
                d := d || t::date;
            elsif m[1]::int > 12 then
                d := d || make_date(m[3]::int, m[2]::int, m[1]::int);
            else
                d := d || make_date(m[3]::int, m[1]::int, m[2]::int);
            end if;
        end if;
    end loop;
    if d[2] < d[1] then
        raise exception 'La fecha final del CAI es anterior a la inicial';
    end if;
    if exists (select 1 from public.cai_proveedores where cai = btrim(p_cai)) then
        raise exception 'El CAI % ya está registrado', p_cai;
    end if;
    insert into public.cai_proveedores (codigoproveedor, cai, fechainicio, fechafin) values (btrim(p_proveedor), btrim(p_cai), d[1], d[2]);
end $$;

create or replace function public.ft_actualizar_cai_proveedor(p_proveedor varchar, p_cai varchar, p_fechainicio varchar, p_fechafin varchar, p_cai_old varchar)
returns void language plpgsql as $$
declare
    t text;
    m text[];
    d date[] := '{}';
begin
    foreach t in array array[btrim(p_fechainicio), btrim(p_fechafin)] loop
        m := regexp_match(t, '^(\d{4})-(\d{1,2})-(\d{1,2})');
        if m is not null then
            d := d || make_date(m[1]::int, m[2]::int, m[3]::int);
        else
            m := regexp_match(t, '^(\d{1,2})[/.-](\d{1,2})[/.-](\d{4})');
            if m is null then
                d := d || t::date;
            elsif m[1]::int > 12 then
                d := d || make_date(m[3]::int, m[2]::int, m[1]::int);
            else
                d := d || make_date(m[3]::int, m[1]::int, m[2]::int);
            end if;
        end if;
    end loop;
    if d[2] < d[1] then
        raise exception 'La fecha final del CAI es anterior a la inicial';
    end if;
    update public.cai_proveedores set codigoproveedor = btrim(p_proveedor), cai = btrim(p_cai), fechainicio = d[1], fechafin = d[2]
    where cai = btrim(p_cai_old);
    if not found then
        raise exception 'El CAI % no existe', p_cai_old;
    end if;
end $$;

create or replace function public.ft_lista_cai_proveedor(p_proveedor varchar)
returns table (codigoproveedor varchar, cai varchar, fechainicio date, fechafin date) language sql stable as $$
    select c.codigoproveedor, c.cai, c.fechainicio, c.fechafin from public.cai_proveedores c
    where btrim(c.codigoproveedor) = btrim(p_proveedor) order by c.fechainicio desc;
$$;

create or replace function public.ft_lista_cai_proveedor_validos(p_proveedor varchar)
returns table (codigoproveedor varchar, cai varchar, fechainicio date, fechafin date) language sql stable as $$
    select c.codigoproveedor, c.cai, c.fechainicio, c.fechafin from public.cai_proveedores c
    where btrim(c.codigoproveedor) = btrim(p_proveedor) and current_date between c.fechainicio and c.fechafin
    order by c.fechainicio desc;
$$;

create or replace function public.ft_recuperar_cai_proveedor(p_cai varchar)
returns table (codigoproveedor varchar, cai varchar, fechainicio date, fechafin date) language sql stable as $$
    select c.codigoproveedor, c.cai, c.fechainicio, c.fechafin from public.cai_proveedores c where c.cai = btrim(p_cai);
$$;

-- supplier contacts
create or replace function public.ft_devulve_contactos_proveedor(p_codigo_proveedor varchar)
returns table (contacto_id integer, nombrecontacto varchar, apellidocontacto varchar, telefono varchar, extension varchar, celular varchar,
               email varchar, tipocontacto integer, cargo varchar, tiene_email boolean, codigo_ciudad varchar)
language sql stable as $$
    select c.contactoid, c.nombrecontacto, c.apellidocontacto, c.telefono, c.extension, c.celular, c.email, c.tipocontacto, c.cargo,
           coalesce(c.tiene_email, coalesce(btrim(c.email), '') <> ''), c.ciudad::varchar
    from public.contactosproveedores c where btrim(c.codigoproveedor) = btrim(p_codigo_proveedor) order by c.contactoid;
$$;

-- inserts a contact (p_contactoid 0 or null, or unknown) or updates it
create or replace function public.ft_registrar_contacto_proveedor_v3(p_codigoproveedor varchar, p_nombrecontacto varchar, p_apellidocontacto varchar,
    p_telefono varchar, p_extension varchar, p_celular varchar, p_email varchar, p_tipocontacto integer, p_contactoid integer, p_cargo varchar,
    p_tiene_email boolean, p_ciudad integer)
returns integer language plpgsql as $$
declare
    v_id integer;
begin
    update public.contactosproveedores
    set codigoproveedor = btrim(p_codigoproveedor), nombrecontacto = p_nombrecontacto, apellidocontacto = p_apellidocontacto, telefono = p_telefono,
        extension = p_extension, celular = p_celular, email = btrim(p_email), tipocontacto = p_tipocontacto, cargo = p_cargo,
        tiene_email = p_tiene_email, ciudad = p_ciudad
    where contactoid = p_contactoid
    returning contactoid into v_id;
    if v_id is null then
        insert into public.contactosproveedores (codigoproveedor, nombrecontacto, apellidocontacto, telefono, extension, celular, email, tipocontacto,
                                                 cargo, tiene_email, ciudad)
        values (btrim(p_codigoproveedor), p_nombrecontacto, p_apellidocontacto, p_telefono, p_extension, p_celular, btrim(p_email), p_tipocontacto,
                p_cargo, p_tiene_email, p_ciudad)
        returning contactoid into v_id;
    end if;
    return v_id;
end $$;

create or replace function public.ft_eliminar_contacto_proveedor(p_id_contacto integer)
returns void language sql as $$
    delete from public.contactosproveedores where contactoid = p_id_contacto;
$$;

create or replace function public.ft_devulve_tipos_contactos()
returns table (tipocontacto integer, descripcion varchar) language sql stable as $$
    select t.tipocontacto, t.descripcion from public.tipocontacto t order by t.descripcion;
$$;

create or replace function public.ft_devuleve_ciudades_proveedores()
returns table (codigo_ciudad varchar, descripcion varchar) language sql stable as $$
    select c.codigociudad::varchar, c.nombre from public.ciudades c order by c.nombre;
$$;

create or replace function public.ft_proc_devuelve_ciudades()
returns table (idciudad integer, nombre varchar) language sql stable as $$
    select c.codigociudad, c.nombre from public.ciudades c order by c.nombre;
$$;

create or replace function public.ft_recuperar_configuraciones_proveedores_reporte_det()
returns table (clasificacion_proveedor varchar, descripcion varchar) language sql stable as $$
    select c.clasificacion_proveedor, c.descripcion from public.proveedores_clasificacion c order by 1;
$$;

create or replace function public.ft_get_clientecredito_nombre()
returns table (codigocliente varchar, nombre varchar) language sql stable as $$
    select c.codigocliente, c.nombre from public.clientecredito c order by c.nombre;
$$;
