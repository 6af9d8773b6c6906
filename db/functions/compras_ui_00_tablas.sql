-- Tables of the purchasing and payables controls (accounting-entry lines of payables, supplier e-mail list, order moves).

-- chart of accounts the entry lines are checked against (cPartida_Detalle)
create table if not exists contabilidad.catalogocuentas (
    codigocuenta varchar primary key,
    descripcion varchar not null,
    activa boolean not null default true
);
-- departments an entry line can be charged to
create table if not exists contabilidad.departamentos (
    depto integer primary key,
    descripcion varchar not null
);
-- accounts proposed for the lines of a credit purchase: tipotransaccion 1 national, 2 abroad; concepto total (credit to the
-- supplier), subtotal, impuesto, otroscargos (debits)
create table if not exists contabilidad.cuentas_partida_cxp (
    tipotransaccion integer not null,
    concepto varchar not null check (concepto in ('total', 'subtotal', 'impuesto', 'otroscargos')),
    codigocuenta varchar not null references contabilidad.catalogocuentas (codigocuenta),
    primary key (tipotransaccion, concepto)
);
insert into contabilidad.catalogocuentas (codigocuenta, descripcion) values
    ('1141', 'Inventario de mercadería'),
    ('1142', 'Inventario de mercadería importada'),
    ('1151', 'Impuesto sobre ventas por acreditar'),
    ('5121', 'Fletes y otros cargos sobre compras'),
    ('2111', 'Proveedores locales'),
    ('2112', 'Proveedores del exterior')
on conflict do nothing;
insert into contabilidad.departamentos (depto, descripcion) values (0, 'General'), (1, 'Bodega'), (2, 'Ventas'), (3, 'Administración')
on conflict do nothing;
insert into contabilidad.cuentas_partida_cxp (tipotransaccion, concepto, codigocuenta) values
    (1, 'total', '2111'), (1, 'subtotal', '1141'), (1, 'impuesto', '1151'), (1, 'otroscargos', '5121'),
    (2, 'total', '2112'), (2, 'subtotal', '1142'), (2, 'impuesto', '1151'), (2, 'otroscargos', '5121')
on conflict do nothing;

-- packing lists of supplier orders: what came in each box (frmListasDeEmpaque)
create table if not exists public.listas_empaque (
    listaempaqueid serial primary key,
    codigoproveedor varchar not null,
    numeropedido varchar not null,
    caja varchar not null default '1',
    codigoproducto varchar,
    oem varchar,
    descripcion varchar,
    cantidad integer not null default 0 check (cantidad >= 0),
    fecha timestamp not null default now()
);
create index if not exists listas_empaque_pedido_idx on public.listas_empaque (codigoproveedor, numeropedido);
