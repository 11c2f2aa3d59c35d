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
