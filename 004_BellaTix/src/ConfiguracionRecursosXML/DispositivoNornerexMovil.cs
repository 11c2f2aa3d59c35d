using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Text.RegularExpressions;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Nornerex device record keyed by its MAC address.
    /// </summary>
    public class DispositivoNornerexMovil : ConfiguracionRecursoXML
    {

        [System.ComponentModel.Browsable(false)]
        private string _MAC;
        /// <summary>
        /// Dirección MAC del dispositivo Nornerex
        /// </summary>
        [System.ComponentModel.Category("Configuracion"), Obligatorio(true)]
        public string MAC
        {
            get
            {
                return _MAC;
            }
            set
            {
                // Separators are removed on assignment, so "12:34:56:78:9A:BC" is stored as
                // "123456789ABC". A null value throws here.
                _MAC = value.Replace(":", "").Replace("-", "").Replace(".", "");
            }
        }


        #region Overrides

        internal override void Validar()
        {
            // After the separators are stripped, exactly 12 hex digits are required, in either
            // case.
            Regex expresion_regular = new Regex(@"^([0-9a-fA-F]{12})$");
            if (expresion_regular.Matches(MAC).Count == 0)
                throw new FormatException("El formato MAC no es válido");
        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            //Aqui hacemos todos los chequeos de compatibilidad con recursos que tengan la misma MAC (hacer los que sean necesarios en función del dispositivo)

            if (recursoAValidar.IDTipoRecurso == Recurso.TipoRecurso.DispositivoAndroid.ComoInt())
            {
                // The type check is on DispositivoAndroid while the cast is to
                // DispositivoNornerexMovil, so only records of that type reach the MAC comparison.
                if (((DispositivoNornerexMovil)configAValidar).MAC == MAC)
                    throw new Exception("Ya existe un dispositivo Nornerex con esta MAC");
            }
        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            return (ConfiguracionRecursoXML)this.Clone();
        }
        #endregion
    }
}
