using PelveBex;
using static PelveBex.GestorClase;
using PelveBex.Programacion;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0381 : ConfiguracionRecursoXML
    {
        private List<ParCombo> _ModosFuncionamiento;
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_ModosFuncionamiento
        {
            // Returns a copy, so a binding control can reorder or edit the list without changing
            // the stored choices.
            get { return _ModosFuncionamiento.ToList(); }
        }
        
        [System.ComponentModel.Category("0001Red")]
        [DireccionIP]
        [Obligatorio(true)]
        [TagParametro(Protocolo.Configuracion.TipoParametroConfiguracion.Terminal_DireccionIP)]
        public string DireccionIP { get; set; }

        [System.ComponentModel.Category("0001Red")]
        [Obligatorio(true)]
        [DireccionMAC(':')]
        [System.ComponentModel.Browsable(false)]
        public string DireccionMAC { get; set; }

        [System.ComponentModel.Category("0001Red")]
        [DireccionIP()]
        [Obligatorio(true)]
        [TagParametro(Protocolo.Configuracion.TipoParametroConfiguracion.Terminal_Mascara)]
        [System.ComponentModel.Browsable(false)]
        public string MascaraIP { get; set; }

        [System.ComponentModel.Category("0001Red")]
        [DireccionIP()]
        [Obligatorio(true)]
        [TagParametro(Protocolo.Configuracion.TipoParametroConfiguracion.Terminal_Gateway)]
        [System.ComponentModel.Browsable(false)]
        public string Gateway { get; set; }

        [System.ComponentModel.Category("0002ModoFuncionamiento")]
        [Combo("Datasource_ModosFuncionamiento", "Texto", "Valor")]
        [System.ComponentModel.Browsable(false)]
        public int ModoFuncionamiento { get; set; }

        [System.ComponentModel.Category("0003Otros")]
        [Obligatorio(true)]
        [Min(1)]
        [Max(999)]
        public int Identificador { get; set; }

        [System.ComponentModel.Category("0003Otros")]
        [Obligatorio(true)]
        public bool ExportarFichero { get; set; }

        /// <summary>
        /// Only one operating mode is offered, so the combo always holds the same value the
        /// constructor sets.
        /// </summary>
        public NX0381()
        {
            _ModosFuncionamiento = new List<ParCombo>();
            _ModosFuncionamiento.Add(new ParCombo(RecursosGestorClase.PresenciaListaBlanca, (int)Protocolo.Configuracion.TipoModoMonitorizacion.SÓLO_L_BLANCA));
            ModoFuncionamiento = (int)Protocolo.Configuracion.TipoModoMonitorizacion.SÓLO_L_BLANCA;
            ExportarFichero = true;
            // The address fields start filled, so the required-field checks pass until the user
            // changes them.
            DireccionMAC = "00:00:00:00:00:00";
            MascaraIP = "255.255.255.0";
            Gateway = "10.70.11.1";
        }

        public void PostLayoutGestorClase(GestorClase gc)
        {
            // The field may be absent from the layout; the cap of 3 characters matches the upper
            // bound of 999.
            if (gc["Identificador"] != null)
            {
                ((GestorClase.CampoTexto)(gc["Identificador"])).Tamano = 3;
            }
        }
        

        internal override void Validar()
        {
        }

        /// <summary>
        /// The IP address is checked against every other resource; the identifier is compared only
        /// when the other resource has type -67.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            ValidarIP(DireccionIP, configAValidar, recursoAValidar.Nombre);

            if (recursoAValidar.IDTipoRecurso != -67) return;
            // The cast assumes that any resource of type -67 carries an NX0381 configuration, and
            // throws otherwise.
            if (Identificador == ((NX0381)configAValidar).Identificador)
            {
                throw new Exception(String.Format(RecursosGestorClase.ElRecurso0TienenElMismoIdentificadorYDebeSerÚnico, recursoAValidar.Nombre));
            }
        }
    }

}
