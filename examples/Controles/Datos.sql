-- Example data for examples/Controles (run by ejecutar.sh after 001_BD's schema and seed).
INSERT INTO [dbo].[PAC_Pais] ([Nombre]) VALUES (N'España')
GO
INSERT INTO [dbo].[PAC_Pais] ([Nombre]) VALUES (N'Portugal')
GO
INSERT INTO [dbo].[PAC_Provincia] ([Nombre], [IDPais]) VALUES (N'Cantabria', 1)
GO
INSERT INTO [dbo].[PAC_Provincia] ([Nombre], [IDPais]) VALUES (N'Asturias', 1)
GO
INSERT INTO [dbo].[PAC_Provincia] ([Nombre], [IDPais]) VALUES (N'Oporto', 2)
GO
INSERT INTO [dbo].[PAC_Direccion] ([IDProvincia], [Ciudad], [CodigoPostal], [Calle], [Numero], [Piso], [Letra], [Observaciones]) VALUES (2, N'Oviedo', N'33001', N'Calle Uría', 12, N'3', N'B', N'')
GO
INSERT INTO [dbo].[PGT_TipoPermiso] ([ID], [Nombre]) VALUES (1, N'Ver')
GO
INSERT INTO [dbo].[PGT_TipoPermiso] ([ID], [Nombre]) VALUES (2, N'Modificar')
GO
INSERT INTO [dbo].[PGT_Apartado] ([ID], [Nombre], [IDModulo]) VALUES (20, N'Residentes', 1)
GO
INSERT INTO [dbo].[PGT_Apartado] ([ID], [Nombre], [IDModulo]) VALUES (11, N'Historial', 1)
GO
INSERT INTO [dbo].[PGT_Apartado] ([ID], [Nombre], [IDModulo]) VALUES (10, N'Medicación', 1)
GO
INSERT INTO [dbo].[PGT_Perfil] ([Nombre]) VALUES (N'Enfermería')
GO
INSERT INTO [dbo].[PGT_Permiso_Perfil_Apartado] ([IDApartado], [IDPerfil], [IDTipoPermiso]) SELECT 20, [ID], 1 FROM [dbo].[PGT_Perfil] WHERE [Nombre] = N'Enfermería'
GO
INSERT INTO [dbo].[PREA_TipoHora] ([Nombre], [Color], [Codigo], [FactorCorreccion], [Eliminable], [Modificable]) VALUES (N'Normal', 'FF00FF00', N'N', 1, 0, 0)
GO
INSERT INTO [dbo].[PREA_TipoIncidencia] ([Nombre], [Color], [IDTipoHora], [IDTipoAccion], [ActivarSalida], [Modificable], [Eliminable], [IncidenciaOptativa]) VALUES (N'Entrada', 'FF00FF00', 1, 0, 0, 0, 0, 0)
GO
INSERT INTO [dbo].[PREA_TipoIncidencia] ([Nombre], [Color], [IDTipoHora], [IDTipoAccion], [ActivarSalida], [Modificable], [Eliminable], [IncidenciaOptativa]) VALUES (N'Salida', 'FFFF0000', 1, 4, 0, 0, 0, 0)
GO
INSERT INTO [dbo].[PREA_TipoJornada] ([Nombre], [Color], [Codigo], [DiaCompleto], [Modificable], [Eliminable], [JornadaLaboral], [JornadaRemunerada]) VALUES (N'Mañana', 'FF87CEFA', N'M', 0, 1, 1, 1, 1)
GO
INSERT INTO [dbo].[PREA_TipoJornada] ([Nombre], [Color], [Codigo], [DiaCompleto], [Modificable], [Eliminable], [JornadaLaboral], [JornadaRemunerada]) VALUES (N'Tarde', 'FFFFA500', N'T', 0, 1, 1, 1, 1)
GO
INSERT INTO [dbo].[PREA_GrupoMarcaPeriodoTipoJornada] ([Nombre], [IDTipoJornada], [Principal]) VALUES (N'Principal', 1, 1)
GO
INSERT INTO [dbo].[PREA_GrupoMarcaPeriodoTipoJornada] ([Nombre], [IDTipoJornada], [Principal]) VALUES (N'Principal', 2, 1)
GO
INSERT INTO [dbo].[PREA_MarcaPeriodoTipoJornada] ([Minutos], [IDTipoIncidencia], [IDTipoHora], [MinutosAsignacionPRE], [MinutosAsignacionPOST], [IDGrupoMarca]) VALUES (480, 1, 1, 30, 30, 1)
GO
INSERT INTO [dbo].[PREA_MarcaPeriodoTipoJornada] ([Minutos], [IDTipoIncidencia], [IDTipoHora], [MinutosAsignacionPRE], [MinutosAsignacionPOST], [IDGrupoMarca]) VALUES (900, 2, 1, 30, 30, 1)
GO
INSERT INTO [dbo].[PREA_MarcaPeriodoTipoJornada] ([Minutos], [IDTipoIncidencia], [IDTipoHora], [MinutosAsignacionPRE], [MinutosAsignacionPOST], [IDGrupoMarca]) VALUES (900, 1, 1, 30, 30, 2)
GO
INSERT INTO [dbo].[PREA_MarcaPeriodoTipoJornada] ([Minutos], [IDTipoIncidencia], [IDTipoHora], [MinutosAsignacionPRE], [MinutosAsignacionPOST], [IDGrupoMarca]) VALUES (1320, 2, 1, 30, 30, 2)
GO
INSERT INTO [dbo].[PREA_Calendario] ([Descripcion]) VALUES (N'Planta 1')
GO
INSERT INTO [dbo].[PREA_DiasCalendario] ([IDCalendario], [Fecha], [IDTipoJornada], [Texto]) VALUES (1, '2026-03-02', 1, N'')
GO
INSERT INTO [dbo].[PREA_DiasCalendario] ([IDCalendario], [Fecha], [IDTipoJornada], [Texto]) VALUES (1, '2026-03-03', 1, N'')
GO
INSERT INTO [dbo].[PREA_DiasCalendario] ([IDCalendario], [Fecha], [IDTipoJornada], [Texto]) VALUES (1, '2026-03-04', 2, N'')
GO
INSERT INTO [dbo].[PAC_Imagen] ([Imagen], [Nombre], [Formato], [TamX], [TamY]) VALUES (0x89504e470d0a1a0a0000000d4948445200000190000000c80802000000497720b5000001ff4944415478daedd4310d00000cc3b0f2475b0845b163920d21475280272201605800860518168061011816605800860560588061011816806101860560580086051816806101181660580086056058806101181680610186056058008605181680610186056058008605181680610118166058008605605880610118168061018605605800860518168061011816605800860560588061011816806101860560580086051816806101860560580086051816806101181660580086056058806101181680610186056058008605181680610118166058008605605880610118168061018605605800860518168061018605605800860518168061011816605800860560588061011816806101860560580086051816806101181660580086056058806101181680610186056058008605181680610186056058008605181680610118166058008605605880610118168061018605605800860518168061011816605800860560588061011816806101860560580086051816806101860560580086051816806101181660580086056058806101181680610186056058008605181680610118166058008605605880610118168061018605605800860518168061018605605800860518168061011816605800860560588061011816806101860560580086051816806101181660580086056058806101181680610186057067d1cf1b82138b874d0000000049454e44ae426082, N'planta1.png', N'PNG', 400, 200)
GO
INSERT INTO [dbo].[PLA_TipoZona] ([Nombre], [TienePlano], [TienePosicionEnPlano], [Color]) VALUES (N'Planta', 1, 0, 'FF6495ED')
GO
INSERT INTO [dbo].[PLA_TipoZona] ([Nombre], [TienePlano], [TienePosicionEnPlano], [Color]) VALUES (N'Habitación', 0, 1, 'FFFFA500')
GO
INSERT INTO [dbo].[PLA_Zona] ([Nombre], [EsPlano], [EsObjetoDePlano], [Posicion], [IDTipoZona], [IDImagenPlano]) VALUES (N'Planta 1', 1, 0, 0, 1, 1)
GO
INSERT INTO [dbo].[PLA_Zona] ([Nombre], [IDPadre], [EsPlano], [EsObjetoDePlano], [Posicion], [IDTipoZona]) VALUES (N'Habitación 101', 1, 0, 1, 1, 2)
GO
INSERT INTO [dbo].[PGT_Modulo_TablaTipos] ([IDModulo], [Tabla], [Nombre]) VALUES (1, N'CLI_TipoRelacionContacto', N'Relaciones de contacto')
GO
INSERT INTO [dbo].[CLI_TipoRelacionContacto] ([Nombre]) VALUES (N'Hijo/a')
GO
INSERT INTO [dbo].[CLI_TipoRelacionContacto] ([Nombre]) VALUES (N'Vecino/a')
GO
INSERT INTO [dbo].[PREA_Grupo] ([Nombre], [Descripcion], [IDGrupoPadre], [Posicion]) VALUES (N'Residencia', N'Todo el centro', NULL, 0)
GO
INSERT INTO [dbo].[PREA_Grupo] ([Nombre], [Descripcion], [IDGrupoPadre], [Posicion]) VALUES (N'Enfermería', N'', 1, 0)
GO
INSERT INTO [dbo].[PREA_Grupo] ([Nombre], [Descripcion], [IDGrupoPadre], [Posicion]) VALUES (N'Cocina', N'', 1, 1)
GO
INSERT INTO [dbo].[TAR_TipoTarifa] ([Nombre]) VALUES (N'Nacional')
GO
INSERT INTO [dbo].[TAR_TipoTarifa] ([Nombre]) VALUES (N'Móviles')
GO
INSERT INTO [dbo].[TAR_Tarifa] ([Nombre], [IDTipoTarifa]) VALUES (N'Provincial', 1)
GO
INSERT INTO [dbo].[TAR_Tarifa] ([Nombre], [IDTipoTarifa]) VALUES (N'Móvil', 2)
GO
INSERT INTO [dbo].[TAR_ReglaTarifas] ([IDTarifa], [Lunes], [Martes], [Miercoles], [Jueves], [Viernes], [Sabado], [Domingo], [HoraInicio], [HoraFin], [CosteSegundo], [CosteMinuto], [CosteEstablecimiento]) VALUES (1, 1, 1, 1, 1, 1, 0, 0, 80000, 200000, 0.001, 0.06, 0.12)
GO
INSERT INTO [dbo].[TAR_ReglaTarifas] ([IDTarifa], [Lunes], [Martes], [Miercoles], [Jueves], [Viernes], [Sabado], [Domingo], [HoraInicio], [HoraFin], [CosteSegundo], [CosteMinuto], [CosteEstablecimiento]) VALUES (2, 1, 1, 1, 1, 1, 1, 1, 0, 235959, 0.003, 0.18, 0.15)
GO
INSERT INTO [dbo].[TAR_GrupoPrefijos] ([Nombre]) VALUES (N'Cantabria')
GO
INSERT INTO [dbo].[TAR_GrupoPrefijos] ([Nombre]) VALUES (N'Móviles')
GO
INSERT INTO [dbo].[TAR_PrefijoDestino] ([Prefijo], [Descripcion], [IDGrupoPrefijos]) VALUES (N'942', N'Cantabria', 1)
GO
INSERT INTO [dbo].[TAR_PrefijoDestino] ([Prefijo], [Descripcion], [IDGrupoPrefijos]) VALUES (N'6', N'Móviles', 2)
GO
INSERT INTO [dbo].[TAR_Operador] ([Nombre]) VALUES (N'Telefónica')
GO
INSERT INTO [dbo].[TAR_VersionTarifa] ([FechaAplicacion]) VALUES ('2025-01-01')
GO
INSERT INTO [dbo].[TAR_VersionTarifaTiempo] ([IDVersionTarifa], [IDOperador], [FechaDescarga], [IDTarifaDefecto], [PrefijoInternacional], [NombreVersionTarifa]) VALUES (1, 1, '2025-01-02', 1, N'00', N'Telefónica 2025')
GO
INSERT INTO [dbo].[TAR_ReglaLlamada] ([IDGrupoOrigen], [IDGrupoDestino], [IDTarifa], [IDVersionTarifaTiempo]) VALUES (1, 1, 1, 1)
GO
INSERT INTO [dbo].[TAR_ReglaLlamada] ([IDGrupoOrigen], [IDGrupoDestino], [IDTarifa], [IDVersionTarifaTiempo]) VALUES (1, 2, 2, 1)
GO
INSERT INTO [dbo].[PAC_TipoDocumento] ([Texto], [Modificable], [Eliminable]) VALUES ('DNI', 0, 0)
GO
INSERT INTO [dbo].[PAC_Persona] ([Nombre], [Apellido1], [Apellido2], [IDTipoDocumento], [Documento], [PIN], [Activo]) VALUES (N'Ana', N'Pardo', N'Ruiz', 1, N'12345678Z', N'1111', 1)
GO
INSERT INTO [dbo].[PAC_Persona] ([Nombre], [Apellido1], [Apellido2], [IDTipoDocumento], [Documento], [PIN], [Activo]) VALUES (N'Luis', N'Pardo', N'Gil', 1, N'23456789D', N'2222', 1)
GO
INSERT INTO [dbo].[PAC_Persona] ([Nombre], [Apellido1], [Apellido2], [IDTipoDocumento], [Documento], [PIN], [Activo]) VALUES (N'Marta', N'Sanz', NULL, 1, N'34567890V', N'3333', 1)
GO
INSERT INTO [dbo].[PAC_Persona] ([Nombre], [Apellido1], [Apellido2], [IDTipoDocumento], [Documento], [Activo]) VALUES (N'Carmen', N'López', N'Vega', 1, N'45678901G', 1)
GO
INSERT INTO [dbo].[PGT_Usuario] ([Login], [Nombre]) VALUES (N'apardo', N'Ana Pardo')
GO
INSERT INTO [dbo].[PGT_Usuario] ([Login], [Nombre]) VALUES (N'lpardo', N'Luis Pardo')
GO
INSERT INTO [dbo].[PGT_Usuario] ([Login], [Nombre]) VALUES (N'msanz', N'Marta Sanz')
GO
INSERT INTO [dbo].[TRA_Trabajador] ([IDPersona], [IDUsuario]) SELECT p.[ID], u.[ID] FROM [dbo].[PAC_Persona] p, [dbo].[PGT_Usuario] u WHERE p.[Documento] = N'12345678Z' AND u.[Login] = N'apardo'
GO
INSERT INTO [dbo].[TRA_Trabajador] ([IDPersona], [IDUsuario]) SELECT p.[ID], u.[ID] FROM [dbo].[PAC_Persona] p, [dbo].[PGT_Usuario] u WHERE p.[Documento] = N'23456789D' AND u.[Login] = N'lpardo'
GO
INSERT INTO [dbo].[TRA_Trabajador] ([IDPersona], [IDUsuario]) SELECT p.[ID], u.[ID] FROM [dbo].[PAC_Persona] p, [dbo].[PGT_Usuario] u WHERE p.[Documento] = N'34567890V' AND u.[Login] = N'msanz'
GO
INSERT INTO [dbo].[PREA_Grupo_Trabajador] ([IDTrabajador], [IDGrupo], [EsResponsable]) SELECT p.[ID], g.[ID], 0 FROM [dbo].[PAC_Persona] p, [dbo].[PREA_Grupo] g WHERE p.[Documento] = N'12345678Z' AND g.[Nombre] = N'Enfermería'
GO
INSERT INTO [dbo].[CLI_Cliente] ([IDPersona]) SELECT [ID] FROM [dbo].[PAC_Persona] WHERE [Documento] = N'45678901G'
GO
SET IDENTITY_INSERT [dbo].[REC_TipoRecurso] ON
INSERT INTO [dbo].[REC_TipoRecurso] ([ID], [Nombre], [AsignableATrabajador], [AsignableACliente], [Gestionable], [SoloLectura], [ClaseXML], [IDImagen], [Instalable], [AsignableAContacto], [AsignableAVehiculo], [AsignableAContrata], [LectorHuella], [Referencia], [TagLocalizacion], [DispositivoIP]) VALUES (-44, N'Terminal NX0015', 0, 0, 1, 0, N'NX0015', 1, 1, 0, 0, 0, 0, N'NX0015', 0, 1)
SET IDENTITY_INSERT [dbo].[REC_TipoRecurso] OFF
GO
