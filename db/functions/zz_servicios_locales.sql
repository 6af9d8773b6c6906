-- Settings rows that point the jobs' outside services at the stand-ins on this machine (stubs/SmtpReceiver, stubs/FotoServer).
-- Mail: Core's CorreoElectronico sends through public.configuracion_correo; the SMTP receiver listens on 127.0.0.1:25, the port
-- System.Web.Mail always uses, so one receiver gets every mail. Branch 01's sender and warehouse addresses are filled when empty.
insert into public.configuracion_correo (email, servidorsmtp, puerto, usuario, clave, usarssl)
values ('compras@empresa.example', '127.0.0.1', 25, '', '', false)
on conflict do nothing;
update public.localidades
set emailcompras = coalesce(nullif(emailcompras, ''), 'compras@empresa.example'),
    email = coalesce(nullif(email, ''), 'bodega01@empresa.example')
where sucursal = '01';
update public.users set correoelectronico = 'compras@empresa.example'
where login = 'admin' and coalesce(correoelectronico, '') = '';
-- Photos: stubs/FotoServer serves planilla.configuracionciudades.directoriofoto (/tmp/bodega_fotos/, db/seed.sql) at
-- http://127.0.0.1:8089/, the base accounts.ft_obtener_base_url_imagenes('thumbnails') returns (accounts_00_tablas.sql): no row to change.
