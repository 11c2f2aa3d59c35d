/*
 * Configures a device made up only of a bus device, placed at position 3 by default.
 * GetConfiguracion passes the shared parameter list to that bus device and writes nothing else.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0171 : ConfiguracionRecursoXML
    {
        [System.ComponentModel.Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        public NewNX0171()
        {
            DispositivoBus = new NewDispositivoBus();
            DispositivoBus.Posicion = 3; //Establecemos la posicion del dispositivo por defecto a 3
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);
        }

        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // The check is handed to NewValidador. otroRecurso must not be null, because its
            // parent ID is read before delegating.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }
    }
}
