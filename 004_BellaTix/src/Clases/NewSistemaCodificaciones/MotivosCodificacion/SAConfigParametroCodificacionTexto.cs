/*
 * Holds the configuration of a free-text coding parameter: a maximum length that defaults to 50
 * and a Bluetooth device type. It renders both as a one-line summary and as a sectioned composite
 * text. Both renderings take the Bluetooth label from TextoBluetooth, which looks it up by
 * reflection and falls back to the enum member name.
 */
using BellaTix.Clases.Areas.NewSistemaCodificaciones.Enum;
using PelveBex;
using System;
using System.ComponentModel;
using System.Linq;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAConfigParametroCodificacionTexto : SAConfigParametroCodificacion
    {
        public int LongitudMaxima { get; set; } = 50;
        public TipoDispositivoBluetooth Bluetooth { get; set; }

        /// <summary>
        /// Hidden from property grids; with the default length this reads "Longitud máxima: 50;
        /// Bluetooth: " followed by the Bluetooth label.
        /// </summary>
        [Browsable(false)]
        public override string Info
        {
            get
            {
                return "Longitud máxima: " + LongitudMaxima.ToString() + "; Bluetooth: " + TextoBluetooth();
            }
        }

        [Browsable(false)]
        public override PGTextoCompuesto TextoCompuesto
        {
            get
            {
                PGTextoCompuesto conf = new PGTextoCompuesto("Configuración del parámetro");
                conf.AñadirApartado("Longitud", "Longitud máxima", LongitudMaxima.ToString());
                conf.AñadirApartado("Bluetooth", "Bluetooth", TextoBluetooth());
                return conf;
            }
        }

        /// <summary>
        /// Scans the enum's assembly for a type named RecursosGestorClase on every call. A public
        /// static property named like TipoDispositivoBluetooth_&lt;member&gt; supplies the text;
        /// otherwise the member name itself is returned.
        /// </summary>
        private string TextoBluetooth()
        {
            //localization
            var tipoEnum = typeof(TipoDispositivoBluetooth);

            // Localization
            var tipoKeys = tipoEnum.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
            String enumValue = Bluetooth.ToString();
            if (tipoKeys != null)
            {
                var resource = tipoKeys
                    .GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
                    .FirstOrDefault(x => x.Name == $"{tipoEnum.Name}_{enumValue}");
                if (resource != null)
                {
                    enumValue = (string)resource.GetValue(null, null);
                }
            }

            return enumValue;
        }
    }
}
