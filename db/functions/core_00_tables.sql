-- Tables and columns the Galnelin.Core business classes (src/Galnelin/Core) need and db/schema.sql lacks (created only when missing).

-- Producto: picture, creator, description history, equivalence colours
alter table public.producto add column if not exists imagen bytea;
alter table public.producto add column if not exists codigoempleado_creacion varchar;
alter table public.producto add column if not exists fecha_creacion timestamp;
create table if not exists public.producto_historia_descripcion (
    historiaid serial primary key,
    codigoproducto varchar,
    descripcion varchar,
    marca varchar,
    operacion varchar,
    codigoempleado varchar,
    fecha timestamp default now()
);
alter table public.tipos_equivalencias add column if not exists color varchar;

-- Categoria: tax and margins shown on the category screen
alter table public.categoria add column if not exists impuesto numeric;
alter table public.categoria add column if not exists utilidad numeric;
alter table public.categoria add column if not exists utilidadflota numeric;
alter table public.categoria add column if not exists utilidadmayorista numeric;

-- Ajustes/AjustesP: lines are addressed by their transaction number
alter table public.ajustesdetalle add column if not exists numerotransaccion serial;
alter table public.ajustesdetalle_p add column if not exists numerotransaccion serial;

-- transaction numbers of document lines kept as text (salidasdetalle, transferenciasdetalle)
create sequence if not exists public.core_numerotransaccion_seq;

-- Transferencias: fiscal data of the transfer note and who made it
alter table public.transferencias add column if not exists cai varchar;
alter table public.transferencias add column if not exists fecha_limite_autorizacion date;
alter table public.transferencias add column if not exists rango_autorizado_inicio integer;
alter table public.transferencias add column if not exists rango_autorizado_fin integer;
alter table public.transferencias add column if not exists numero_documento varchar;
alter table public.transferencias add column if not exists usuario varchar;

-- Pedido: who moved an order to each state and when
create table if not exists public.pedidos_historial_estado (
    historialid serial primary key,
    numeropedido varchar,
    codigoproveedor varchar,
    estado varchar,
    codigoempleado varchar,
    fecha timestamp default now()
);

-- Proveedor: whether the supplier receives mail
alter table public.proveedores add column if not exists tiene_correo boolean not null default false;

-- PreTransferencias: quantity asked for by a restock
alter table public.transferenciasdetalle_p add column if not exists cantidad_r integer not null default 0;

-- ComprasDetalleP: columns of pro-forma purchase lines the purchase screens set
alter table public.comprasdetalle_p add column if not exists cantidad_t integer not null default 0;
alter table public.comprasdetalle_p add column if not exists tasa_cambio_precio_compra numeric;
alter table public.comprasdetalle_p add column if not exists costo_promedio_configurado numeric;
alter table public.comprasdetalle_p add column if not exists precio_compra numeric;
alter table public.compras_p add column if not exists usuario varchar;

-- Factura: the cashier who took the payment and the invoice that replaced a re-invoiced one
alter table public.facturas add column if not exists codigocajero varchar;
alter table public.facturas add column if not exists numerofactura_refactura varchar;

-- OrdenCompraOriginal/OrdenCompraProForma: who voided an order; branch, purchase reason, author and authorisation flag of a pro-forma order
alter table public.ordencompra add column if not exists codigoempleado_anulo varchar;
alter table public.ordencompra add column if not exists fecha_anulacion timestamp;
alter table public.ordencompra_p add column if not exists sucursal varchar;
alter table public.ordencompra_p add column if not exists motivocompra varchar;
alter table public.ordencompra_p add column if not exists codigoempleado varchar;
alter table public.ordencompra_p add column if not exists lista_para_enviar_autorizacion boolean not null default false;
