-- Tables and columns that the functions of schema funciones need and db/schema.sql lacks (created only when missing).

-- requisition headers: who delivers, floor, urgency and origin of the request
alter table public.requisiciones add column if not exists codigoentrega varchar;
alter table public.requisiciones add column if not exists fechaentregado date;
alter table public.requisiciones add column if not exists fecha_hora_solicitado timestamp default now();
alter table public.requisiciones add column if not exists piso integer;
alter table public.requisiciones add column if not exists es_urgente boolean not null default false;
alter table public.requisiciones add column if not exists generado_por_compras boolean not null default false;
alter table public.requisiciones add column if not exists generado_por_logistica boolean not null default false;
alter table public.requisicionesdetalle add column if not exists oem_pedido varchar;

-- transfers created from purchases: fiscal CAI data, purchase and currency
alter table public.transferencias add column if not exists numerocompra varchar;
alter table public.transferencias add column if not exists codigomoneda integer;
alter table public.transferencias add column if not exists cai varchar;
alter table public.transferencias add column if not exists fecha_limite_autorizacion date;
create sequence if not exists funciones.transferenciasdetalle_numerotransaccion_seq;

-- orders: local (inter-branch/national) orders deliver to a branch; lines checked by verifiers
alter table public.pedidos add column if not exists sucursal_entrega varchar;
alter table public.pedidosdetalle add column if not exists verificado boolean not null default false;
alter table public.pedidosdetalle add column if not exists usuario_verifico varchar;
alter table public.pedidosdetalle add column if not exists fecha_verificado timestamp;
alter table public.pedidosdetalle add column if not exists usuario_selecciono varchar;
alter table public.pedidosdetalle add column if not exists pvdt numeric;
create table if not exists funciones.usuarios_verificadores_pedidos (
    codigoempleado varchar primary key
);

-- products in the automatic local-order generator; purchase-list generator results per product and branch
alter table public.producto add column if not exists genera_pedidos_locales boolean not null default false;
create table if not exists funciones.analisis_generador_compra (
    codigoproducto varchar,
    sucursal varchar,
    fecha timestamp not null default now(),
    promedio_mensual numeric,
    existencia integer,
    transito integer,
    cantidad_sugerida integer,
    primary key (codigoproducto, sucursal)
);

-- loyalty customers by national id (same columns as accounts_00_tablas.sql adds)
alter table lealtad.clientes add column if not exists identificacion varchar;
alter table lealtad.clientes add column if not exists id_tarjeta integer;

-- branch settings: show the 'associate customer' button at the delivery counter
alter table public.localidades add column if not exists presentar_boton_asociar_cliente boolean not null default false;
-- settings read by the functions (also created, identically, by public_00_tablas.sql)
create table if not exists public.parametros_sistema (
    parametro varchar primary key,
    valor varchar
);
insert into public.parametros_sistema (parametro, valor) values ('timeout_conexion_entregas', '300') on conflict do nothing;
insert into public.parametros_sistema (parametro, valor) values ('correo_conciliacion_bodega', 'bodega@empresa.example') on conflict do nothing;
