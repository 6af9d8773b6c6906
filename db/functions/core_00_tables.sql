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
