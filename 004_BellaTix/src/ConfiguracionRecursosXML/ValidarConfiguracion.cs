/*
 * Checks two resources for a serial-number clash. The checks run only when both have parents, the
 * parents share an ID, and both resources are of the same type. Then the serials must be present,
 * numeric, distinct as numbers and at most ten characters. Any failure throws an Exception with a
 * message; otherwise the method returns without effect.
 */
using Protocolo.Configuracion;
using System;


namespace BellaTix.ConfiguracionRecursosXML
{
    public class ValidarConfiguracion
    {
        private static int GetPosicion(ConfiguracionRecursoXML configuracion)
        {
            return 0;
        }


        public static void Validar(BD.REC_Recurso recursoA, ConfiguracionRecursoXML configuracionA,
            BD.REC_Recurso recursoB, ConfiguracionRecursoXML configuracionB, BD.REC_Recurso recursoPadreA,
            BD.REC_Recurso recursoPadreB)
        {
            //si los dos dispositivos no estan en el mismo bus, continuar
            if (recursoPadreA == null || recursoPadreB == null) return;
            // A missing parent on either side, or different parents, means the pair never clashes.
            if (recursoPadreA.ID != recursoPadreB.ID) return;
            GetPosicion(configuracionA);
            GetPosicion(configuracionB);

            if (recursoA.IDTipoRecurso == recursoB.IDTipoRecurso)
            {
                if (string.IsNullOrEmpty(recursoA.NSerie) || string.IsNullOrEmpty(recursoB.NSerie))
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y falta algún número de serie");
                }
                int n1;
                if (!int.TryParse(recursoA.NSerie, out n1))
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y hay algún número de serie incorrecto");
                }
                int n2;
                if (!int.TryParse(recursoB.NSerie, out n2))
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y hay algún número de serie incorrecto");
                }
                // Serials compare as numbers, so "007" and "7" count as the same.
                if (n1 == n2)
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y tienen el mismo número de serie");
                }
                // Leading zeros let a long string pass int.TryParse, e.g. "00000000001" parses as
                // 1 but has 11 characters and is rejected here.
                if (recursoA.NSerie.Length > 10)
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y hay algún número de serie incorrecto");
                }
                if (recursoB.NSerie.Length > 10)
                {
                    throw new Exception("Hay conectados dos dispositivos del mismo tipo a un bus y hay algún número de serie incorrecto");
                }
            }
        }
    }
}
