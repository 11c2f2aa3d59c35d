-- Rows the program needs to start on an empty database made with Schema.sql. No licence row.
-- Database version 39.8.8 (GestionBD.GetVersionDesdeString("39.8.8")), release type, Spanish (1).
INSERT INTO [dbo].[PGT_VersionBD] ([Version], [Tipo], [Idioma]) VALUES (654837760, N'FENBENIA_RETAIL', 1)
GO
-- The first profile and user: login admin, password admin (the Password column holds
-- PGContraseña.Encriptar("admin"); change it with PGSesion.ModificarInfoAcceso).
INSERT INTO [dbo].[PGT_Perfil] ([Nombre]) VALUES (N'Administrador')
GO
INSERT INTO [dbo].[PGT_Usuario] ([Login], [Password], [Nombre]) VALUES (N'admin', N'12B44D14262F16A8FBF2EFC9A704962C27238138', N'Administrador')
GO
INSERT INTO [dbo].[PGT_Usuario_Perfil] ([IDUsuario], [IDPerfil])
SELECT u.[ID], p.[ID] FROM [dbo].[PGT_Usuario] u, [dbo].[PGT_Perfil] p WHERE u.[Login] = N'admin' AND p.[Nombre] = N'Administrador'
GO
