/*
 * Configures an RFID card reader with a zone and an action, each chosen in a combo from fixed
 * options. GetConfiguracion writes these into a shared list of ID/value parameters whose IDs are
 * offset by the reader's bus position. It replaces only the low byte of each value and keeps the
 * higher bits. That list is the one NewDispositivoBus.ReiniciarConfiguracion clears for a
 * position.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NewTarjeteroRFID : ConfiguracionRecursoXML
    {
        List<ParCombo> _Zonas;
        List<ParCombo> _Acciones;

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                // Returns a fresh copy each time, so the combo cannot alter the stored zones.
                return _Zonas.ToList();
            }
        }

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Accion
        {
            get
            {
                return _Acciones.ToList();
            }
        }

        [Combo("Datasource_Zona", "Texto", "Valor")]
        [ProgramableAttribute]
        public int Zona { get; set; }

        [Combo("Datasource_Accion", "Texto", "Valor")]
        [ProgramableAttribute]
        public int Accion { get; set; }

        public NewTarjeteroRFID()
        {
            _Zonas = new List<ParCombo>();
            // Sixteen zones: the label shows the number i+1 while the stored value is i. So "zone
            // 1" is written as 0.
            for (int i = 0; i < 16; i++)
            {
                _Zonas.Add(new ParCombo(String.Format(RecursosGestorClase.Zona0, i + 1), i));
            }

            _Acciones = new List<ParCombo>();
            // The action values are not sequential: 1, 9, 2, 4 and 6. The value stored in Accion
            // is one of these, not an index into the list.
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderAlarma, 1));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderAlarmasDeTodasLasZonas, 9));
            _Acciones.Add(new ParCombo(RecursosGestorClase.ControlDeAccesos, 2));
            _Acciones.Add(new ParCombo(RecursosGestorClase.ControlDePresencia, 4));
            _Acciones.Add(new ParCombo(RecursosGestorClase.ControlDeAccesosYPresencia, 6));

            // Defaults match the first entry of each list.
            Zona = 0;
            Accion = 1;
        }

        public void GetConfiguracion(int posicionBus, List<ParConfig> configuracion, ConfiguracionRecursoXML cfgReferencia)
        {
            /* Campo 1 */
            int IDParametroConfigurar = 1350 + posicionBus;
            // Only the first entry with this ID is updated; an entry is added with value "0" if
            // none exists. int.Parse throws if the stored Valor is not an integer.
            ParConfig configTarjetaAsociada = configuracion.FirstOrDefault(x => x.IDParametro == IDParametroConfigurar);
            if (configTarjetaAsociada == null) configuracion.Add(configTarjetaAsociada = new ParConfig(IDParametroConfigurar, "0"));
            int valor = int.Parse(configTarjetaAsociada.Valor);
            // Clears bits 0-7 and ORs in the action. For example, "4660" (0x1234) with Accion 2
            // becomes 0x1200|2 = 4610. The action values are all below 256, so they stay within
            // that byte.
            valor = valor & ~0xFF; // Quitamos el byte bajo
            valor = valor | Accion;
            configTarjetaAsociada.Valor = valor.ToString();

            /* Campo 1.1 */
            IDParametroConfigurar = 1450 + posicionBus;
            configTarjetaAsociada = configuracion.FirstOrDefault(x => x.IDParametro == IDParametroConfigurar);
            if (configTarjetaAsociada == null) configuracion.Add(configTarjetaAsociada = new ParConfig(IDParametroConfigurar, "0"));
            valor = int.Parse(configTarjetaAsociada.Valor);
            valor = valor & ~0xFF; // Quitamos el byte bajo
            // For field 1.1 the low byte is only cleared and left at zero.
            configTarjetaAsociada.Valor = valor.ToString();

            /* Campo 2 */
            IDParametroConfigurar = 1500 + posicionBus;
            configTarjetaAsociada = configuracion.FirstOrDefault(x => x.IDParametro == IDParametroConfigurar);
            if (configTarjetaAsociada == null) configuracion.Add(configTarjetaAsociada = new ParConfig(IDParametroConfigurar, "0"));
            valor = int.Parse(configTarjetaAsociada.Valor);
            valor = valor & ~0xFF; // Quitamos el byte bajo
            // Zona is 0 to 15, so it fits in the cleared low byte.
            valor = valor | Zona;
            configTarjetaAsociada.Valor = valor.ToString();
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }
    }
}
