/*
 * Holds the editable settings of two bus devices that share one layout and turns them into
 * numbered parameters. NewNX0173 defines the properties and a 16-entry zone list that backs the
 * Zona combo. NewNX0172 inherits all of it and changes only the default bus position, from 6 to
 * 17. GetConfiguracion writes three parameters whose IDs are offset by the bus position at call
 * time, and compatibility checks are handed to NewValidador.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using static PelveBex.GestorClase;
using System.Xml.Serialization;
using Protocolo.Configuracion;
using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0173 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Backs the Zona combo. Each entry's value is the zero-based index 0–15, while its text is
        /// formatted with index + 1.
        /// </summary>
        protected List<ParCombo> _Zonas;

        [System.ComponentModel.Category("0001DispositivoBus")]
        public NewDispositivoBus DispositivoBus { get; set; }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                // ToList returns a new list, so a caller that changes the result leaves _Zonas
                // untouched.
                return this._Zonas.ToList();
            }
        }

        /// <summary>
        /// Stores the zero-based Valor of the chosen _Zonas entry, and is written unchanged to
        /// parameter 1500 + bus position.
        /// </summary>
        [System.ComponentModel.Category("0100Alarmas")]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int Zona { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Min(1)]
        [Max(100)]
        [Programable]
        public int Luminosidad { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool AvisoAcustico { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool AvisoAcusticoEmergencia { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool AvisoAcusticoMedico { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool AvisoAcusticoAseo { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool EstadoGlobalZonas { get; set; }

        [System.ComponentModel.Category("0050General")]
        [Programable]
        public bool EstadoOtrosTerminales { get; set; }


        /// <summary>
        /// The defaults are bus position 6, brightness 30, only AvisoAcustico on, and zone 0.
        /// </summary>
        public NewNX0173()
        {
            DispositivoBus = new NewDispositivoBus();
            DispositivoBus.Posicion = 6; //Establecemos la posicion del dispositivo por defecto a 6
            Luminosidad = 30;
            AvisoAcustico = true;
            AvisoAcusticoEmergencia = false;
            AvisoAcusticoMedico = false;
            AvisoAcusticoAseo = false;
            EstadoGlobalZonas = false;
            EstadoOtrosTerminales = false;
            this._Zonas = new List<ParCombo>();
            for (int i = 0; i < 16; i++)
            {
                ParCombo f = new ParCombo(String.Format(RecursosGestorClase.Zona0, (i + 1)), i);
                this._Zonas.Add(f);
            }
            Zona = 0;
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);
            // Each parameter is found or created: when no entry has this ID, one is added with "0"
            // and then overwritten, so only the first entry with the ID gets the value. With the
            // default position 6 the IDs are 1356, 1406 and 1506.
            int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
            ParConfig pc = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (pc == null)
            {
                configuracion.Add(pc = new ParConfig(idParametroConfiguracion, "0"));
            }
            // Packs the flags into a bit mask: AvisoAcustico 1, EstadoGlobalZonas 2,
            // EstadoOtrosTerminales 4, AvisoAcusticoEmergencia 8, AvisoAcusticoMedico 16,
            // AvisoAcusticoAseo 32. For example, AvisoAcustico and AvisoAcusticoEmergencia on with
            // the rest off gives 1 + 8 = 9, and all on gives 63.
            pc.Valor = ((AvisoAcustico ? 1 : 0) + (EstadoGlobalZonas ? 2 : 0) + (EstadoOtrosTerminales ? 4 : 0) + (AvisoAcusticoEmergencia ? 8 : 0) + (AvisoAcusticoMedico ? 16 : 0) + (AvisoAcusticoAseo ? 32 : 0)).ToString();

            idParametroConfiguracion = 1400 + DispositivoBus.Posicion;
            pc = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (pc == null)
            {
                configuracion.Add(pc = new ParConfig(idParametroConfiguracion, "0"));
            }
            // Brightness is written as decimal text, "30" by default.
            pc.Valor = Luminosidad.ToString();
            idParametroConfiguracion = 1500 + DispositivoBus.Posicion;
            pc = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (pc == null)
            {
                configuracion.Add(pc = new ParConfig(idParametroConfiguracion, "0"));
            }
            pc.Valor = Zona.ToString();

        }

        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // The whole check is delegated. otroRecurso must not be null, because its parent ID is
            // read here.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }
    }

    public class NewNX0172 : NewNX0173
    {


        /// <summary>
        /// The base constructor has already run by this point. This one rebuilds the bus device and
        /// zone list with the same defaults except bus position 17, so the parameters go to 1367,
        /// 1417 and 1517.
        /// </summary>
        public NewNX0172()
        {
            DispositivoBus = new NewDispositivoBus();
            DispositivoBus.Posicion = 17; //Establecemos la posicion del dispositivo por defecto a 17
            Luminosidad = 30;
            AvisoAcustico = true;
            AvisoAcusticoEmergencia = false;
            AvisoAcusticoMedico = false;
            AvisoAcusticoAseo = false;
            EstadoGlobalZonas = false;
            EstadoOtrosTerminales = false;
            this._Zonas = new List<ParCombo>();
            for (int i = 0; i < 16; i++)
            {
                ParCombo f = new ParCombo(String.Format(RecursosGestorClase.Zona0, (i + 1)), i);
                this._Zonas.Add(f);
            }
            Zona = 0;
        }

    }
}
