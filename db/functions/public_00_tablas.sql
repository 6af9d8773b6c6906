-- Tables and columns that the public functions need and db/schema.sql lacks (created only when missing).

-- invoice lines (sales figures, delivery counter)
create table if not exists public.facturasdetalle ();
alter table public.facturasdetalle add column if not exists numerotransaccion serial primary key;
alter table public.facturasdetalle add column if not exists numerofactura varchar;
alter table public.facturasdetalle add column if not exists sucursal varchar;
alter table public.facturasdetalle add column if not exists codigoproducto varchar;
alter table public.facturasdetalle add column if not exists descripcion varchar;
alter table public.facturasdetalle add column if not exists cantidad integer not null default 0;
alter table public.facturasdetalle add column if not exists cantidadentregada integer not null default 0;
alter table public.facturasdetalle add column if not exists precio numeric;
alter table public.facturasdetalle add column if not exists costo numeric;
alter table public.facturasdetalle add column if not exists ordentrabajodetalleid integer;
create index if not exists facturasdetalle_factura_idx on public.facturasdetalle (numerofactura, sucursal);

-- named settings read by the functions
create table if not exists public.parametros_sistema (
    parametro varchar primary key,
    valor varchar
);
insert into public.parametros_sistema (parametro, valor) values
    ('porcentaje_alerta_diferencia_costo', '10')
on conflict do nothing;

-- lost sales: units asked for at a branch and not sold for lack of stock
create table if not exists public.ventasperdidas ();
alter table public.ventasperdidas add column if not exists id serial primary key;
alter table public.ventasperdidas add column if not exists codigoproducto varchar;
alter table public.ventasperdidas add column if not exists oem varchar;
alter table public.ventasperdidas add column if not exists sucursal varchar;
alter table public.ventasperdidas add column if not exists cantidad integer not null default 0;
alter table public.ventasperdidas add column if not exists fecha timestamp default now();

alter table public.producto add column if not exists cantidad_orden_minima integer;
alter table public.productos_fotos_nuevas add column if not exists estado integer;
alter table public.productos_fotos_nuevas add column if not exists codigoempleado_reviso varchar;
alter table public.productos_fotos_nuevas add column if not exists fecha_revision timestamp;
insert into public.parametros_sistema (parametro, valor) values ('nivel_ver_costos_consulta_producto', '10') on conflict do nothing;

-- delivery counter
alter table public.facturas add column if not exists codigovendedor varchar;
alter table public.facturas add column if not exists puntos_acreditados boolean not null default false;
alter table public.facturas add column if not exists codigoempleado_recibio_nula varchar;
alter table public.facturas add column if not exists fecha_recibio_nula timestamp;
alter table public.cambiosdevoluciones add column if not exists nombrecliente varchar;
alter table lealtad_premios.canjes add column if not exists codigoproducto varchar;
alter table lealtad_premios.canjes add column if not exists cantidad integer not null default 1;
alter table lealtad_premios.canjes add column if not exists cantidadentregada integer not null default 0;
alter table lealtad_premios.canjes add column if not exists entregado boolean not null default false;
alter table public.localidades add column if not exists impresora_termica_caja varchar;

-- lines of exchange/return documents: tipotransaccion D (returned by the customer) or C (given in exchange)
create table if not exists public.cambiosdevolucionesdetalle ();
alter table public.cambiosdevolucionesdetalle add column if not exists numerotransaccion serial primary key;
alter table public.cambiosdevolucionesdetalle add column if not exists numerodocumento varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists sucursal varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists codigoproducto varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists descripcion varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists tipotransaccion varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists cantidad integer not null default 0;
alter table public.cambiosdevolucionesdetalle add column if not exists cantidadentregada integer not null default 0;
alter table public.cambiosdevolucionesdetalle add column if not exists cantidaddevuelta integer not null default 0;
alter table public.cambiosdevolucionesdetalle add column if not exists codigoempleado varchar;
alter table public.cambiosdevolucionesdetalle add column if not exists fecha_entrega timestamp;

-- product readings (scans) made on a re-invoice at the delivery counter
create table if not exists public.facturas_refactura_lecturas (
    id serial primary key,
    numerofactura varchar,
    codigoproducto varchar,
    cantidad integer,
    codigoempleado varchar,
    fecha timestamp default now()
);

-- voucher print requests queued for a branch's cashier printer
create table if not exists public.solicitudes_impresion_voucher (
    id_registro serial primary key,
    sucursal varchar,
    tiposolicitud varchar,
    documento varchar,
    impreso boolean not null default false,
    fecha_solicitud timestamp default now(),
    fecha_impresion timestamp
);

-- tracking states of tele-sales tickets (handed to courier, ...)
create table if not exists public.tickets_tracking (
    id serial primary key,
    ticketid integer,
    estado varchar,
    codigoempleado varchar,
    numerofactura varchar,
    sucursal varchar,
    fecha timestamp default now()
);

insert into public.parametros_sistema (parametro, valor) values ('nivel_exento_carretilla_vouchers', '9') on conflict do nothing;
