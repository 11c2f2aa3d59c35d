/*
 * Computes a zone's absolute X or Y by adding its configured Area offset to those of every
 * ancestor through IDPadrePLA_Zona. The walk stops at a plano or a parentless zone, which adds 0.
 * A zone at 10 inside one at 20 on a plano gives 30.
 */
using BD;
using PelveBex;
using PelveBex.SCN;

namespace BellaTix.Zonas
{
    public static class CoordenadasTotales
    {
        public static float CoordenadaX(PLA_Zona zonaOrigen)
        {
            float x = 0;

            if (zonaOrigen.EsPlano)
                return x;

            if (!zonaOrigen.IDPadre.HasValue)
                return x;
            PLAConfiguracionZona cfg = zonaOrigen.LeerConfiguracion();
            // A missing configuration adds 0, yet the walk still continues to the parent.
            if (cfg == null)
            {
                x = 0;
            }
            else
                x = cfg.Area.X;
            return x + CoordenadaX(zonaOrigen.IDPadrePLA_Zona);
        }

        public static float CoordenadaY(PLA_Zona zonaOrigen)
        {
            float y = 0;

            if (zonaOrigen.EsPlano)
                return y;

            if (!zonaOrigen.IDPadre.HasValue)
                return y;

            PLAConfiguracionZona cfg = zonaOrigen.LeerConfiguracion();
            if (cfg == null)
            {
                y = 0;
            }
            else
                y = cfg.Area.Y;
            return y + CoordenadaY(zonaOrigen.IDPadrePLA_Zona);
        }
    }
}
