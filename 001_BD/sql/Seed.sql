-- Rows the program needs to start on an empty database made with Schema.sql. No licence row.
-- Database version 39.8.8 (GestionBD.GetVersionDesdeString("39.8.8")), release type, Spanish (1).
INSERT INTO [dbo].[PGT_VersionBD] ([Version], [Tipo], [Idioma]) VALUES (654837760, N'FENBENIA_RETAIL', 1)
GO
-- The administrators' profile (PGSesion.IDPerfilAdministrador = -1) and the first user: login
-- admin, password admin (the Password column holds PGContraseña.Encriptar("admin"); change it
-- with PGSesion.ModificarInfoAcceso).
SET IDENTITY_INSERT [dbo].[PGT_Perfil] ON
INSERT INTO [dbo].[PGT_Perfil] ([ID], [Nombre]) VALUES (-1, N'Administrador')
SET IDENTITY_INSERT [dbo].[PGT_Perfil] OFF
GO
INSERT INTO [dbo].[PGT_Usuario] ([Login], [Password], [Nombre]) VALUES (N'admin', N'12B44D14262F16A8FBF2EFC9A704962C27238138', N'Administrador')
GO
INSERT INTO [dbo].[PGT_Usuario_Perfil] ([IDUsuario], [IDPerfil])
SELECT u.[ID], p.[ID] FROM [dbo].[PGT_Usuario] u, [dbo].[PGT_Perfil] p WHERE u.[Login] = N'admin' AND p.[Nombre] = N'Administrador'
GO
-- The nucleus' module (PGConfiguracionNucleo.IDModuloNucleo = 1): its Configuracion (NULL: the
-- defaults, server 127.0.0.1:59999) is what the application's configuration window saves.
INSERT INTO [dbo].[PGT_Modulo] ([ID], [Nombre], [IDSeccion]) VALUES (1, N'Núcleo', 1)
GO
