-- Esquema de CRM_ZENREVIO: las tablas que mapea CRMModelControladorDataContext,
-- sus llaves, el catálogo EstatusAgenda y dbo.InsertaClienteReclutamiento.

CREATE TABLE [dbo].[Agendas] (
    [AgendasId] INT IDENTITY(1,1) NOT NULL,
    [UsuariosIdAsignado] INT NOT NULL,
    [UsuariosIdHecho] INT NOT NULL,
    [ProspectosId] INT NULL,
    [Asunto] VARCHAR(MAX) NOT NULL,
    [Fecha] DATETIME NOT NULL,
    [Hora] DATETIME NOT NULL,
    [Comentarios] VARCHAR(MAX) NULL,
    [Mapa] VARCHAR(MAX) NULL,
    [EstatusAgendaId] INT NOT NULL,
    [HoraCita] NCHAR(2) NULL,
    [MinutosCita] NCHAR(2) NULL,
    CONSTRAINT [PK_Agendas] PRIMARY KEY ([AgendasId])
);
GO

CREATE TABLE [dbo].[CiudadPais] (
    [CiudadPaisId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_CiudadPais] PRIMARY KEY ([CiudadPaisId])
);
GO

CREATE TABLE [dbo].[Clientes] (
    [ClientesId] INT IDENTITY(1,1) NOT NULL,
    [RFC] NVARCHAR(MAX) NULL,
    [Fecha_Recibo_Factura] VARCHAR(MAX) NULL,
    [Fecha_Pago] VARCHAR(MAX) NULL,
    [Condiciones_Pago] NVARCHAR(MAX) NULL,
    [Procedimiento_Pago] NVARCHAR(MAX) NULL,
    [Fecha_Alta] DATETIME NULL,
    [ProspectosId] INT NOT NULL,
    [UsuariosId] INT NOT NULL,
    CONSTRAINT [PK_Clientes] PRIMARY KEY ([ClientesId])
);
GO

CREATE TABLE [dbo].[Contactos] (
    [ContactosId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NULL,
    [Correo] NVARCHAR(MAX) NULL,
    [Telefono] NVARCHAR(MAX) NULL,
    [Extencion] NVARCHAR(MAX) NULL,
    [Puesto] NVARCHAR(MAX) NULL,
    [ProspectosId] INT NOT NULL,
    [UsuariosId] INT NOT NULL,
    CONSTRAINT [PK_Contactos] PRIMARY KEY ([ContactosId])
);
GO

CREATE TABLE [dbo].[Departamentos] (
    [DepartamentosId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_Departamentos] PRIMARY KEY ([DepartamentosId])
);
GO

CREATE TABLE [dbo].[DetalleRegiones] (
    [DetalleRegionesId] INT IDENTITY(1,1) NOT NULL,
    [RegionesId] INT NOT NULL,
    [ZonasId] INT NOT NULL,
    CONSTRAINT [PK_DetalleRegiones] PRIMARY KEY ([DetalleRegionesId])
);
GO

CREATE TABLE [dbo].[DetalleZonas] (
    [DetalleZonasId] INT IDENTITY(1,1) NOT NULL,
    [ZonasId] INT NOT NULL,
    [CiudadPaisId] INT NOT NULL,
    [MunicipioPaisId] INT NOT NULL,
    [EstadoPaisId] INT NOT NULL,
    CONSTRAINT [PK_DetalleZonas] PRIMARY KEY ([DetalleZonasId])
);
GO

CREATE TABLE [dbo].[Empleados] (
    [EmpleadosId] INT IDENTITY(1,1) NOT NULL,
    [CodigoEmpleado] NVARCHAR(MAX) NULL,
    [Nombre] NVARCHAR(MAX) NULL,
    [Paterno] NVARCHAR(MAX) NULL,
    [Materno] NVARCHAR(MAX) NULL,
    [TelefonoOficina] NVARCHAR(MAX) NULL,
    [Extencion] NVARCHAR(MAX) NULL,
    [Celular] NVARCHAR(MAX) NULL,
    [Email] NVARCHAR(MAX) NULL,
    [Comentarios] NVARCHAR(MAX) NULL,
    [PuestosId] INT NOT NULL,
    [DepartamentosId] INT NOT NULL,
    CONSTRAINT [PK_Empleados] PRIMARY KEY ([EmpleadosId])
);
GO

CREATE TABLE [dbo].[EstadoPais] (
    [EstadoPaisId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_EstadoPais] PRIMARY KEY ([EstadoPaisId])
);
GO

CREATE TABLE [dbo].[EstatusAgenda] (
    [EstatusAgendaId] INT NOT NULL,
    [Descripcion] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_EstatusAgenda] PRIMARY KEY ([EstatusAgendaId])
);
GO

CREATE TABLE [dbo].[Fiscales] (
    [FiscalesId] INT IDENTITY(1,1) NOT NULL,
    [RFC] NVARCHAR(MAX) NOT NULL,
    [Calle] NVARCHAR(MAX) NULL,
    [Colonia] NVARCHAR(MAX) NULL,
    [CP] NVARCHAR(MAX) NULL,
    [ClientesId] INT NOT NULL,
    [CiudadPaisId] INT NOT NULL,
    [MunicipioPaisId] INT NOT NULL,
    [EstadoPaisId] INT NOT NULL,
    [UsuariosId] INT NOT NULL,
    CONSTRAINT [PK_Fiscales] PRIMARY KEY ([FiscalesId])
);
GO

CREATE TABLE [dbo].[HistoriaAgendas] (
    [HistoriaAgendasId] INT IDENTITY(1,1) NOT NULL,
    [AgendasId] INT NOT NULL,
    [Fecha] DATETIME NOT NULL,
    [UsuariosId] INT NOT NULL,
    [Comentario] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_HistoriaAgendas] PRIMARY KEY ([HistoriaAgendasId])
);
GO

CREATE TABLE [dbo].[MunicipioPais] (
    [MunicipioPaisId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_MunicipioPais] PRIMARY KEY ([MunicipioPaisId])
);
GO

CREATE TABLE [dbo].[Oficinas] (
    [OficinasId] INT IDENTITY(1,1) NOT NULL,
    [NombreOficina] NVARCHAR(MAX) NULL,
    [Domicilio] NVARCHAR(MAX) NULL,
    [Colonia] NVARCHAR(MAX) NULL,
    [Cp] NVARCHAR(10) NULL,
    [Telefono1] NVARCHAR(MAX) NULL,
    [Telefono2] NVARCHAR(MAX) NULL,
    [Telefono3] NVARCHAR(MAX) NULL,
    [Gerente] NVARCHAR(MAX) NULL,
    [Email] NVARCHAR(MAX) NULL,
    [Comentarios] NVARCHAR(MAX) NULL,
    [CiudadPaisId] INT NOT NULL,
    [MunicipioPaisId] INT NOT NULL,
    [EstadoPaisId] INT NOT NULL,
    CONSTRAINT [PK_Oficinas] PRIMARY KEY ([OficinasId])
);
GO

CREATE TABLE [dbo].[Prospectos] (
    [ProspectosId] INT IDENTITY(1,1) NOT NULL,
    [Codigo] NVARCHAR(MAX) NULL,
    [Nombre_Comercial] NVARCHAR(MAX) NULL,
    [Nombre] NVARCHAR(MAX) NULL,
    [Conmutador] NVARCHAR(MAX) NULL,
    [PaginaWeb] NVARCHAR(MAX) NULL,
    [Calle] NVARCHAR(MAX) NULL,
    [Colonia] NVARCHAR(MAX) NULL,
    [Cp] NVARCHAR(MAX) NULL,
    [Email] NVARCHAR(MAX) NULL,
    [Comentarios] NVARCHAR(MAX) NULL,
    [Fecha_Alta] DATETIME NULL,
    [SubSectoresId] INT NOT NULL,
    [TamanosId] INT NOT NULL,
    [ZonasId] INT NOT NULL,
    [UsuariosId] INT NOT NULL,
    [CiudadPaisId] INT NOT NULL,
    [MunicipioPaisId] INT NOT NULL,
    [EstadoPaisId] INT NOT NULL,
    CONSTRAINT [PK_Prospectos] PRIMARY KEY ([ProspectosId])
);
GO

CREATE TABLE [dbo].[Puestos] (
    [PuestosId] INT IDENTITY(1,1) NOT NULL,
    [Nombre] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_Puestos] PRIMARY KEY ([PuestosId])
);
GO

CREATE TABLE [dbo].[Regiones] (
    [RegionesId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_Regiones] PRIMARY KEY ([RegionesId])
);
GO

CREATE TABLE [dbo].[Sectores] (
    [SectoresId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_Sectores] PRIMARY KEY ([SectoresId])
);
GO

CREATE TABLE [dbo].[Servicios] (
    [ServiciosId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_Servicios] PRIMARY KEY ([ServiciosId])
);
GO

CREATE TABLE [dbo].[ServiciosClientes] (
    [ServiciosClientesId] INT IDENTITY(1,1) NOT NULL,
    [ClientesId] INT NOT NULL,
    [ServiciosId] INT NOT NULL,
    CONSTRAINT [PK_ServiciosClientes] PRIMARY KEY ([ServiciosClientesId])
);
GO

CREATE TABLE [dbo].[SubSectores] (
    [SubSectoresId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NULL,
    [SectoresId] INT NOT NULL,
    CONSTRAINT [PK_SubSectores] PRIMARY KEY ([SubSectoresId])
);
GO

CREATE TABLE [dbo].[SubZonas] (
    [SubZonasId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NULL,
    [ZonasId] INT NOT NULL,
    CONSTRAINT [PK_SubZonas] PRIMARY KEY ([SubZonasId])
);
GO

CREATE TABLE [dbo].[Tamanos] (
    [TamanosId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_Tamanos] PRIMARY KEY ([TamanosId])
);
GO

CREATE TABLE [dbo].[Ubicaciones] (
    [UbicacionesId] INT IDENTITY(1,1) NOT NULL,
    [Calle] NVARCHAR(MAX) NULL,
    [Colonia] NVARCHAR(MAX) NULL,
    [CP] NVARCHAR(MAX) NULL,
    [ClientesId] INT NOT NULL,
    [CiudadPaisId] INT NOT NULL,
    [MunicipioPaisId] INT NOT NULL,
    [EstadoPaisId] INT NOT NULL,
    [UsuariosId] INT NOT NULL,
    CONSTRAINT [PK_Ubicaciones] PRIMARY KEY ([UbicacionesId])
);
GO

CREATE TABLE [dbo].[Usuarios] (
    [UsuariosId] INT IDENTITY(1,1) NOT NULL,
    [EmpleadosId] INT NOT NULL,
    [Nombre] NCHAR(10) NOT NULL,
    [Password] NCHAR(10) NOT NULL,
    CONSTRAINT [PK_Usuarios] PRIMARY KEY ([UsuariosId])
);
GO

CREATE TABLE [dbo].[Vendedores] (
    [VendedoresId] INT IDENTITY(1,1) NOT NULL,
    [NickName] NVARCHAR(MAX) NULL,
    [Profesion] NVARCHAR(MAX) NULL,
    [Comentarios] NVARCHAR(MAX) NULL,
    [OficinasId] INT NOT NULL,
    [EmpleadosId] INT NOT NULL,
    CONSTRAINT [PK_Vendedores] PRIMARY KEY ([VendedoresId])
);
GO

CREATE TABLE [dbo].[Zonas] (
    [ZonasId] INT IDENTITY(1,1) NOT NULL,
    [Descripcion] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_Zonas] PRIMARY KEY ([ZonasId])
);
GO

ALTER TABLE [dbo].[Fiscales] ADD CONSTRAINT [FK_Fiscales_CiudadPaisId] FOREIGN KEY ([CiudadPaisId]) REFERENCES [dbo].[CiudadPais] ([CiudadPaisId]);
ALTER TABLE [dbo].[Fiscales] ADD CONSTRAINT [FK_Fiscales_EstadoPaisId] FOREIGN KEY ([EstadoPaisId]) REFERENCES [dbo].[EstadoPais] ([EstadoPaisId]);
ALTER TABLE [dbo].[Fiscales] ADD CONSTRAINT [FK_Fiscales_MunicipioPaisId] FOREIGN KEY ([MunicipioPaisId]) REFERENCES [dbo].[MunicipioPais] ([MunicipioPaisId]);
ALTER TABLE [dbo].[Fiscales] ADD CONSTRAINT [FK_Fiscales_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Fiscales] ADD CONSTRAINT [FK_Fiscales_ClientesId] FOREIGN KEY ([ClientesId]) REFERENCES [dbo].[Clientes] ([ClientesId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Oficinas] ADD CONSTRAINT [FK_Oficinas_CiudadPaisId] FOREIGN KEY ([CiudadPaisId]) REFERENCES [dbo].[CiudadPais] ([CiudadPaisId]);
ALTER TABLE [dbo].[Oficinas] ADD CONSTRAINT [FK_Oficinas_EstadoPaisId] FOREIGN KEY ([EstadoPaisId]) REFERENCES [dbo].[EstadoPais] ([EstadoPaisId]);
ALTER TABLE [dbo].[Oficinas] ADD CONSTRAINT [FK_Oficinas_MunicipioPaisId] FOREIGN KEY ([MunicipioPaisId]) REFERENCES [dbo].[MunicipioPais] ([MunicipioPaisId]);
ALTER TABLE [dbo].[ServiciosClientes] ADD CONSTRAINT [FK_ServiciosClientes_ServiciosId] FOREIGN KEY ([ServiciosId]) REFERENCES [dbo].[Servicios] ([ServiciosId]);
ALTER TABLE [dbo].[ServiciosClientes] ADD CONSTRAINT [FK_ServiciosClientes_ClientesId] FOREIGN KEY ([ClientesId]) REFERENCES [dbo].[Clientes] ([ClientesId]);
ALTER TABLE [dbo].[SubSectores] ADD CONSTRAINT [FK_SubSectores_SectoresId] FOREIGN KEY ([SectoresId]) REFERENCES [dbo].[Sectores] ([SectoresId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[SubZonas] ADD CONSTRAINT [FK_SubZonas_ZonasId] FOREIGN KEY ([ZonasId]) REFERENCES [dbo].[Zonas] ([ZonasId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Ubicaciones] ADD CONSTRAINT [FK_Ubicaciones_CiudadPaisId] FOREIGN KEY ([CiudadPaisId]) REFERENCES [dbo].[CiudadPais] ([CiudadPaisId]);
ALTER TABLE [dbo].[Ubicaciones] ADD CONSTRAINT [FK_Ubicaciones_EstadoPaisId] FOREIGN KEY ([EstadoPaisId]) REFERENCES [dbo].[EstadoPais] ([EstadoPaisId]);
ALTER TABLE [dbo].[Ubicaciones] ADD CONSTRAINT [FK_Ubicaciones_MunicipioPaisId] FOREIGN KEY ([MunicipioPaisId]) REFERENCES [dbo].[MunicipioPais] ([MunicipioPaisId]);
ALTER TABLE [dbo].[Ubicaciones] ADD CONSTRAINT [FK_Ubicaciones_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Ubicaciones] ADD CONSTRAINT [FK_Ubicaciones_ClientesId] FOREIGN KEY ([ClientesId]) REFERENCES [dbo].[Clientes] ([ClientesId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Usuarios] ADD CONSTRAINT [FK_Usuarios_EmpleadosId] FOREIGN KEY ([EmpleadosId]) REFERENCES [dbo].[Empleados] ([EmpleadosId]);
ALTER TABLE [dbo].[Vendedores] ADD CONSTRAINT [FK_Vendedores_EmpleadosId] FOREIGN KEY ([EmpleadosId]) REFERENCES [dbo].[Empleados] ([EmpleadosId]);
ALTER TABLE [dbo].[Vendedores] ADD CONSTRAINT [FK_Vendedores_OficinasId] FOREIGN KEY ([OficinasId]) REFERENCES [dbo].[Oficinas] ([OficinasId]);
ALTER TABLE [dbo].[Agendas] ADD CONSTRAINT [FK_Agendas_EstatusAgendaId] FOREIGN KEY ([EstatusAgendaId]) REFERENCES [dbo].[EstatusAgenda] ([EstatusAgendaId]);
ALTER TABLE [dbo].[Agendas] ADD CONSTRAINT [FK_Agendas_ProspectosId] FOREIGN KEY ([ProspectosId]) REFERENCES [dbo].[Prospectos] ([ProspectosId]);
ALTER TABLE [dbo].[Agendas] ADD CONSTRAINT [FK_Agendas_UsuariosIdAsignado] FOREIGN KEY ([UsuariosIdAsignado]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Agendas] ADD CONSTRAINT [FK_Agendas_UsuariosIdHecho] FOREIGN KEY ([UsuariosIdHecho]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Clientes] ADD CONSTRAINT [FK_Clientes_ProspectosId] FOREIGN KEY ([ProspectosId]) REFERENCES [dbo].[Prospectos] ([ProspectosId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Clientes] ADD CONSTRAINT [FK_Clientes_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Contactos] ADD CONSTRAINT [FK_Contactos_ProspectosId] FOREIGN KEY ([ProspectosId]) REFERENCES [dbo].[Prospectos] ([ProspectosId]);
ALTER TABLE [dbo].[Contactos] ADD CONSTRAINT [FK_Contactos_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[DetalleRegiones] ADD CONSTRAINT [FK_DetalleRegiones_RegionesId] FOREIGN KEY ([RegionesId]) REFERENCES [dbo].[Regiones] ([RegionesId]);
ALTER TABLE [dbo].[DetalleRegiones] ADD CONSTRAINT [FK_DetalleRegiones_ZonasId] FOREIGN KEY ([ZonasId]) REFERENCES [dbo].[Zonas] ([ZonasId]);
ALTER TABLE [dbo].[DetalleZonas] ADD CONSTRAINT [FK_DetalleZonas_CiudadPaisId] FOREIGN KEY ([CiudadPaisId]) REFERENCES [dbo].[CiudadPais] ([CiudadPaisId]);
ALTER TABLE [dbo].[DetalleZonas] ADD CONSTRAINT [FK_DetalleZonas_EstadoPaisId] FOREIGN KEY ([EstadoPaisId]) REFERENCES [dbo].[EstadoPais] ([EstadoPaisId]);
ALTER TABLE [dbo].[DetalleZonas] ADD CONSTRAINT [FK_DetalleZonas_MunicipioPaisId] FOREIGN KEY ([MunicipioPaisId]) REFERENCES [dbo].[MunicipioPais] ([MunicipioPaisId]);
ALTER TABLE [dbo].[DetalleZonas] ADD CONSTRAINT [FK_DetalleZonas_ZonasId] FOREIGN KEY ([ZonasId]) REFERENCES [dbo].[Zonas] ([ZonasId]);
ALTER TABLE [dbo].[Empleados] ADD CONSTRAINT [FK_Empleados_DepartamentosId] FOREIGN KEY ([DepartamentosId]) REFERENCES [dbo].[Departamentos] ([DepartamentosId]);
ALTER TABLE [dbo].[Empleados] ADD CONSTRAINT [FK_Empleados_PuestosId] FOREIGN KEY ([PuestosId]) REFERENCES [dbo].[Puestos] ([PuestosId]);
ALTER TABLE [dbo].[HistoriaAgendas] ADD CONSTRAINT [FK_HistoriaAgendas_AgendasId] FOREIGN KEY ([AgendasId]) REFERENCES [dbo].[Agendas] ([AgendasId]);
ALTER TABLE [dbo].[HistoriaAgendas] ADD CONSTRAINT [FK_HistoriaAgendas_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_CiudadPaisId] FOREIGN KEY ([CiudadPaisId]) REFERENCES [dbo].[CiudadPais] ([CiudadPaisId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_EstadoPaisId] FOREIGN KEY ([EstadoPaisId]) REFERENCES [dbo].[EstadoPais] ([EstadoPaisId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_MunicipioPaisId] FOREIGN KEY ([MunicipioPaisId]) REFERENCES [dbo].[MunicipioPais] ([MunicipioPaisId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_UsuariosId] FOREIGN KEY ([UsuariosId]) REFERENCES [dbo].[Usuarios] ([UsuariosId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_ZonasId] FOREIGN KEY ([ZonasId]) REFERENCES [dbo].[Zonas] ([ZonasId]);
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_SubSectoresId] FOREIGN KEY ([SubSectoresId]) REFERENCES [dbo].[SubSectores] ([SubSectoresId]) ON DELETE CASCADE;
ALTER TABLE [dbo].[Prospectos] ADD CONSTRAINT [FK_Prospectos_TamanosId] FOREIGN KEY ([TamanosId]) REFERENCES [dbo].[Tamanos] ([TamanosId]) ON DELETE CASCADE;
GO

INSERT INTO [dbo].[EstatusAgenda] ([EstatusAgendaId], [Descripcion]) VALUES (1, N'Pendiente');
INSERT INTO [dbo].[EstatusAgenda] ([EstatusAgendaId], [Descripcion]) VALUES (2, N'Cancelada');
INSERT INTO [dbo].[EstatusAgenda] ([EstatusAgendaId], [Descripcion]) VALUES (3, N'Reagendada');
GO

-- Registro de clientes para reclutamiento: una fila por llamada a dbo.InsertaClienteReclutamiento
CREATE TABLE [dbo].[ClientesReclutamiento] (
    [ClientesReclutamientoId] INT IDENTITY(1,1) NOT NULL,
    [nombreComercial] NVARCHAR(MAX) NULL,
    [rfc] NVARCHAR(MAX) NULL,
    [giro] NVARCHAR(MAX) NULL,
    [calle] NVARCHAR(MAX) NULL,
    [colonia] NVARCHAR(MAX) NULL,
    [municipio] NVARCHAR(MAX) NULL,
    [estado] NVARCHAR(MAX) NULL,
    [telefono] NVARCHAR(MAX) NULL,
    [fax] NVARCHAR(MAX) NULL,
    [contacto] NVARCHAR(MAX) NULL,
    [puesto] NVARCHAR(MAX) NULL,
    [email] NVARCHAR(MAX) NULL,
    [clientesId] NVARCHAR(MAX) NULL,
    [cp] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_ClientesReclutamiento] PRIMARY KEY ([ClientesReclutamientoId])
);
GO

CREATE PROCEDURE [dbo].[InsertaClienteReclutamiento]
    @nombreComercial NVARCHAR(MAX),
    @rfc NVARCHAR(MAX),
    @giro NVARCHAR(MAX),
    @calle NVARCHAR(MAX),
    @colonia NVARCHAR(MAX),
    @municipio NVARCHAR(MAX),
    @estado NVARCHAR(MAX),
    @telefono NVARCHAR(MAX),
    @fax NVARCHAR(MAX),
    @contacto NVARCHAR(MAX),
    @puesto NVARCHAR(MAX),
    @email NVARCHAR(MAX),
    @clientesId NVARCHAR(MAX),
    @cp NVARCHAR(MAX)
AS
    INSERT INTO [dbo].[ClientesReclutamiento] ([nombreComercial], [rfc], [giro], [calle], [colonia], [municipio], [estado], [telefono], [fax], [contacto], [puesto], [email], [clientesId], [cp])
    VALUES (@nombreComercial, @rfc, @giro, @calle, @colonia, @municipio, @estado, @telefono, @fax, @contacto, @puesto, @email, @clientesId, @cp)
GO
