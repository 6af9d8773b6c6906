-- First-run rows of Galnelin.Bodega: branch 01, its login user/employee "admin" (password "admin") and the catalogue rows screens read by key
-- (the main warehouse "00" and the wholesale branch "80" that requisitions come from, the currency 'Dolar', branch "04"'s photo folder).
-- users.password holds SHA-256 of the UTF-8 password (Galnelin.Core.ValidacionFormulario.Password); planilla.empleados.clave holds it as plain text.

insert into public.monedas (codigomoneda, descripcion, cultureinfo) values (1, 'Lempira', 'es-HN'), (2, 'Dolar', 'en-US');
insert into public.monedasconfig (monedaref) values (1);
insert into contabilidad.monedas (codigomoneda, descripcion) values (1, 'Lempira');
insert into public.tipocontacto (tipocontacto, descripcion) values (1, 'Gerente'), (2, 'Vendedor'), (3, 'Contador');
insert into public.proveedores_clasificacion (clasificacion_proveedor, descripcion) values ('1', 'Local'), ('2', 'Extranjero');

insert into public.localidades (sucursal, descripcion, nombrecorto, activa, tipo, pais, moneda, impuesto)
values ('01', 'Sucursal 01', '01', true, 'T', 'Honduras', 1, 15),
       ('00', 'Bodega Central', '00', true, 'T', 'Honduras', 1, 15),
       ('80', 'Mayoreo', '80', true, 'T', 'Honduras', 1, 15);
-- Fiscal books (CambiosFiscales.Talonarios): 1 transfers, 2 transfer notes, one of each per branch.
insert into public.talonarios_fiscales (sucursal, talonario, cai, fecha_limite_autorizacion, rango_autorizado_inicio, rango_autorizado_fin, correlativo_actual, activo)
values ('01', 1, 'CAI-01-TRANSFERENCIAS', '2099-12-31', 1, 99999999, 0, true),
       ('01', 2, 'CAI-01-NOTAS', '2099-12-31', 1, 99999999, 0, true),
       ('00', 1, 'CAI-00-TRANSFERENCIAS', '2099-12-31', 1, 99999999, 0, true),
       ('00', 2, 'CAI-00-NOTAS', '2099-12-31', 1, 99999999, 0, true),
       ('80', 1, 'CAI-80-TRANSFERENCIAS', '2099-12-31', 1, 99999999, 0, true),
       ('80', 2, 'CAI-80-NOTAS', '2099-12-31', 1, 99999999, 0, true);
insert into planilla.configuracionciudades (sucursal, directoriofoto) values ('01', '/tmp/bodega_fotos/'), ('04', '/tmp/bodega_fotos/');

insert into public.requisicion (sucursal, numerorequisicion, pedido) values ('01', 1, '1');
insert into funciones.tabla_ids (nombretabla, idsiguiente) values ('productos_fotos', 1);
insert into public.pedidos_tipos (tipo, descripcion, descripcion_corta, orden) values
    ('e', 'En elaboración', 'Elab.', 1),
    ('p', 'En espera de confirmación', 'Esp.', 2),
    ('c', 'Confirmado', 'Conf.', 3),
    ('i', 'Ingresado', 'Ingr.', 4);

insert into planilla.empleados (codigoempleado, codigopublico, clave, primernombre, primerapellido, sucursal, nivelautorizacion, inhabilitado)
values ('admin', 'admin', 'admin', 'Administrador', 'Sistema', '01', 1, false);
insert into public.users (login, password, numeropermiso, tipo)
values ('admin', sha256(convert_to('admin', 'UTF8')), '11111111', 1);
insert into public.autorizaciones_sistema (username, sucursal, nivelautorizacion, fechainicioautorizacion, fechacaducidadautorizacion)
select 'admin', '01', nivel, date '2000-01-01', null from generate_series(1, 30) as nivel;
