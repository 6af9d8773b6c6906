-- PostgreSQL 15 schema of Galnelin.Bodega: the 22 schemas and the tables the code reads and writes.
-- Loaded by db/load.sh into a UTF8 database with the default DateStyle (ISO, MDY). Functions live in db/functions/.

create schema accounts;
create schema administracion_ruteros;
create schema api_facturacion;
create schema aportaciones;
create schema area_servicio;
create schema autorizaciones_precio;
create schema bodega;
create schema contabilidad;
create schema costo_inventario;
create schema entregas;
create schema funciones;
create schema lealtad;
create schema lealtad_premios;
create schema lista_precios;
create schema planilla;
create schema pocketpc;
create schema punto_reorden;
create schema punto_reorden_sucursales;
create schema seguimiento_requisiciones;
create schema sistemas;
create schema taller;

-- ===== aportaciones =====

create table aportaciones.aportaciones (
    archivoid serial,
    aportante varchar,
    fecha_archivo date,
    fecha_hora_posteo timestamp,
    nombre_archivo varchar,
    nombre_archivo_fisico varchar,
    sucursal varchar,
    primary key (archivoid)
);

create table aportaciones.aportaciones_detalle (
    aportacion_detalle_id serial,
    archivoid integer,
    descripcion varchar,
    marca varchar,
    numero_parte varchar,
    primary key (aportacion_detalle_id)
);

-- ===== bodega =====

create table bodega.pedido_unificador (
    codigoproveedor varchar,
    cotizacion_id integer,
    numero_pedido varchar,
    primary key (cotizacion_id, codigoproveedor, numero_pedido)
);

-- ===== contabilidad =====

create table contabilidad.cambio (
    codigomoneda integer,
    cambiopxe numeric,
    primary key (codigomoneda)
);

create table contabilidad.monedas (
    codigomoneda integer,
    descripcion varchar,
    primary key (codigomoneda)
);

-- ===== funciones =====

create table funciones.querybuilder_consultas_predefinidas (
    query varchar
);

-- counter table: idsiguiente of a row read FOR UPDATE, then incremented
create table funciones.tabla_ids (
    nombretabla varchar,
    idsiguiente integer,
    primary key (nombretabla)
);

-- ===== planilla =====

create table planilla.configuracionciudades (
    sucursal varchar,
    directoriofoto varchar,
    primary key (sucursal)
);

create table planilla.empleados (
    codigoempleado varchar,
    clave varchar,
    codigopublico varchar,
    inhabilitado boolean not null default false,
    nivelautorizacion integer,
    primerapellido varchar,
    primernombre varchar,
    sucursal varchar,
    codigovendedor varchar,
    alias varchar,
    firmadigital bytea,
    primary key (codigoempleado),
    unique (codigopublico)
);

-- ===== pocketpc =====

create table pocketpc.recibo_detalle_mercaderias (
    codigoproducto varchar,
    reciboid integer,
    cantidad_recibida integer,
    cantidad_transferida integer,
    primary key (reciboid, codigoproducto)
);

-- ===== public =====

create table public.ajustes (
    numeroajuste varchar,
    sucursal varchar,
    fecha date,
    observaciones varchar,
    cantidadfaltante integer,
    cantidadsobrante integer,
    totalfaltante numeric,
    totalsobrante numeric,
    primary key (numeroajuste, sucursal)
);

create table public.ajustes_p (
    numeroajuste varchar,
    sucursal varchar,
    fecha date,
    observaciones varchar,
    cantidadfaltante integer,
    cantidadsobrante integer,
    totalfaltante numeric,
    totalsobrante numeric,
    impresiones integer not null default 0,
    primary key (numeroajuste, sucursal)
);

create table public.ajustesdetalle (
    codigoproducto varchar,
    observacion varchar,
    numeroajuste varchar,
    sucursal varchar,
    cantidad integer,
    costo numeric,
    inventario integer,
    inventarioactual integer,
    inventarionuevo integer,
    tipoajuste integer,
    total numeric
);

create table public.autorizaciones_sistema (
    fechacaducidadautorizacion date,
    fechainicioautorizacion date,
    nivelautorizacion integer,
    sucursal varchar,
    username varchar
);

create table public.b_banco (
    codigobanco integer,
    bancodescripcion varchar,
    primary key (codigobanco)
);

create table public.b_cheques (
    codigobanco integer,
    numerocuenta varchar,
    numerodocumento integer,
    numerotransaccion varchar
);

create table public.b_cuentasbancarias (
    codigobanco integer,
    numerocuenta varchar,
    codigomoneda integer,
    inactiva boolean,
    primary key (codigobanco, numerocuenta)
);

create table public.b_pagosautorizados (
    codigoproveedor varchar,
    numerodocumento varchar
);

create table public.categoria (
    codigocategoria varchar,
    codigofamilia varchar,
    dd numeric default 0,
    ddc numeric default 0,
    descripcion varchar,
    df numeric default 0,
    dfc numeric default 0,
    dm numeric default 0,
    dmc numeric default 0,
    f_final_descuento date default current_date,
    f_inicio_descuento date default current_date,
    descuento_obligatorio_contado boolean,
    descuento_obligatorio_credito boolean,
    primary key (codigofamilia, codigocategoria)
);

create table public.clase (
    codigocategoria varchar,
    codigoclase varchar,
    codigofamilia varchar,
    dd numeric default 0,
    ddc numeric default 0,
    descripcion varchar,
    df numeric default 0,
    dfc numeric default 0,
    dm numeric default 0,
    dmc numeric default 0,
    f_final_descuento date default current_date,
    f_inicio_descuento date default current_date,
    impuesto numeric default 0,
    utilidad numeric default 0,
    utilidadflota numeric default 0,
    utilidadmayorista numeric default 0,
    descuento_obligatorio_contado boolean,
    descuento_obligatorio_credito boolean,
    primary key (codigofamilia, codigocategoria, codigoclase)
);

-- select * of this table is read by column position: keep the order
create table public.clasesucursal (
    sucursal varchar,
    familia varchar,
    categoria varchar,
    clase varchar,
    f_inicio_descuento date,
    f_final_descuento date,
    impuesto numeric not null default 0,
    utilidad numeric not null default 0,
    utilidadflota numeric not null default 0,
    utilidadmayorista numeric not null default 0,
    dd numeric not null default 0,
    ddc numeric not null default 0,
    df numeric not null default 0,
    dfc numeric not null default 0,
    dm numeric not null default 0,
    dmc numeric not null default 0,
    primary key (sucursal, familia, categoria, clase)
);

create table public.clavecosto (
    letra varchar,
    numero integer,
    primary key (letra, numero)
);

create table public.compras (
    numerocompra varchar,
    sucursal varchar,
    codigoproveedor varchar,
    completa boolean not null default false,
    fecha date,
    numerodocumento varchar,
    numeropedido varchar,
    codigomoneda integer,
    tasa_cambio numeric,
    moneda_sucursal varchar,
    diasplazo integer,
    tipocompra integer,
    fecha_contable date,
    totalarticulos integer,
    totalcosto numeric,
    primary key (numerocompra, sucursal)
);

create table public.compras_p (
    codigoproveedor varchar,
    numerodocumento varchar,
    codigomoneda integer,
    completa boolean not null default false,
    costo_actual numeric,
    diasplazo integer,
    fecha date,
    fecha_contable date,
    moneda_sucursal varchar,
    numeropedido varchar,
    sucursal varchar,
    tasa_cambio numeric,
    tipocompra integer,
    primary key (numerodocumento, codigoproveedor)
);

create table public.comprasdetalle (
    cantidad integer,
    codigoproducto varchar,
    numerocompra varchar,
    oem varchar,
    sucursal varchar,
    numerotransaccion varchar,
    descripcion varchar,
    marca varchar,
    costoproducto numeric,
    preciocosto numeric,
    costoviejo numeric
);

create table public.comprasdetalle_p (
    actualiza_impuesto_arancelario numeric,
    borrar boolean,
    cantidad integer,
    cantidadcodigobarra integer,
    cantidadpedido integer,
    codigobarra varchar,
    codigoproducto varchar,
    codigoproducto_padre varchar,
    codigoproveedor varchar,
    color varchar,
    costo_actual numeric,
    costopedido numeric,
    costoproducto numeric,
    costoviejo numeric,
    descripcion varchar,
    diferencial_costo numeric,
    fecha_contable date,
    fletesymanejo numeric,
    impuesto_arancelario numeric,
    inventario integer,
    marca varchar,
    margen_flota numeric,
    margen_mayorista numeric,
    moneda_sucursal varchar,
    mover boolean,
    n_inventario varchar,
    numerodocumento varchar,
    numerotransaccion varchar,
    oem varchar,
    operado boolean,
    oportunidad varchar,
    paisorigenid integer,
    preciocosto numeric,
    subtotal numeric,
    sucursal varchar,
    tasa_cambio numeric,
    unidad_venta integer,
    utilidad_adicional numeric,
    pvdt numeric
);

create table public.contactosproveedores (
    contactoid serial,
    email varchar,
    nombrecontacto varchar,
    tipocontacto integer,
    apellidocontacto varchar,
    codigoproveedor varchar,
    telefono varchar,
    extension varchar,
    celular varchar,
    cargo varchar,
    tiene_email boolean,
    ciudad integer,
    primary key (contactoid)
);

create table public.facturas (
    numerofactura varchar,
    sucursal varchar,
    codigoempleadoentregas varchar,
    entregadocompletamente boolean,
    ordentrabajoid integer,
    tipofactura varchar,
    fechaemision date,
    tipofacturacion integer,
    formapago varchar,
    codigocliente varchar,
    nombrecliente varchar,
    cuentacredito varchar,
    atencion varchar,
    telefono1 varchar,
    telefono2 varchar,
    celular varchar,
    fax varchar,
    correoelectronico varchar,
    correolectronico varchar,
    carnetexoneracionimpuesto varchar,
    numerocotizacion varchar,
    numeroordencompra varchar,
    numeroordentrabajo varchar,
    observaciones varchar,
    subtotal numeric,
    descuento numeric,
    impuesto numeric,
    total numeric,
    nula boolean not null default false,
    tipo_documento varchar,
    es_refactura boolean,
    refactura_cerrada boolean,
    refactura_devolucion_completada boolean,
    preanulada boolean,
    preanulada_recibida boolean,
    codigoempleado_preanulado varchar,
    liberadaencaja boolean,
    esautoservicio boolean,
    esdomicilio boolean,
    cliente_exclusivo_id integer,
    factor_multiplicador_puntos numeric,
    ticketid integer,
    ticket_televentas varchar,
    tiene_requisicion_asociada boolean,
    primary key (numerofactura, sucursal)
);

create table public.faltantescomprar (
    cantidad integer,
    oem varchar
);

create table public.familia (
    codigofamilia varchar,
    descripcion varchar,
    descuento_obligatorio_contado boolean,
    descuento_obligatorio_credito boolean,
    maximodescuento numeric,
    maximodescuentocredito numeric,
    f_inicio_descuento date,
    f_final_descuento date,
    impuesto numeric,
    porcentajedetalle numeric,
    porcentajeflota numeric,
    porcentajemayorista numeric,
    primary key (codigofamilia)
);

-- select * of this table is read by column position: keep the order
create table public.familiasucursal (
    sucursal varchar,
    familia varchar,
    f_inicio_descuento date,
    f_final_descuento date,
    descuento numeric not null default 0,
    utilidad numeric not null default 0,
    utilidadflota numeric not null default 0,
    utilidadmayorista numeric not null default 0,
    impuesto numeric not null default 0,
    dd numeric not null default 0,
    ddc numeric not null default 0,
    df numeric not null default 0,
    dfc numeric not null default 0,
    dm numeric not null default 0,
    dmc numeric not null default 0,
    primary key (sucursal, familia)
);

-- select * of this table is read by column position: keep the order
create table public.inventario (
    codigoproducto varchar,
    sucursal varchar,
    cantidad integer not null default 0,
    costo numeric,
    oferta numeric,
    f_inicio_oferta date,
    finpreciooferta date,
    producto_se_resurte varchar,
    bodega varchar,
    estante varchar,
    permitirdescuento boolean,
    minimo integer,
    maximo integer,
    impuesto numeric not null default 0,
    utilidad numeric not null default 0,
    utilidadflota numeric not null default 0,
    utilidadmayorista numeric not null default 0,
    f_inicio_descuento date,
    f_final_descuento date,
    dd numeric not null default 0,
    ddc numeric not null default 0,
    df numeric not null default 0,
    dfc numeric not null default 0,
    dm numeric not null default 0,
    dmc numeric not null default 0,
    primary key (codigoproducto, sucursal)
);

create table public.listapreciosproveedor (
    codigoproducto varchar,
    oem varchar,
    codigoproveedor varchar,
    descripcion varchar,
    marca varchar,
    precio numeric,
    fecha date
);

create table public.localidades (
    sucursal varchar,
    activa boolean not null default true,
    descripcion varchar,
    email varchar,
    emailcompras varchar,
    nombrecorto varchar,
    pais varchar,
    tipo varchar,
    direccion varchar,
    telefono varchar,
    fax varchar,
    ciudad varchar,
    codigociudad integer,
    moneda integer,
    impuesto numeric,
    rtn varchar,
    imagen_sucursal bytea,
    porcentaje_retencion_isr_proveedores numeric,
    primary key (sucursal)
);

create table public.monedas (
    codigomoneda integer,
    cultureinfo varchar,
    descripcion varchar,
    primary key (codigomoneda)
);

create table public.monedasconfig (
    monedaref integer
);

create table public.monedastasacambio (
    codigomonedacambio integer,
    codigomonedaoriginal integer,
    familia varchar,
    tasacambio numeric
);

create table public.movimientocxp (
    auditada boolean,
    cargo numeric,
    codigobanco integer,
    codigoproveedor varchar,
    credito numeric,
    fechaemision date,
    fechapartida date,
    fechaultimopago date,
    fechavencimiento date,
    impuesto numeric,
    numerocuenta varchar,
    numerodocumento varchar,
    numerodocumentoref varchar,
    numeroorden varchar,
    numeropartida integer,
    numerotransaccion varchar,
    otroscargos numeric,
    pagar boolean,
    procesadocontablemente boolean,
    subtotal numeric,
    sucursal varchar,
    tipodocumento varchar,
    tipodocumentoref varchar,
    tipoposteo integer
);

create table public.oemsecundario (
    oemsecundarioid serial,
    codigoproducto varchar,
    codigoproducto_origen varchar,
    fecha_de_ingreso date,
    marca varchar,
    oem varchar,
    usuario_que_ingreso varchar,
    primary key (oemsecundarioid)
);

create table public.ordencompra (
    ordencompraid serial,
    codigoproveedor varchar,
    condicionpago integer,
    fecha date,
    numeropedido varchar,
    diasplazo integer,
    fechaelaboracion date,
    impuestosobreventas numeric,
    lugarentrega varchar,
    moneda integer,
    monedatasacambio numeric,
    observaciones varchar,
    nula boolean not null default false,
    primary key (ordencompraid)
);

create table public.ordencompra_p (
    ordencompraid serial,
    codigoproveedor varchar,
    condicionpago integer,
    fecha date,
    numeropedido varchar,
    diasplazo integer,
    fechaelaboracion date,
    impuestosobreventas numeric,
    lugarentrega varchar,
    moneda integer,
    monedatasacambio numeric,
    observaciones varchar,
    nula boolean not null default false,
    observacionmotivo varchar,
    primary key (ordencompraid)
);

create table public.ordencompradetalle_p (
    cantidad integer,
    codigoproducto varchar,
    descripcion varchar,
    descuento numeric,
    oem varchar,
    ordencompraid integer,
    preciounitario numeric
);

create table public.pedidos (
    codigoproveedor varchar,
    numeropedido varchar,
    conseguido boolean,
    estado varchar,
    fecha date,
    fechaconfirmado date,
    fechaingresado date,
    fechapedido date,
    pfechaingreso date,
    prefactura varchar,
    primary key (numeropedido, codigoproveedor)
);

create table public.pedidos_tipos (
    tipo varchar,
    descripcion varchar,
    descripcion_corta varchar,
    orden integer,
    primary key (tipo)
);

create table public.pedidosdetalle (
    detalleid serial,
    borrar boolean,
    cantidad integer,
    cantidadcuadre integer,
    cantidadpedido integer,
    codigoproducto varchar,
    codigoproveedor varchar,
    costo_promedio numeric,
    descripcion varchar,
    es_reemplazo boolean,
    ingresado boolean default false,
    marca varchar,
    numeropedido varchar,
    oem varchar,
    paisorigenid integer,
    precio numeric,
    preciocuadre numeric,
    preciopedido numeric,
    utilidad_adicional numeric,
    primary key (detalleid)
);

create table public.producto (
    codigoproducto varchar,
    cantidadproducto integer default 0,
    codigocategoria varchar,
    codigoclase varchar,
    codigofamilia varchar,
    codigosubclase varchar,
    dd numeric default 0,
    ddc numeric default 0,
    descripcion varchar,
    df numeric default 0,
    dfc numeric default 0,
    dm numeric default 0,
    dmc numeric default 0,
    es_mayoreable boolean not null default false,
    especial boolean not null default false,
    f_final_descuento date,
    f_inicio_descuento date,
    facturable boolean not null default true,
    foto boolean not null default false,
    impuesto numeric,
    inhabilitado boolean not null default false,
    marca varchar,
    oem varchar,
    origenproductoid integer,
    unidad_venta integer,
    utilidad numeric,
    utilidadflota numeric,
    utilidadmayorista numeric,
    codigoproveedor varchar,
    costo numeric,
    precio numeric,
    minimo integer,
    maximo integer,
    descripcionalternativa varchar,
    cantidadunidadesporvehiculo integer,
    leercantidadmanualmente boolean,
    marcado_para_inhabilitar boolean,
    fecha_producto_mayoreable date,
    oem_catalogo varchar,
    oemsecundarioidpredeterminado integer,
    periodo_muestra integer,
    multiplicador_periodo_muestra numeric,
    permitirdescuento boolean,
    permitirflota boolean,
    permitirmayorista boolean,
    primary key (codigoproducto)
);

create table public.producto_clasificacion_calidad (
    clasificacion_calidad varchar,
    color varchar,
    descripcion varchar,
    primary key (clasificacion_calidad)
);

create table public.producto_marcas (
    marcaid serial,
    clasificacion_calidad varchar,
    imagen_marca bytea,
    marca varchar,
    primary key (marcaid),
    unique (marca)
);

create table public.productopaisorigen (
    origenid serial,
    descripcion varchar,
    nombrecorto varchar,
    primary key (origenid)
);

create table public.productos_codigobarra (
    codigobarraid serial,
    cantidad integer,
    cantidaditems integer,
    codigobarra varchar,
    codigobarragenerado integer,
    codigobarraoriginal integer,
    codigoproducto varchar,
    es_principal boolean,
    marca varchar,
    primary key (codigobarraid)
);

create table public.productos_fotos (
    codigoproducto varchar,
    filename varchar,
    primary key (codigoproducto, filename)
);

create table public.productos_fotos_nuevas (
    id_foto serial,
    codigoproducto varchar,
    filename varchar,
    tiene_marca_agua boolean,
    primary key (id_foto)
);

create table public.productos_para_inhabilitar (
    codigoproducto varchar,
    primary key (codigoproducto)
);

create table public.productosorigenes (
    origenproductoid serial,
    impuesto_arancelario numeric,
    origenid integer,
    primary key (origenproductoid)
);

create table public.propiedades_producto (
    transaccionid serial,
    codigoproducto varchar,
    propiedadid integer,
    unidadid varchar,
    valor varchar,
    primary key (transaccionid)
);

create table public.propiedades_producto_categorias (
    categoriaid serial,
    descripcion varchar,
    primary key (categoriaid)
);

create table public.propiedades_producto_categorias_detalle (
    propiedadid serial,
    categoriaid integer,
    descripcion varchar,
    primary key (propiedadid)
);

create table public.propiedades_producto_categorias_diagramas (
    imagenid serial,
    categoriaid integer,
    imagen bytea,
    primary key (imagenid)
);

create table public.propiedades_unidades_medida (
    unidadid varchar,
    categoriaid integer,
    descripcion varchar,
    primary key (unidadid)
);

create table public.proveedores (
    codigoproveedor varchar,
    moneda integer,
    nombre varchar,
    numerofactura integer default 0,
    nombreempresa varchar,
    direccion varchar,
    telefono varchar,
    fax varchar,
    pais varchar,
    rtn varchar,
    email varchar,
    tipoproveedor integer,
    clasificacion_proveedor varchar,
    activo boolean not null default true,
    marcado_para_inhabilitar boolean,
    idciudad integer,
    nosdacredito boolean,
    diasplazo integer,
    retenerisr boolean,
    fechavencimientoretencion date,
    primary key (codigoproveedor)
);

-- DET classifications of suppliers: clasificacion_proveedor is the number stored as proveedores.tipoproveedor
create table public.proveedores_clasificacion (
    clasificacion_proveedor varchar primary key,
    descripcion varchar
);

-- per-branch counters of requisition and order numbers
create table public.requisicion (
    sucursal varchar,
    numerorequisicion integer,
    pedido varchar,
    primary key (sucursal)
);

create table public.requisiciones (
    numerorequisicion integer,
    codigojefe varchar,
    codigosolicitante varchar,
    es_resurtido boolean default false,
    estado integer,
    fechasolicitada date,
    fechasolicitada2 date default current_date,
    fechaultimotramite date,
    numpedido varchar,
    observaciones varchar,
    razon varchar,
    razonid integer,
    sucursalsolicitada varchar,
    sucursalsolicitante varchar,
    primary key (numerorequisicion)
);

create table public.requisiciones_codigos_estadisiticos (
    codigoobservacion varchar,
    descripcion varchar,
    primary key (codigoobservacion)
);

create table public.requisiciones_detalle_estadisiticas (
    transaccionid serial,
    cantidad integer,
    codigoobservacion varchar,
    requisiciondetalleid integer,
    primary key (transaccionid)
);

create table public.requisicionesdetalle (
    requisiciondetalleid serial,
    cantidad integer,
    codigoproducto varchar,
    descripcion varchar,
    numerorequisicion integer,
    pendiente integer,
    pendiente_trans integer,
    primary key (requisiciondetalleid)
);

create table public.subclase (
    codigocategoria varchar,
    codigoclase varchar,
    codigofamilia varchar,
    codigosubclase varchar,
    codigo_arancelario varchar,
    dd numeric default 0,
    ddc numeric default 0,
    descripcion varchar,
    df numeric default 0,
    dfc numeric default 0,
    dm numeric default 0,
    dmc numeric default 0,
    f_final_descuento date,
    f_inicio_descuento date,
    impuesto numeric default 0,
    porcentaje_partida_arancelaria numeric,
    utilidad numeric default 0,
    utilidadflota numeric default 0,
    utilidadmayorista numeric default 0,
    descuento_obligatorio_contado boolean,
    descuento_obligatorio_credito boolean,
    primary key (codigofamilia, codigocategoria, codigoclase, codigosubclase)
);

-- select * of this table is read by column position: keep the order
create table public.subclasesucursal (
    sucursal varchar,
    familia varchar,
    categoria varchar,
    clase varchar,
    subclase varchar,
    f_inicio_descuento date,
    f_final_descuento date,
    impuesto numeric not null default 0,
    utilidad numeric not null default 0,
    utilidadflota numeric not null default 0,
    utilidadmayorista numeric not null default 0,
    dd numeric not null default 0,
    ddc numeric not null default 0,
    df numeric not null default 0,
    dfc numeric not null default 0,
    dm numeric not null default 0,
    dmc numeric not null default 0,
    primary key (sucursal, familia, categoria, clase, subclase)
);

create table public.t_producto_producto (
    registroid serial,
    cantidad integer,
    cantidad_b integer,
    codigoproducto_b varchar,
    codigoproducto_r varchar,
    descripcion_r varchar,
    descuento numeric,
    oem_r varchar,
    tipo varchar,
    tipo_equivalencia integer,
    primary key (registroid)
);

create table public.tipocontacto (
    tipocontacto integer,
    descripcion varchar,
    primary key (tipocontacto)
);

create table public.tipos_equivalencias (
    tipo_equivalencia integer,
    descripcion varchar,
    primary key (tipo_equivalencia)
);

create table public.tomainventario (
    numerotomainventario varchar,
    sucursal varchar,
    codigoproducto varchar,
    codigoproducto_f varchar,
    fecha date,
    origendatos integer,
    primary key (numerotomainventario, sucursal)
);

create table public.tomainventariodetalle (
    cantidad integer,
    cantidad_rechequeo integer,
    codigoproducto varchar,
    inventario integer,
    numerotomainventario varchar,
    sucursal varchar,
    inventario_segun_kardex_rechequeo integer
);

create table public.transferencias (
    numerotransferencia varchar,
    sucursal varchar,
    destino varchar,
    fecha date,
    numerorequisicion integer,
    origen varchar,
    tipo integer,
    piso varchar,
    cantidadtotal integer,
    total numeric,
    primary key (numerotransferencia, sucursal)
);

create table public.transferencias_p (
    numerotransferencia varchar,
    destino varchar,
    fecha date,
    numerorequisicion integer,
    origen varchar,
    primary key (numerotransferencia)
);

create table public.transferenciasdetalle (
    cantidad integer,
    codigoproducto varchar,
    numerotransaccion varchar,
    numerotransferencia varchar,
    sucursal varchar,
    tipotransferencia integer,
    costo numeric,
    total numeric
);

create table public.transferenciasdetalle_p (
    codigoproducto varchar,
    numerotransferencia varchar,
    cantidad integer,
    costo numeric
);

create table public.users (
    login varchar,
    correoelectronico varchar,
    numeropermiso varchar,
    password bytea,
    tipo integer,
    primary key (login)
);

create table public.vendedores (
    codigovendedor varchar,
    nombre varchar,
    primary key (codigovendedor)
);

-- ===== taller =====

create table taller.catalogo (
    catalogoid serial,
    clasificacion_item_catalogo integer,
    codigoproducto varchar,
    descripcion_adicional_producto varchar,
    especificacionid integer,
    modelomotorid integer,
    tipo_suspencion_id integer,
    primary key (catalogoid)
);

create table taller.cliente (
    clienteid serial,
    apellido1 varchar,
    apellido2 varchar,
    nombre1 varchar,
    nombre2 varchar,
    primary key (clienteid)
);

create table taller.clientecorreoelectronico (
    clienteid integer,
    correoelectronico varchar
);

create table taller.clientedireccion (
    clienteid integer,
    direccion varchar
);

create table taller.clientetelefonos (
    clienteid integer,
    telefono varchar
);

create table taller.contacto (
    contactoid serial,
    clienteid integer,
    nombre varchar,
    primary key (contactoid)
);

create table taller.entrega_tipo (
    entrega_tipoid serial,
    descripcion varchar,
    primary key (entrega_tipoid)
);

create table taller.entregas_carretilla (
    carretillaid serial,
    carretilla_bloqueada boolean,
    codigoempleado_autorizo varchar,
    codigoempleado_libero varchar,
    codigoempleado_responsable varchar,
    estado integer,
    fecha_hora_autorizacion timestamp,
    fecha_hora_creacion timestamp,
    fecha_hora_liberacion timestamp,
    nula boolean,
    sucursal varchar,
    primary key (carretillaid)
);

create table taller.especificacion (
    especificacionid serial,
    full_desc varchar,
    modeloid integer,
    modelomotorid integer,
    frenosid integer,
    direccionid integer,
    inyeccionid integer,
    suspencion_did integer,
    suspencion_tid integer,
    transmisionid integer,
    trenmanejoid integer,
    primary key (especificacionid)
);

create table taller.estado (
    estadoid serial,
    descripcion varchar,
    primary key (estadoid)
);

create table taller.marca (
    marcaid serial,
    marca varchar,
    version varchar,
    primary key (marcaid)
);

create table taller.mecanico (
    mecanicoid serial,
    inactivo boolean not null default false,
    nombre varchar,
    sucursal varchar,
    codigoempleado varchar,
    primary key (mecanicoid)
);

create table taller.modelo (
    modeloid serial,
    anio integer,
    estilo varchar,
    marcaid integer,
    modelo varchar,
    primary key (modeloid)
);

create table taller.modelomotor (
    modelomotorid serial,
    modeloid integer,
    motor varchar,
    primary key (modelomotorid)
);

create table taller.ordentrabajo (
    ordentrabajoid serial,
    clienteid integer,
    contactoid integer,
    mecanicoid integer,
    vehiculoid integer,
    vendedorid varchar,
    sucursal varchar,
    primary key (ordentrabajoid)
);

create table taller.ordentrabajodetalle (
    ordentrabajodetalleid serial,
    cantidad integer,
    cantidadentregada integer,
    codigoproducto varchar,
    descuento numeric,
    precio numeric,
    subtotal numeric,
    ordentrabajoid integer,
    sucursal varchar,
    primary key (ordentrabajodetalleid)
);

create table taller.t_vehiculo_club (
    vehiculoid integer,
    primary key (vehiculoid)
);

create table taller.vehiculo (
    vehiculoid serial,
    especificacionid integer,
    full_espec varchar,
    primary key (vehiculoid)
);

create table taller.vehiculodireccion (
    direccionid serial,
    descripcion varchar,
    primary key (direccionid)
);

create table taller.vehiculofrenos (
    frenosid serial,
    descripcion varchar,
    primary key (frenosid)
);

create table taller.vehiculoinyeccion (
    inyeccionid serial,
    descripcion varchar,
    primary key (inyeccionid)
);

create table taller.vehiculosuspencion_d (
    suspencion_did serial,
    descripcion varchar,
    primary key (suspencion_did)
);

create table taller.vehiculosuspencion_t (
    suspencion_tid serial,
    descripcion varchar,
    primary key (suspencion_tid)
);

create table taller.vehiculotransmision (
    transmisionid serial,
    descripcion varchar,
    primary key (transmisionid)
);

create table taller.vehiculotrenmanejo (
    trenmanejoid serial,
    descripcion varchar,
    primary key (trenmanejoid)
);

-- ===== tables implied by the missing Galnelin.Core classes =====

-- exchange rates of a currency (Galnelin.Core.Moneda/MonedaDetalle)
create table public.monedascambio (
    codigomonedaoriginal integer,
    codigomonedacambio integer,
    tasacambio numeric not null default 0,
    fecha date default current_date,
    primary key (codigomonedaoriginal, codigomonedacambio)
);

-- lines of draft adjustments (Core AjustesP)
create table public.ajustesdetalle_p (
    numeroajuste varchar,
    sucursal varchar,
    codigoproducto varchar,
    cantidad integer,
    costo numeric,
    inventario integer,
    inventarioactual integer,
    inventarionuevo integer,
    tipoajuste integer,
    total numeric,
    observacion varchar
);

-- lines of purchase orders (Core OrdenCompraOriginal)
create table public.ordencompradetalle (
    ordencompraid integer,
    codigoproducto varchar,
    oem varchar,
    descripcion varchar,
    cantidad integer,
    preciounitario numeric,
    descuento numeric
);

-- stock issues (Core Salidas)
create table public.salidas (
    numerosalida varchar,
    sucursal varchar,
    fecha date,
    observaciones varchar,
    primary key (numerosalida, sucursal)
);

-- lines of stock issues (Core SalidasDetalle)
create table public.salidasdetalle (
    numerosalida varchar,
    sucursal varchar,
    numerotransaccion varchar,
    codigoproducto varchar,
    cantidad integer,
    costo numeric,
    total numeric
);

-- cities (Core Ciudad/CiudadCollection)
create table public.ciudades (
    codigociudad serial,
    nombre varchar,
    impuesto numeric not null default 0,
    primary key (codigociudad)
);

-- credit customers (Core ClienteCredito)
create table public.clientecredito (
    codigocliente varchar,
    nombre varchar,
    listaprecioespecial integer,
    primary key (codigocliente)
);

-- shortages to send to a branch (Core FaltanteEnviar)
create table public.faltantesenviar (
    codigoproducto varchar,
    sucursal varchar,
    destino varchar,
    cantidad integer,
    fecha date,
    enviado boolean not null default false
);

-- product change log (Core ProductoBitacora)
create table public.producto_bitacora (
    bitacoraid serial,
    codigoproducto varchar,
    codigoempleado varchar,
    fecha timestamp default now(),
    descripcion_old varchar,
    descripcion_new varchar,
    marca_old varchar,
    marca_new varchar,
    uv_old integer,
    uv_new integer,
    cant_por_vehiculo_old integer,
    cant_por_vehiculo_new integer,
    primary key (bitacoraid)
);

-- exchange/return documents (Core CambioDevolucion)
create table public.cambiosdevoluciones (
    numerodocumento varchar,
    sucursal varchar,
    fecha date,
    entregadocompletamente boolean not null default false,
    liberadoencaja boolean not null default false,
    nulo boolean not null default false,
    primary key (numerodocumento, sucursal)
);

-- credit notes (Core NotaCredito)
create table public.notascredito (
    numeronotacredito varchar,
    sucursal varchar,
    dei_conceptoid integer,
    numerocd_asociado varchar,
    primary key (numeronotacredito, sucursal)
);

-- fiscal correlatives per branch and document type (Core CambiosFiscales)
create table public.correlativos_fiscales (
    sucursal varchar,
    tipodocumento varchar,
    cai varchar,
    correlativo integer not null default 0,
    rango_inicial integer,
    rango_final integer,
    fecha_limite date,
    primary key (sucursal, tipodocumento)
);

-- floor of each product in a branch (Core RequisicionPiso)
create table public.pisos_sucursal (
    sucursal varchar,
    piso varchar,
    codigoproducto varchar
);

-- workshop deliveries of work-order lines (Core Entrega)
create table taller.entregas_ordentrabajo (
    entregaid serial,
    detalleid integer,
    cantidad integer,
    fecha timestamp default now(),
    mecanico integer,
    tipo integer,
    codigoempleadoentrego varchar,
    primary key (entregaid)
);

-- mechanics' commission rates (Core ComisionMecanico)
create table taller.comisionmecanico (
    mecanicoid integer,
    comision numeric not null default 0,
    primary key (mecanicoid)
);

-- loyalty customers (Core ClienteLealtad)
create table lealtad.clientes (
    clienteid serial,
    tarjeta varchar,
    nombres varchar,
    apellido1 varchar,
    apellido2 varchar,
    primary key (clienteid)
);

-- loyalty prize redemptions (Core Canje)
create table lealtad_premios.canjes (
    canjeid serial,
    sucursal varchar,
    fecha date,
    descripcion varchar,
    nombrecliente varchar,
    nulo boolean not null default false,
    primary key (canjeid)
);

-- Tables read by the core library's fiscal numbering and mail settings (Galnelin.Core.CambiosFiscales, CorreoElectronico).
create table public.talonarios_fiscales (
    sucursal varchar(5),
    talonario integer,
    cai varchar(60),
    fecha_limite_autorizacion date,
    rango_autorizado_inicio integer,
    rango_autorizado_fin integer,
    correlativo_actual integer,
    prefijo varchar(20),
    activo boolean default true
);
create table public.documentos_fiscales (
    numero_fiscal varchar(30) primary key,
    tipo_documento integer,
    numerodocumento varchar(30),
    sucursal varchar(5)
);
create table public.configuracion_correo (
    email varchar(100) primary key,
    servidorsmtp varchar(100),
    puerto integer,
    usuario varchar(100),
    clave varchar(100),
    usarssl boolean
);
