-- Functions of schema contabilidad: accounts-payable journal entries (header, lines, audit flag, deletion of a payable with its entry).

create table if not exists contabilidad.partidas (
    numeropartida serial primary key,
    fecha date,
    concepto varchar,
    tipopartida varchar,
    sucursal varchar,
    auditada boolean not null default false,
    fecha_registro timestamp default now(),
    usuario varchar default current_user
);
create table if not exists contabilidad.partidadetalle (
    partidadetalleid serial primary key,
    numeropartida integer not null references contabilidad.partidas (numeropartida) on delete cascade,
    codigocuenta varchar,
    debe numeric not null default 0,
    haber numeric not null default 0,
    sucursal varchar,
    depto integer,
    excenta boolean not null default false
);

create or replace function contabilidad.sp_insert_partida(p_fecha date, p_concepto varchar, p_tipopartida varchar, p_sucursal varchar)
returns integer language plpgsql as $$
declare
    v integer;
begin
    insert into contabilidad.partidas (fecha, concepto, tipopartida, sucursal)
    values (coalesce(p_fecha, current_date), p_concepto, btrim(p_tipopartida), btrim(p_sucursal))
    returning numeropartida into v;
    return v;
end $$;

create or replace function contabilidad.sp_insert_partidadetalle(p_numeropartida integer, p_codigocuenta varchar, p_debe numeric, p_haber numeric,
    p_sucursal varchar, p_depto integer, p_excenta boolean)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if not exists (select 1 from contabilidad.partidas where numeropartida = p_numeropartida) then
        raise exception 'La partida % no existe', p_numeropartida;
    end if;
    if exists (select 1 from contabilidad.partidas where numeropartida = p_numeropartida and auditada) then
        raise exception 'La partida % está auditada y no puede modificarse', p_numeropartida;
    end if;
    insert into contabilidad.partidadetalle (numeropartida, codigocuenta, debe, haber, sucursal, depto, excenta)
    values (p_numeropartida, btrim(p_codigocuenta), coalesce(p_debe, 0), coalesce(p_haber, 0), btrim(p_sucursal), p_depto, coalesce(p_excenta, false))
    returning partidadetalleid into v;
    return v;
end $$;

-- the lines are deleted before the entry is rewritten; returns how many were deleted
create or replace function contabilidad.sp_delete_partidadetalle(p_numeropartida integer)
returns integer language plpgsql as $$
declare
    v integer;
begin
    if exists (select 1 from contabilidad.partidas where numeropartida = p_numeropartida and auditada) then
        raise exception 'La partida % está auditada y no puede modificarse', p_numeropartida;
    end if;
    delete from contabilidad.partidadetalle where numeropartida = p_numeropartida;
    get diagnostics v = row_count;
    return v;
end $$;

create or replace function contabilidad.sp_auditar_cxp(p_numeropartida integer, p_estado boolean)
returns void language plpgsql as $$
begin
    update contabilidad.partidas set auditada = coalesce(p_estado, false) where numeropartida = p_numeropartida;
    update public.movimientocxp set auditada = coalesce(p_estado, false) where numeropartida = p_numeropartida;
    if not found then
        raise exception 'No hay documentos de cuentas por pagar con la partida %', p_numeropartida;
    end if;
end $$;

-- deletes a supplier document (and the movements referring to it) with its journal entry; an audited entry cannot be deleted
create or replace function contabilidad.sp_borrar_cxp(p_numerodocumento varchar, p_codigoproveedor varchar, p_numeropartida integer)
returns void language plpgsql as $$
begin
    if exists (select 1 from contabilidad.partidas where numeropartida = p_numeropartida and auditada)
       or exists (select 1 from public.movimientocxp m where m.numeropartida = p_numeropartida and coalesce(m.auditada, false)) then
        raise exception 'La partida % está auditada: el documento no puede borrarse', p_numeropartida;
    end if;
    if exists (select 1 from public.movimientocxp m
               where btrim(m.numerodocumentoref) = btrim(p_numerodocumento) and btrim(m.codigoproveedor) = btrim(p_codigoproveedor)
                 and btrim(coalesce(m.numerodocumento, '')) <> btrim(p_numerodocumento)) then
        raise exception 'El documento % tiene pagos o notas aplicadas: no puede borrarse', p_numerodocumento;
    end if;
    delete from public.movimientocxp m where btrim(m.numerodocumento) = btrim(p_numerodocumento) and btrim(m.codigoproveedor) = btrim(p_codigoproveedor);
    if not found then
        raise exception 'El documento % del proveedor % no existe', p_numerodocumento, p_codigoproveedor;
    end if;
    delete from contabilidad.partidas where numeropartida = p_numeropartida;
end $$;
