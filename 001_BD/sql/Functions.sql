-- Functions of BDDataContext ([Function] methods) that the program's jobs call, in their plainest
-- form. PLA_LeerZonasHijas: every zone below the given one (children, their children ...);
-- Recursos.DaListaZonasHijas adds the zone itself.
CREATE FUNCTION [dbo].[PLA_LeerZonasHijas] (@IDZona int)
RETURNS TABLE
AS
RETURN
(
    WITH Hijas (IDZona) AS
    (
        SELECT [ID] FROM [dbo].[PLA_Zona] WHERE [IDPadre] = @IDZona
        UNION ALL
        SELECT z.[ID] FROM [dbo].[PLA_Zona] z INNER JOIN Hijas h ON z.[IDPadre] = h.IDZona
    )
    SELECT IDZona FROM Hijas
)
GO
-- DarListaGruposTrabajador: the names of the worker's groups (workers' search).
CREATE FUNCTION [dbo].[DarListaGruposTrabajador] (@idTrabajador int)
RETURNS nvarchar(1024)
AS
BEGIN
    RETURN (SELECT STRING_AGG(fg.[Nombre], ', ') FROM [dbo].[PREA_Grupo_Trabajador] fgt
            INNER JOIN [dbo].[PREA_Grupo] fg ON fg.[ID] = fgt.[IDGrupo] WHERE fgt.[IDTrabajador] = @idTrabajador)
END
GO
-- VIS_LeerPersonasEnVisita: the names of the people of the visit (visits' search).
CREATE FUNCTION [dbo].[VIS_LeerPersonasEnVisita] (@idVisita int)
RETURNS nvarchar(1024)
AS
BEGIN
    RETURN (SELECT STRING_AGG(fp.[NombreCompleto], ', ') FROM [dbo].[VIS_VisitaPersona] fvp
            INNER JOIN [dbo].[PAC_Persona] fp ON fp.[ID] = fvp.[IDPersona] WHERE fvp.[IDVisita] = @idVisita)
END
GO
-- PAC_TipoPersona: what the person is, as the accesses' last-zone report filters it (LIKE
-- 'Trabajador', 'Cliente', 'Visita'): worker, client, or a person of a visit.
CREATE FUNCTION [dbo].[PAC_TipoPersona] (@idPersona int)
RETURNS varchar(255)
AS
BEGIN
    RETURN (SELECT CASE WHEN EXISTS (SELECT 1 FROM [dbo].[TRA_Trabajador] ft WHERE ft.[IDPersona] = @idPersona) THEN 'Trabajador'
                        WHEN EXISTS (SELECT 1 FROM [dbo].[CLI_Cliente] fc WHERE fc.[IDPersona] = @idPersona) THEN 'Cliente'
                        WHEN EXISTS (SELECT 1 FROM [dbo].[VIS_VisitaPersona] fv WHERE fv.[IDPersona] = @idPersona) THEN 'Visita'
                   END)
END
GO
