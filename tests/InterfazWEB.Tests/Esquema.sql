-- The tables the portal reads, as 001_BD maps them (columns and types from the entity classes' Column attributes).
CREATE TABLE [PGT_Vista] (
  [ID] Int NOT NULL,
  [Nombre] NVarChar(50) NOT NULL,
  [IDModulo] Int NOT NULL,
  [Configuracion] Xml,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Modulo] (
  [ID] Int NOT NULL,
  [Nombre] NVarChar(50) NOT NULL,
  [IDSeccion] Int NOT NULL,
  [Configuracion] Xml,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Permiso_Perfil_Apartado] (
  [IDApartado] Int NOT NULL,
  [IDPerfil] Int NOT NULL,
  [IDTipoPermiso] Int NOT NULL,
  PRIMARY KEY ([IDApartado], [IDPerfil], [IDTipoPermiso])
)
GO
CREATE TABLE [PGT_Apartado] (
  [ID] Int NOT NULL,
  [Nombre] NVarChar(50) NOT NULL,
  [IDModulo] Int NOT NULL,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Informe] (
  [ID] Int NOT NULL IDENTITY,
  [Nombre] NVarChar(50) NOT NULL,
  [Descripcion] NText,
  [IDVista] Int NOT NULL,
  [Configuracion] Xml,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Licencia] (
  [IDLicencia] Int NOT NULL IDENTITY,
  [MAC] NChar(12) NOT NULL,
  [Configuracion] Xml NOT NULL,
  PRIMARY KEY ([IDLicencia])
)
GO
CREATE TABLE [PGT_Modulo_TablaTipos] (
  [ID] Int NOT NULL IDENTITY,
  [IDModulo] Int NOT NULL,
  [Tabla] NVarChar(50) NOT NULL,
  [Nombre] NVarChar(50) NOT NULL,
  [Descripcion] NText,
  PRIMARY KEY ([IDModulo], [Tabla])
)
GO
CREATE TABLE [PGT_Seccion] (
  [ID] Int NOT NULL,
  [Nombre] NVarChar(50) NOT NULL,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Usuario_Perfil] (
  [IDUsuario] Int NOT NULL,
  [IDPerfil] Int NOT NULL,
  PRIMARY KEY ([IDUsuario], [IDPerfil])
)
GO
CREATE TABLE [DOC_Documento] (
  [ID] Int NOT NULL IDENTITY,
  [Nombre] NVarChar(255) NOT NULL,
  [Descripcion] NVarChar(512),
  [FechaSubida] DateTime NOT NULL,
  [IDImagen] Int,
  [IDPersonaAsociada] Int NOT NULL,
  [IDPersonaResponsable] Int,
  [IDModulo] Int NOT NULL,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PAC_Imagen] (
  [ID] Int NOT NULL IDENTITY,
  [Imagen] Image NOT NULL,
  [Nombre] NVarChar(255) NOT NULL,
  [Formato] NVarChar(5) NOT NULL,
  [Icono32] Image,
  [TamX] Float,
  [TamY] Float,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Perfil] (
  [ID] Int NOT NULL IDENTITY,
  [Nombre] NVarChar(50) NOT NULL,
  PRIMARY KEY ([ID])
)
GO
CREATE TABLE [PGT_Permiso_Perfil_Informe] (
  [IDPerfil] Int NOT NULL,
  [IDInforme] Int NOT NULL,
  PRIMARY KEY ([IDPerfil], [IDInforme])
)
GO
CREATE TABLE [TRA_Trabajador] (
  [IDPersona] Int NOT NULL,
  [IDUsuario] Int NOT NULL,
  PRIMARY KEY ([IDPersona])
)
GO
CREATE TABLE [PGT_Usuario] (
  [ID] Int NOT NULL IDENTITY,
  [Login] NVarChar(50) NOT NULL,
  [Password] NVarChar(50),
  [Nombre] NVarChar(50),
  PRIMARY KEY ([ID])
)
GO
