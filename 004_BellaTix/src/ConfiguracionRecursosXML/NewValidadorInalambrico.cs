/*
 * Checks a pair of wireless resources for conflicts and throws an Exception on the first one
 * found; each message names the second resource. A repeated RF code is rejected even when the two
 * resources hang from different parents. Position clashes are checked only under the same parent:
 * among keypads, remotes and keys of types -515, -514, -513 and -82, in any mix, and between two
 * resources of type -511. GetCodigoRF and GetPosicion map each known configuration type to its
 * value and return null otherwise, and a null value never causes a conflict.
 */
using BD;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewValidadorInalambrico
    {
        private static void EnviarExcepcionErrorValidacionRecurso(string mensaje, string recursoAValidar)
        {
            // The message reads as the text followed, in parentheses, by the localized "resource"
            // label and the resource name.
            throw new Exception(string.Format("{0} ({2} {1})", mensaje, recursoAValidar, Properties.Resources.ConfiguracionRecursoXML_Recurso));
        }

        public static bool ValidarCodigoRF(ConfiguracionRecursoXML configuracion)
        {
            // Compares bits 24 and up of the code with a fixed value per device type. For example,
            // Codigo 1090519045 shifted by 24 gives 65, which passes for NewNX0130. Types not
            // listed here always pass.
            if (configuracion is NewNX0130) return (((NewNX0130)configuracion).Codigo >> 24) == 65;
            if (configuracion is NewNX0320) return (((NewNX0320)configuracion).Codigo >> 24) == 69;
            if (configuracion is NewNX0061) return (((NewNX0061)configuracion).Codigo >> 24) == 66;
            if (configuracion is NewNX0081) return (((NewNX0081)configuracion).Codigo >> 24) == 67;
            if (configuracion is NewNX0051) return (((NewNX0051)configuracion).Codigo >> 24) == 68;
            if (configuracion is NX1301) return (((NX1301)configuracion).Codigo >> 24) == 70;
            return true;
        }

        /// <summary>
        /// Unlike ValidarCodigoRF, this also recognizes NewDispositivoInalambrico. Any unknown type
        /// gives null, so it takes no part in the duplicate-code check.
        /// </summary>
        private static int? GetCodigoRF(ConfiguracionRecursoXML configuracion)
        {
            if (configuracion == null) return null;
            if (configuracion is NewNX0320) return ((NewNX0320)configuracion).Codigo;
            if (configuracion is NewNX0130) return ((NewNX0130)configuracion).Codigo;
            if (configuracion is NewNX0061) return ((NewNX0061)configuracion).Codigo;
            if (configuracion is NewNX0081) return ((NewNX0081)configuracion).Codigo;
            if (configuracion is NewNX0051) return ((NewNX0051)configuracion).Codigo;
            if (configuracion is NewDispositivoInalambrico) return ((NewDispositivoInalambrico)configuracion).Codigo;
            if (configuracion is NX1301) return ((NX1301)configuracion).Codigo;
            return null;
        }

        /// <summary>
        /// Returns null for null or unrecognized configurations, and a null position never counts
        /// as a clash.
        /// </summary>
        public static int? GetPosicion(ConfiguracionRecursoXML configuracion)
        {
            if (configuracion == null) return null;
            if (configuracion is NewNX0320) return ((NewNX0320)configuracion).Posicion;
            if (configuracion is NewNX0130) return ((NewNX0130)configuracion).Posicion;
            if (configuracion is NewNX0061) return ((NewNX0061)configuracion).Posicion;
            if (configuracion is NewNX0081) return ((NewNX0081)configuracion).Posicion;
            if (configuracion is NewNX0051) return ((NewNX0051)configuracion).Posicion;
            if (configuracion is NewDispositivoInalambrico) return ((NewDispositivoInalambrico)configuracion).Posicion;
            if (configuracion is NX1301) return ((NX1301)configuracion).Posicion;
            return null;
        }

        // Ejecuta todas las validaciones entre dos recursos
        public static void Validar(REC_Recurso recurso, ConfiguracionRecursoXML configRecurso, REC_Recurso padreRecurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, REC_Recurso padreOtroRecurso)
        {
            int? codigoRFRecurso = null;
            int? codigoRFOtroRecurso = null;

            // Comprobamos que los códigos de RF no estén repetidos
            codigoRFRecurso = GetCodigoRF(configRecurso);
            codigoRFOtroRecurso = GetCodigoRF(configOtroRecurso);
            // This check runs before the parent test, so equal codes are rejected across different
            // controllers too.
            if (codigoRFRecurso != null && codigoRFOtroRecurso != null && codigoRFOtroRecurso.Value == codigoRFRecurso.Value) EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayUnDispositivoQueTienenElMismoCódigo, otroRecurso.Nombre);

            // Solo validamos los recursos del mismo controlador terminal
            if (padreRecurso == null || padreOtroRecurso == null) return;
            // From here on, both resources must share the same parent ID.
            if (padreOtroRecurso.ID != padreRecurso.ID) return;

            // Comprueba si ocupan la misma posición cuando son teclados, mandos o llaves
            if (recurso.IDTipoRecurso == -515 || recurso.IDTipoRecurso == -514 || recurso.IDTipoRecurso == -513 || recurso.IDTipoRecurso == -82)
            {
                // Any of the four types clashes with any other of them. A keypad and a key at the
                // same position are rejected as well.
                if (otroRecurso.IDTipoRecurso == -515 || otroRecurso.IDTipoRecurso == -514 || otroRecurso.IDTipoRecurso == -513 || otroRecurso.IDTipoRecurso == -82)
                {
                    int? posicionRecurso = GetPosicion(configRecurso);
                    int? posOtroRecurso = GetPosicion(configOtroRecurso);
                    if (posicionRecurso != null && posOtroRecurso != null && posOtroRecurso.Value == posicionRecurso.Value)
                    {
                        // Posición repetida
                        EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayUnElementoInalámbricoQueOcupaLaMismaPosición, otroRecurso.Nombre);
                    }
                }
            }
            else if (recurso.IDTipoRecurso == -511 && otroRecurso.IDTipoRecurso == -511)
            {
                // Comprueba que no repita la posición
                int? posicionRecurso = GetPosicion(configRecurso);
                int? posOtroRecurso = GetPosicion(configOtroRecurso);
                // Two -511 resources clash only when both positions are known and equal.
                if (posicionRecurso != null && posOtroRecurso != null && posOtroRecurso.Value == posicionRecurso.Value)
                {
                    // Posición repetida
                    EnviarExcepcionErrorValidacionRecurso(RecursosGestorClase.HayUnaUCRQueOcupaLaMismaPosición, otroRecurso.Nombre);
                }
            }
        }
    }
}
