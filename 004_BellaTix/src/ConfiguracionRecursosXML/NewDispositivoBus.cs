/*
 * Holds the bus position of a bus device, picked in a combo from 31 options valued 1 to 31.
 * ReiniciarConfiguracion uses that position to drop the device's entries from a shared parameter
 * list. These are the IDs where NewTarjeteroRFID.GetConfiguracion writes its fields, at 1350, 1450
 * and 1500 plus the bus position.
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
    public class NewDispositivoBus : ConfiguracionRecursoXML
    {
        List<ParCombo> _Posiciones;

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Posicion
        {
            get
            {
                // ToList returns a new list on every read, so callers cannot change the stored
                // options.
                return _Posiciones.ToList();
            }
        }

        [Combo("Datasource_Posicion", "Texto", "Valor")]
        [ProgramableAttribute, TagOffsetParametro(1)]
        public int Posicion { get; set; }

        public NewDispositivoBus()
        {
            _Posiciones = new List<ParCombo>();
            for (int i = 1; i <= 31; i++)
            {
                _Posiciones.Add(new ParCombo(String.Format(RecursosGestorClase.Posicion0, i), i));
            }
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
        }

        public virtual void ReiniciarConfiguracion(List<ParConfig> configuracion)
        {
            // Removes the five IDs from 1350+Posicion to 1550+Posicion in steps of 50. For
            // Posicion 3 these are 1353, 1403, 1453, 1503 and 1553. Each is removed wherever it
            // appears, duplicates included, and IDs that are absent are skipped.
            for (int IDParametro = 1350 + Posicion; IDParametro <= 1550 + Posicion; IDParametro += 50)
            {
                var aux = IDParametro;
                configuracion.RemoveAll((x) => { return x.IDParametro == aux; });
            }
        }
    }
}
