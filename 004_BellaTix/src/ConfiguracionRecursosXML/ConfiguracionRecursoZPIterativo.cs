/*
 * Holds configurations for two devices. NewNX0130 keeps zone and position choices for combos and
 * has its Codigo checked by NewValidadorInalambrico. Its compatibility check finds the resource of
 * type -500 serving its zone, climbing parent zones, so two such units under the same one cannot
 * share a position. That terminal ID is cached in _IdTerminal and cleared by Validar, and
 * GetConfiguracionTextos writes its texts to parameters from 30000. NewNX0030 writes its bus
 * device and four inputs under one bus position.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0130 : ConfiguracionRecursoXML
    {
        private List<ParCombo> _Zonas;

        private List<ParCombo> _Posiciones;

        /// <summary>
        /// Cached ID of the type -500 resource found for this unit. Null means it has not been
        /// looked up yet, and 0 means none was found. EsCompatibleConRecurso fills it and Validar
        /// resets it to null.
        /// </summary>
        private int? _IdTerminal;

        /// <summary>
        /// Returns a fresh copy each time, so the combo cannot change _Zonas.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                return _Zonas.ToList();
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Posicion
        {
            get
            {
                return _Posiciones.ToList();
            }
        }


        /// <summary>
        /// Checked by NewValidadorInalambrico.ValidarCodigoRF in Validar, and defaults to 0.
        /// </summary>
        public int Codigo { get; set; }

        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int Zona { get; set; }

        public string TextoLargo { get; set; }

        public string TextoMedio { get; set; }

        public string TextoCorto { get; set; }

        /// <summary>
        /// Holds 1–8 or null. A null position never clashes in EsCompatibleConRecurso, because
        /// comparing an int with a null int? yields false.
        /// </summary>
        [Combo("Datasource_Posicion", "Texto", "Valor")]
        public int? Posicion { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public int? PosicionAsignada { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.ReadOnly(true)]
        public string StrPosicionAsignada
        {
            get
            {
                // Returns an empty string when no position is assigned; otherwise the number is
                // formatted with the Posicion0 resource.
                if (!PosicionAsignada.HasValue)
                    return "";
                return string.Format(RecursosGestorClase.Posicion0, PosicionAsignada.Value);
            }
        }

        public NewNX0130()
        {
            Codigo = 0;
            _Zonas = new List<ParCombo>();
            // Zone entries have values 0–15, and position entries below have values 1–8 that match
            // their displayed numbers.
            for (int i = 0; i < 16; i++)
            {
                _Zonas.Add(new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i));
            }
            _Posiciones = new List<ParCombo>();
            for (int i = 1; i <= 8; i++)
            {
                _Posiciones.Add(new ParCombo(string.Format(RecursosGestorClase.Posición0, i), i));
            }
            Zona = 1;
            PosicionAsignada = null;
            Posicion = null;
            TextoCorto = RecursosGestorClase.UCR;
            TextoLargo = RecursosGestorClase.UCR;
            TextoMedio = RecursosGestorClase.UCR;
        }

        internal override void Validar()
        {
            // A rejected code raises an error tied to the Codigo property and leaves the cache as
            // it was.
            if (!NewValidadorInalambrico.ValidarCodigoRF(this))
            {
                throw new Excepcion_Propiedad("Codigo", RecursosGestorClase.ElCódigoIntroducidoNoCorrespondeAUnNX0130UCRCOLGANTE);
            }
            // Clearing the cache makes the next compatibility check look the terminal up again
            // instead of reusing an earlier result, including a cached 0.
            _IdTerminal = null;
        }

        private int? GetIdTerminal(BDDataContext conexionDatos, int idRecurso)
        {
            int idZona = 0;
            // Only the first zone the resource occupies is used, and a resource with no zone
            // yields null.
            List<int> zonas = (from x in conexionDatos.VREC_RecursoPlazas
                               where x.IDRecurso == idRecurso
                               select x.IDZona).ToList();
            if (zonas.Count() == 0)
            {
                return null;
            }
            else
            {
                idZona = zonas.FirstOrDefault();
            }
            // Performs the same search as GetIdTerminalZona for the first zone, and hands parent
            // zones over to it.
            REC_Recurso terminal = (from x in conexionDatos.REC_Recursos
                                    where x.IDTipoRecurso == -500
                                    && x.IDZona == idZona
                                    select x).FirstOrDefault();
            if (terminal != null)
            {
                return terminal.ID;
            }
            else
            {
                PLA_Zona zonaAux = (from x in conexionDatos.PLA_Zonas
                                    where x.ID == idZona
                                    select x).FirstOrDefault();
                // Returns null when the zone row is missing or the zone has no parent.
                if (zonaAux == null)
                {
                    return null;
                }
                else if (zonaAux.IDPadrePLA_Zona == null)
                {
                    return null;
                }
                else
                {
                    return GetIdTerminalZona(conexionDatos, zonaAux.IDPadrePLA_Zona.ID);
                }
            }

        }

        /// <summary>
        /// Walks up the zone tree from the given zone until a zone holds a resource of type -500,
        /// and returns that resource's ID, or null if the chain ends without finding one.
        /// </summary>
        private int? GetIdTerminalZona(BDDataContext conexionDatos, int idZona)
        {
            REC_Recurso terminal = (from x in conexionDatos.REC_Recursos
                                    where x.IDTipoRecurso == -500
                                    && x.IDZona == idZona
                                    select x).FirstOrDefault();
            if (terminal != null)
                return terminal.ID;
            PLA_Zona zonaAux = (from x in conexionDatos.PLA_Zonas
                                where x.ID == idZona
                                select x).FirstOrDefault();
            if (zonaAux == null || zonaAux.IDPadrePLA_Zona == null)
                return null;
            return GetIdTerminalZona(conexionDatos, zonaAux.IDPadrePLA_Zona.ID);
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // Only resources of type -511 are compared; every other pairing passes.
            if (otroRecurso.IDTipoRecurso != -511)
                return;
            BDDataContext conexionDatos = new BDDataContext();

            // The first call queries the database. A missing terminal is stored as 0, so later
            // calls return at once without querying, until Validar clears the cache.
            if (!_IdTerminal.HasValue)
                _IdTerminal = GetIdTerminal(conexionDatos, recurso.ID);

            if (!_IdTerminal.HasValue)
                _IdTerminal = 0;

            if (_IdTerminal == 0)
                return;
            // The other resource's terminal is looked up on every call rather than cached. If it
            // has none, there is no clash.
            int? idTerminalOtroRecurso = GetIdTerminal(conexionDatos, otroRecurso.ID);
            if (!idTerminalOtroRecurso.HasValue)
                return;
            if (idTerminalOtroRecurso.Value == _IdTerminal.Value)
            {
                // Same terminal and same position raises an error on Posicion naming the other
                // resource. For example, both units at position 3 under terminal 42 clash, while a
                // null position on either side passes.
                int? posicionExistente = NewValidadorInalambrico.GetPosicion(configOtroRecurso);
                if ((posicionExistente.HasValue) && (posicionExistente.Value == Posicion))
                {
                    throw new Excepcion_Propiedad("Posicion", string.Format(RecursosGestorClase.LaPosiciónIntroducidaCorrespondeA0, otroRecurso.Nombre));
                }
            }


        }

        public void GetConfiguracion(int numPeriferico, List<ParConfig> configuracion)
        {

        }

        /// <summary>
        /// Writes the long, medium and short texts as three parameters spaced 1000 apart, using the
        /// first ID from 30000 that is free or already holds this peripheral's long text. For
        /// example, if 30000 and 30001 hold other texts, the texts go to 30002, 31002 and 32002.
        /// </summary>
        public void GetConfiguracionTextos(int numPeriferico, List<ParConfig> configuracion)
        {
            // Nothing is written when all three texts are null or empty. A single empty text among
            // non-empty ones is still written as just its prefix.
            if (string.IsNullOrEmpty(TextoLargo) && string.IsNullOrEmpty(TextoMedio) && string.IsNullOrEmpty(TextoCorto))
                return;

            string valorConfig;
            int idParametro;
            int contador = 30000;
            while (contador < 31000)
            {
                // A slot counts as taken only if an entry there does not start with this
                // peripheral's prefix. Repeated calls therefore reuse the peripheral's own slot
                // instead of claiming a new one.
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith("01" + numPeriferico.ToString("X2"))) == null)
                    break;
                contador++;
            }
            // If every ID from 30000 to 30999 is taken, contador leaves the loop at 31000 and the
            // texts go to 31000, 32000 and 33000.
            idParametro = contador;
            // The prefix is "01" plus the peripheral number as two uppercase hex digits, so
            // peripheral 10 gives "010A". A null text adds nothing after the prefix.
            valorConfig = "01" + numPeriferico.ToString("X2") + TextoLargo;
            // Removing before adding leaves exactly one entry for each of the three IDs.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfig));
            idParametro = contador + 1000;
            valorConfig = "01" + numPeriferico.ToString("X2") + TextoMedio;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfig));
            idParametro = contador + 2000;
            valorConfig = "01" + numPeriferico.ToString("X2") + TextoCorto;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfig));
        }
    }

    public class NewNX0030 : ConfiguracionRecursoXML
    {
        [System.ComponentModel.Category("0001DispositivoBus")]
        [TagBaseParametro(0)]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        [System.ComponentModel.Category("0200Entradas")]
        [TagBaseParametro(10)]
        [Programable]
        public NewEntradaPeriferico Entrada1 { get; set; }

        [System.ComponentModel.Category("0200Entradas")]
        [TagBaseParametro(20)]
        [Programable]
        public NewEntradaPeriferico Entrada2 { get; set; }

        [System.ComponentModel.Category("0200Entradas")]
        [TagBaseParametro(30)]
        [Programable]
        public NewEntradaPeriferico Entrada3 { get; set; }

        [System.ComponentModel.Category("0200Entradas")]
        [TagBaseParametro(40)]
        [Programable]
        public NewEntradaPeriferico Entrada4 { get; set; }

        public NewNX0030()
        {
            DispositivoBus = new NewDispositivoBus();
            // Default bus position 1; every input below is written under it.
            DispositivoBus.Posicion = 1;
            Entrada1 = new NewEntradaPeriferico();
            Entrada2 = new NewEntradaPeriferico();
            Entrada3 = new NewEntradaPeriferico();
            Entrada4 = new NewEntradaPeriferico();

        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);
            // Inputs are indexed 0 to 3 here, one per Entrada property, each under the same bus
            // position.
            Entrada1.GetConfiguracion(DispositivoBus.Posicion, 0, configuracion, this);
            Entrada2.GetConfiguracion(DispositivoBus.Posicion, 1, configuracion, this);
            Entrada3.GetConfiguracion(DispositivoBus.Posicion, 2, configuracion, this);
            Entrada4.GetConfiguracion(DispositivoBus.Posicion, 3, configuracion, this);
        }

        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // The check is delegated. otroRecurso must not be null, because its parent ID is read
            // here.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }
    }
}
