-- Tables, columns and settings rows that the functions of accounts, administracion_ruteros, api_facturacion, aportaciones, area_servicio, entregas, lealtad, lealtad_premios, planilla, pocketpc and taller need and db/schema.sql lacks (created only when missing).

-- base location of product photos per image kind (a static file server serves the photo folder)
create table if not exists accounts.configuracion_imagenes (
    tipo_imagen varchar primary key,
    base_url varchar not null
);
insert into accounts.configuracion_imagenes (tipo_imagen, base_url) values ('thumbnails', 'http://127.0.0.1:8089/') on conflict do nothing;

-- loyalty: lealtad.clientes rows are the contacts; cards handed over at delivery; requests for the expert dashboard/reprint
alter table lealtad.clientes add column if not exists identificacion varchar;
alter table lealtad.clientes add column if not exists id_tarjeta integer;
alter table lealtad.clientes add column if not exists perfil varchar not null default 'EXPERTO';
alter table lealtad.clientes add column if not exists tarjeta_entregada boolean not null default false;
alter table lealtad.clientes add column if not exists fecha_entrega_tarjeta timestamp;
create table if not exists lealtad.tarjetas_asignadas (
    id serial primary key,
    id_contacto integer,
    tarjeta_id integer,
    numerofactura varchar,
    fecha timestamp default now()
);
create table if not exists accounts.solicitudes_experto (
    id serial primary key,
    id_contacto integer,
    id_contacto_experto integer,
    tipo varchar,
    atendida boolean not null default false,
    fecha timestamp default now()
);
create table if not exists lealtad.productos_liquidacion_control (
    codigoproducto varchar primary key,
    fecha timestamp default now()
);
create table if not exists lealtad.transacciones_mis_puntos (
    id serial primary key,
    numerodocumento varchar,
    sucursal varchar,
    tipodocumento integer,
    fecha timestamp default now()
);
alter table lealtad_premios.canjes add column if not exists ordentrabajoid integer;
alter table lealtad_premios.canjes add column if not exists codigoempleado_entrego varchar;
alter table lealtad_premios.canjes add column if not exists fecha_entrega timestamp;

-- invoices: delivery address, loyalty card handed over, link of an exchange/return document to its invoice
alter table public.facturas add column if not exists direccioncliente varchar;
alter table public.facturas add column if not exists entrego_tarjeta_lealtad boolean not null default false;
alter table public.facturas add column if not exists id_contacto_lealtad integer;
alter table public.cambiosdevoluciones add column if not exists numerofactura varchar;

-- couriers (ruteros) and the custody checkpoints of transfers
create table if not exists administracion_ruteros.ruteros (
    codigorutero varchar primary key,
    nombre varchar,
    activo boolean not null default true
);
create table if not exists administracion_ruteros.checkpoints_transferencias (
    id serial primary key,
    numero_transferencia varchar,
    sucursal varchar,
    codigoempleado varchar,
    fecha timestamp default now()
);

-- requisitions made to serve an invoice from another branch, and their voucher
alter table public.requisiciones add column if not exists numerofactura varchar;
alter table public.requisiciones add column if not exists imprimio_voucher boolean not null default false;
alter table public.requisiciones add column if not exists usuario_imprimio_voucher varchar;
alter table public.requisiciones add column if not exists fecha_impresion_voucher timestamp;
alter table public.requisiciones add column if not exists id_tipo_entrega integer not null default 1;
alter table public.requisiciones add column if not exists tracking varchar;
alter table public.requisiciones add column if not exists entrega_finalizada boolean not null default false;
alter table public.requisiciones add column if not exists codigoempleado_finalizo varchar;
alter table public.requisiciones add column if not exists fecha_finalizo timestamp;

-- aportaciones: contributions (requests for parts not stocked, lost sales) and temporary products
create table if not exists aportaciones.aportaciones_registro (
    aportacionid serial primary key,
    tipoaportacion integer not null default 1,
    codigoproducto varchar,
    oem varchar,
    marca varchar,
    descripcion varchar,
    cantidad integer not null default 1,
    sucursal varchar,
    codigovendedor varchar,
    nombre_vendedor varchar,
    codigoempleado_aportante varchar,
    marca_vehiculo varchar,
    version varchar,
    anio integer,
    modelo varchar,
    motor varchar,
    codigofamilia varchar,
    codigocategoria varchar,
    codigoclase varchar,
    codigosubclase varchar,
    observacion varchar,
    codigoempleado_asignado varchar,
    procesada boolean not null default false,
    observacion_proceso varchar,
    fecha_proceso timestamp,
    fecha timestamp default now()
);
alter table aportaciones.aportaciones_detalle add column if not exists codigo_empleado varchar;
alter table aportaciones.aportaciones_detalle add column if not exists fecha timestamp default now();
alter table public.producto add column if not exists es_temporal boolean not null default false;

-- workshop: cones (bay tags) and state of work orders, mechanics per line, trolley lines, catalogue groups and errors
alter table taller.ordentrabajo add column if not exists cono varchar;
alter table taller.ordentrabajo add column if not exists id_ficha integer;
alter table taller.ordentrabajo add column if not exists estado integer not null default 1;
alter table taller.ordentrabajo add column if not exists fecha_ingreso timestamp default now();
alter table taller.ordentrabajo add column if not exists asesor varchar;
alter table taller.ordentrabajo add column if not exists cerrada boolean not null default false;
alter table taller.ordentrabajo add column if not exists fecha_cierre timestamp;
alter table taller.ordentrabajo add column if not exists codigoempleado_libera_cono varchar;
alter table taller.ordentrabajo add column if not exists fecha_libera_cono timestamp;
alter table taller.ordentrabajo add column if not exists llaves_entregadas boolean not null default false;
alter table taller.ordentrabajo add column if not exists visto_bueno_torre boolean not null default false;
alter table taller.ordentrabajo add column if not exists tecnico_almorzando boolean not null default false;
alter table taller.ordentrabajo add column if not exists tecnico_en_prueba boolean not null default false;
alter table taller.ordentrabajodetalle add column if not exists mecanicoid integer;
alter table taller.ordentrabajodetalle add column if not exists id_presupuesto_detalle integer;
alter table taller.ordentrabajodetalle add column if not exists descripcion varchar;
alter table taller.ordentrabajodetalle add column if not exists cantidad_enviada_bolson integer not null default 0;
alter table taller.entregas_ordentrabajo add column if not exists codigoempleado_solicito varchar;
create table if not exists taller.entregas_carretilla_detalle (
    detalleid serial primary key,
    carretillaid integer,
    ordentrabajoid integer,
    codigoproducto varchar,
    id_presupuesto integer,
    sucursal varchar,
    cantidad_en_carretilla integer not null default 0,
    cantidad_entregada_en_taller integer not null default 0,
    cantidad_en_rechequeo integer not null default 0,
    cantidad_devuelta integer not null default 0,
    fecha timestamp default now()
);
create table if not exists taller.catalogo_grupos (
    grupoid integer primary key,
    descripcion varchar
);
create table if not exists taller.catalogo_subgrupos (
    subgrupoid integer primary key,
    grupoid integer,
    descripcion varchar
);
alter table taller.catalogo add column if not exists subgrupoid integer;
create table if not exists taller.tipos_suspencion (
    tipo_suspencion_id serial primary key,
    modelomotorid integer,
    tipo_suspencion varchar
);
create table if not exists taller.catalogo_errores (
    transaccionid serial primary key,
    sucursal varchar,
    usuario varchar,
    modelomotorid integer,
    catalogo_grupoid integer,
    reportado boolean,
    codigoproducto varchar,
    fecha timestamp default now()
);

-- delivery counter: readings, released documents, home deliveries, delivery groups, voucher hosts
create table if not exists entregas.bitacora_lecturas (
    id serial primary key,
    tipo_entrega integer,
    codigoempleado varchar,
    sucursal varchar,
    numerodocumento varchar,
    codigoproducto varchar,
    cantidad_leida integer,
    id_detalle_documento integer,
    tipo_lectura varchar,
    tipo_control integer,
    id_estado_disponibilidad integer not null default 0,
    sucursal_requisicion_origen varchar not null default '',
    liberada boolean not null default false,
    fecha_lectura timestamp default now()
);
create index if not exists bitacora_lecturas_doc_idx on entregas.bitacora_lecturas (numerodocumento, sucursal);
create table if not exists entregas.documentos_liberados (
    id serial primary key,
    numero_documento varchar,
    sucursal varchar,
    tipo_entrega integer,
    codigoempleado varchar,
    fecha_hora timestamp default now()
);
create table if not exists entregas.envios_domicilio (
    id_direccion serial primary key,
    sucursal varchar,
    codigo_empleado varchar,
    persona_que_recibe varchar,
    direccion_entrega varchar,
    telefono_contacto varchar,
    numero_documento varchar,
    nombre_cliente varchar,
    proveedor_transporte varchar not null default 'RUTERO PROPIO',
    id_customer integer,
    fecha timestamp default now()
);
create table if not exists entregas.tipos_disponibilidad (
    id_tipo_disponibilidad integer primary key,
    descripcion varchar,
    entregar_ventanilla boolean not null default true
);
insert into entregas.tipos_disponibilidad values (1, 'DISPONIBLE EN SUCURSAL', true), (2, 'EN OTRA SUCURSAL', false),
    (3, 'EN TRANSITO', false), (4, 'ENTREGAR MAS TARDE', false), (5, 'PENDIENTE DE REQUISICION A OTRA SUCURSAL', false) on conflict do nothing;
create table if not exists entregas.formas_entrega (
    id_forma_entrega integer primary key,
    descripcion varchar,
    descripcion_transporte varchar
);
insert into entregas.formas_entrega values (1, 'ENTREGA EN VENTANILLA', 'CLIENTE'), (2, 'CLIENTE PASARA', 'CLIENTE'),
    (3, 'ENVIO A DOMICILIO', 'RUTERO') on conflict do nothing;
create table if not exists entregas.grupos_entrega (
    id_grupo_entrega serial primary key,
    numerofactura varchar,
    sucursal varchar,
    id_tipo_disponibilidad integer,
    id_forma_entrega integer,
    sucursal_origen_requision varchar not null default '',
    sucursal_destino_requision varchar not null default '',
    numero_requisicion integer
);
create table if not exists entregas.grupos_entrega_detalle (
    id_grupo_entrega integer,
    id_detalle integer,
    cantidad integer,
    primary key (id_grupo_entrega, id_detalle)
);
create table if not exists entregas.ips_autorizadas_vouchers (
    sucursal varchar,
    ip_host varchar,
    primary key (sucursal, ip_host)
);
insert into entregas.ips_autorizadas_vouchers values ('01', '127.0.0.1') on conflict do nothing;

-- handheld (PocketPC) work: packing boxes of documents, master boxes, transfer boxes, handheld requests, bag storage
create table if not exists pocketpc.cajas_entregas (
    caja_id serial primary key,
    numerodocumento varchar,
    sucursal varchar,
    numero_caja integer,
    codigoempleado varchar,
    terminada boolean not null default false,
    es_maestra boolean not null default false,
    caja_maestra_id integer,
    fecha_hora_creacion timestamp default now(),
    fecha_hora_sellada timestamp
);
create table if not exists pocketpc.cajas_entregas_detalle (
    id serial primary key,
    caja_id integer,
    codigoproducto varchar,
    tipo varchar,
    cantidad integer,
    codigoempleado varchar,
    sucursal varchar,
    fecha timestamp default now()
);
create table if not exists pocketpc.mensajes_clientes (
    id serial primary key,
    numerodocumento varchar,
    telefono varchar,
    mensaje varchar,
    enviado boolean not null default false,
    fecha timestamp default now()
);
create table if not exists pocketpc.cajas_transferencia (
    cajaid serial primary key,
    transferencia varchar,
    sucursal varchar,
    orden_numerico_caja integer,
    fecha timestamp default now()
);
create table if not exists pocketpc.solicitudes (
    solicitudid serial primary key,
    sucursal varchar,
    fecha timestamp default now(),
    pedidoid varchar,
    numerofactura varchar,
    nombrecliente varchar,
    direccionpedido varchar,
    codigoempleado varchar,
    producto_entregado boolean not null default false,
    requiere_devolucion boolean not null default false,
    producto_devuelto boolean not null default false
);
create table if not exists pocketpc.solicitudes_cajas (
    cajaid serial primary key,
    solicitudid integer,
    numero_caja integer
);
create table if not exists pocketpc.usuarios_consulta_solicitudes (
    usuario varchar primary key
);
insert into pocketpc.usuarios_consulta_solicitudes values ('admin') on conflict do nothing;
create table if not exists pocketpc.guardado_bolson (
    id serial primary key,
    codigo varchar,
    codigoempleado varchar,
    sucursal varchar,
    factura_nueva varchar,
    tipo_doc varchar,
    fecha timestamp default now()
);
