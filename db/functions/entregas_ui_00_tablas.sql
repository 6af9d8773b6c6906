-- Tables of the delivery-module controls (reminders, purchase reception at the counter, home-delivery courier handover).
create schema if not exists entregas;

-- delivery reminders: a document of one delivery type (ctlEncabezadoFusibles.FILTROS_ENTREGA_REPUESTOS number) to be attended after fecha_recordar
create table if not exists entregas.recordatorios_entrega (
    id_recordatorio serial primary key,
    sucursal varchar not null,
    numero_documento varchar not null,
    id_tipo_entrega integer not null,
    codigo_empleado varchar,
    fecha_recordar timestamp not null default now(),
    observacion varchar,
    atendido boolean not null default false,
    codigo_empleado_atendio varchar,
    fecha_atendido timestamp
);
create index if not exists recordatorios_entrega_pend_idx on entregas.recordatorios_entrega (sucursal) where not atendido;

-- purchases (public.compras) counted and received at the delivery counter (ctl_EntregaTallerCompra)
create table if not exists entregas.recepciones_compras_taller (
    numerocompra varchar not null,
    sucursal varchar not null,
    codigo_empleado varchar,
    fecha timestamp not null default now(),
    completa boolean not null default true,
    primary key (numerocompra, sucursal)
);
create table if not exists entregas.recepciones_compras_taller_detalle (
    numerocompra varchar not null,
    sucursal varchar not null,
    codigoproducto varchar not null,
    cantidad_comprada integer not null default 0,
    cantidad_recibida integer not null default 0,
    primary key (numerocompra, sucursal, codigoproducto)
);

