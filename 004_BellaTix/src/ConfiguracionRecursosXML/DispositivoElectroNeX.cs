/*
 * Configures a wireless device that is identified by a six-digit hexadecimal code and carries an
 * alarm type and two alarm texts. The constructor fills a combo list from the TiposAlarma
 * constants, and Datasource_TipoAlarma exposes that list for the TipoAlarma field. Validar
 * normalises the code and rejects anything that is not six hex digits. EsCompatibleConRecurso
 * compares this code with the code of another resource of either of two type IDs. It throws when
 * their first five characters match.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class DispositivoElectroNeX : ConfiguracionRecursoXML
    {        
        /// <summary>
        /// These constants are the values stored in TipoAlarma and offered as combo values, so
        /// changing one changes what existing saved configurations mean.
        /// </summary>
        public static class TiposAlarma
        {
            public const int Normal = 0;
            public const int Ninguna = 2;
            public const int Baño = 10;
        }
        [Category("0002CodigoRF")]        
        [Obligatorio(true)]
        public string Codigo { get; set; }

        [Category("0001Alarma")]
        [Combo("Datasource_TipoAlarma", "Texto", "Valor")]
        [Programable]
        [Obligatorio(true)]
        public int TipoAlarma { get; set; }

        [Category("0001Alarma")]
        [Obligatorio(true)]
        public string TextoAlarmaLargo { get; set; }
        [Category("0001Alarma")]
        [Obligatorio(true)]
        public string TextoAlarmaCorto { get; set; }

        private List<ParCombo> _TiposAlarma;
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_TipoAlarma
        {
            get
            {
                // ToList returns a new list on every read, so a caller that edits the result
                // leaves _TiposAlarma unchanged.
                return _TiposAlarma.ToList();
            }
        }

      

        public DispositivoElectroNeX()
        {
            _TiposAlarma = new List<ParCombo>();

            _TiposAlarma.Add(new ParCombo(RecursosGestorClase.Alarma, TiposAlarma.Normal));
            _TiposAlarma.Add(new ParCombo(RecursosGestorClase.Ninguna, TiposAlarma.Ninguna));
            _TiposAlarma.Add(new ParCombo(RecursosGestorClase.Baño, TiposAlarma.Baño));
        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso, 
                                                    REC_Recurso otroRecurso, 
                                                    ConfiguracionRecursoXML configOtroRecurso, 
                                                    PLA_Zona zonaDispositivoElectroNeX,
                                                    REC_Recurso padreDispositivoElectroNeX)

        {
            // Only the two type IDs below are checked. Any other resource type passes without an
            // exception.
            switch (otroRecurso.IDTipoRecurso)
            {
                case -91:
                case -92:
                    {
                        // The cast requires configOtroRecurso to be a DispositivoElectroNeX for
                        // these type IDs. Both codes are upper-cased, so "a1b2c3" and "A1B2C9"
                        // clash because both start with "A1B2C".
                        string codigo_actual = ((DispositivoElectroNeX)configOtroRecurso).Codigo.Substring(0, 5).ToUpper();
                        if (this.Codigo.Substring(0, 5).ToUpper() == codigo_actual)
                        {
                            // The message names the zone when this device is installed in one, and
                            // uses the not-installed wording otherwise.
                            if (zonaDispositivoElectroNeX != null)
                            {
                                throw new Exception(string.Format(RecursosGestorClase.ElRecurso0InstaladoEn1TieneElMismoCódigo, otroRecurso.Nombre, zonaDispositivoElectroNeX.Nombre));
                            }
                            else
                            {
                                throw new Exception(string.Format(RecursosGestorClase.ElRecurso0QueNoEstáInstaladoTieneElMismoCódigo, otroRecurso.Nombre));
                            }
                        }
                    } break;
            }
        }

        internal override void Validar()
        {

            // The code is upper-cased before it is checked, so lowercase hex is accepted and
            // stored in normalised form: "1a2b3c" becomes "1A2B3C".
            this.Codigo = this.Codigo.ToUpper();
            if (this.Codigo.Length != 6)
            {
                throw new Exception(RecursosGestorClase.ElCódigoDebeDeEstarFormadoPor6DígitosHexadecimales);
            }
            foreach (char c in this.Codigo)
            {
                // After upper-casing, only 0-9 and A-F pass, so "12G456" throws the same message
                // as a code of the wrong length.
                if (!((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F')))
                {
                    throw new Exception(RecursosGestorClase.ElCódigoDebeDeEstarFormadoPor6DígitosHexadecimales);
                }
            }
        }
    }
}
