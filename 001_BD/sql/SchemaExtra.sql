-- Columns that the program's own SQL (the search views of BellaTix) reads but that no entity
-- class maps, so Schema.sql (made from the mapping) lacks them. Types from their use.
ALTER TABLE [dbo].[PAC_Persona] ADD [CentroId] int NULL
GO
ALTER TABLE [dbo].[REC_Recurso] ADD [Observaciones] ntext NULL
GO
ALTER TABLE [dbo].[CLI_SituacionCliente] ADD [IDTipoSituacionCliente] int NULL, [IDTipoMotivoSituacionCliente] int NULL
GO
ALTER TABLE [dbo].[TRA_PuestoTrabajo] ADD [Nombre] nvarchar(50) NULL
GO
