using BD;
using BellaTix.Properties;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewValidador
    {
        /// <summary>
        /// Always throws. The message is followed by the resource label and the resource name in
        /// parentheses, so callers stop at the first failed check.
        /// </summary>
        private static void EnviarExcepcionErrorValidacionRecurso(string mensaje, string recursoAValidar)
        {
            throw new Exception(string.Format("{0} ({2} {1})", mensaje, recursoAValidar, Resources.ConfiguracionRecursoXML_Recurso));
        }

        /// <summary>
        /// Returns the serial unchanged when its top byte matches the prefix for the resource type.
        /// Otherwise it returns the type's prefix padded with zeros. Validar treats any difference
        /// from NSerie as an invalid serial.
        /// </summary>
        private static string ValidarNumeroSerie(string numeroSerie, int idTipoRecurso)
        {
            uint serie = 0;
            // A serial that does not parse as an unsigned int is treated like an empty one. An
            // empty or null serial leaves serie at 0.
            if (!string.IsNullOrEmpty(numeroSerie) && !uint.TryParse(numeroSerie, out serie))
            {
                serie = 0;
            }

            // Every value in this table has only the top byte set, so it is compared with the
            // serial masked by 0xFF000000. Types not listed keep 0.
            uint prefijo = 0u;
            switch (idTipoRecurso)
            {
                case -510:
                    prefijo = 218103808u;
                    break;
                case -509:
                    prefijo = 234881024u;
                    break;
                case -508:
                    prefijo = 33554432u;
                    break;
                case -507:
                    prefijo = 83886080u;
                    break;
                case -506:
                    prefijo = 67108864u;
                    break;
                case -505:
                    prefijo = 16777216u;
                    break;
                case -504:
                    prefijo = 50331648u;
                    break;
                case -503:
                    prefijo = 167772160u;
                    break;
                case -502:
                    prefijo = 117440512u;
                    break;
                case -501:
                    // T5225 IO es 1392508928
                    // T5225 Card es 1409286144
                    // T5225 PrintCard es 1409286144
                    // T5125 es 1392508928 // Es el mismo que el IO
                    // R509 es 1426063360
                    // R508 es 1442840576
                    prefijo = 1392508928u;
                    break;
                case -99:
                    prefijo = 251658240u;
                    break;
                case -300:
                    prefijo = 3539992576u;
                    break;
                case -301:
                    prefijo = 3556769792u;
                    break;
                case -302:
                    prefijo = 3573547008u;
                    break;
                case -303:
                    prefijo = 3590324224u;
                    break;
                case -304:
                    prefijo = 3607101440u;
                    break;
                case -305:
                    prefijo = 3623878656u;
                    break;
                case -306:
                    prefijo = 3640655872u;
                    break;
                case -307:
                    prefijo = 3657433088u;
                    break;
                case -308:
                    prefijo = 3674210304u;
                    break;
                case -309:
                    prefijo = 3690987520u;
                    break;
                case -310:
                    prefijo = 3707764736u;
                    break;
                case -311:
                    prefijo = 3724541952u;
                    break;
                case -72:
                    prefijo = 1509949440u;
                    break;
                case -73:
                    prefijo = 1526726656u;
                    break;
                case -74:
                    prefijo = 1543503872u;
                    break;
            }

            // An empty, zero or unparsable serial returns the ten-digit prefix itself. So it
            // matches NSerie only if NSerie is exactly that padded prefix.
            if (serie == 0)
            {
                return string.Format("{0:0000000000}", prefijo);
            }

            if (idTipoRecurso == -501)
            {
                // El numero de serie tiene que coincidir con uno de estos:
                // - T5225 IO es 1392508928
                // - T5225 Card es 1409286144
                // - T5225 PrintCard es 1409286144
                // - T5125 es 1392508928 // Es el mismo que el IO
                // - R509 es 1426063360
                // - R508 es 1442840576

                int prefijoSerie = (int)(4278190080u & (uint)serie);
                // numeroSerie is a string, so the numeric format is ignored and the serial comes
                // back exactly as entered. That guarantees equality with NSerie in the caller.
                if (prefijoSerie == prefijo) return string.Format("{0:0000000000}", numeroSerie); //  T5225 IO es 1392508928
                if (prefijoSerie == 1409286144) return string.Format("{0:0000000000}", numeroSerie); // T5225 Card es 1409286144
                if (prefijoSerie == 1426063360) return string.Format("{0:0000000000}", numeroSerie); // R509 es 1426063360
                if (prefijoSerie == 1442840576) return string.Format("{0:0000000000}", numeroSerie); // R508 es 1442840576

                // Ninguno de los anteriores, se pone en plan es tan descabellado que mejor lo cambio
                return string.Format("{0:00000000000}", prefijo);
            }

            // Example: type -510, serial "218103809". 218103809 & 0xFF000000 = 218103808, which
            // matches, so "218103809" is returned unchanged.
            if ((4278190080u & serie) == prefijo)
            {
                return string.Format("{0:0000000000}", numeroSerie);
            }

            return string.Format("{0:00000000000}", prefijo);
        }

        /// <summary>
        /// Returns -1 for null or for a type without a bus position. Any type added to the bus
        /// needs a line here, or it will collide with every other unknown type.
        /// </summary>
        private static int GetPosicion(ConfiguracionRecursoXML configuracion)
        {
            if (configuracion == null)
                return -1;

            if (configuracion is NewNX0034) return ((NewNX0034)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0030) return ((NewNX0030)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0037) return ((NewNX0037)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX0120) return ((NewNX0120)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0125) return ((NewNX0125)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX0171) return ((NewNX0171)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0173) return ((NewNX0173)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX0390) return ((NewNX0390)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0392) return ((NewNX0392)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX0397R) return ((NewNX0397R)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0397G) return ((NewNX0397G)configuracion).DispositivoBus.Posicion;
            if (configuracion is NewNX0397B) return ((NewNX0397B)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX0389) return ((NewNX0389)configuracion).DispositivoBus.Posicion;

            if (configuracion is NewNX059X) return ((NewNX059X)configuracion).DispositivoBus.Posicion;

            return -1;
        }

        private static void ValidarPosicion(string nombreRecurso, ConfiguracionRecursoXML configRecurso, string nombreOtroRecurso, ConfiguracionRecursoXML configOtroRecurso)
        {
            int posicionRecurso = GetPosicion(configRecurso);
            int posOtroRecurso = GetPosicion(configOtroRecurso);

            // Resources with no bus position (-1) are not on the bus, so they never collide.
            if (posicionRecurso != -1 && posicionRecurso == posOtroRecurso)
            {
                EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayUnDispositivoQueOcupaLaPosiciónDeBusAsignada, nombreOtroRecurso);
            }
        }

        // Ejecuta todas las validaciones entre dos recursos
        public static void Validar(REC_Recurso recurso, ConfiguracionRecursoXML configRecurso, REC_Recurso padreRecurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, REC_Recurso padreOtroRecurso)
        {
            // Solo validamos los recursos del mismo controlador terminal
            if (padreOtroRecurso == null) return;
            // Resources without a parent, or under different controllers, are never compared. Bus
            // positions only need to be unique per controller.
            if (padreRecurso == null) return;
            if (padreOtroRecurso.ID != padreRecurso.ID) return;

            // Comprueba si ambos son del mismo tipo y si ocupan la misma posición cuando son bus
            if (otroRecurso.IDTipoRecurso == recurso.IDTipoRecurso)
            {
                // Only the first resource's serial is checked first. The second is checked only
                // when the first passes, so only one error is reported per pair.
                string serieRecurso = ValidarNumeroSerie(recurso.NSerie, recurso.IDTipoRecurso);
                if (serieRecurso != recurso.NSerie)
                {
                    // El primer recurso tiene errores en su número de serie
                    EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayOtroDispositivoDelMismoTipoYNoHasIntroducidoUnNúmeroDeSerieCorrecto, otroRecurso.Nombre);
                }
                else
                {
                    string serieOtroRecurso = ValidarNumeroSerie(otroRecurso.NSerie, otroRecurso.IDTipoRecurso);
                    if (serieOtroRecurso != otroRecurso.NSerie)
                    {
                        // El segundo recurso tiene errores en su número de serie
                        EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayUnDispositivoDelMismoTipoYNoTieneUnNúmeroSerieCorrecto, otroRecurso.Nombre);
                    }
                }
            }

            // Comprobamos que no repita la posición
            ValidarPosicion(recurso.Nombre, configRecurso, otroRecurso.Nombre, configOtroRecurso);
        }
    }
}
