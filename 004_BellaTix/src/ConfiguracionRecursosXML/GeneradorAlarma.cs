/*
 * Configuration objects for alarm resources: an alarm input, an alarm-driven LED, and an action
 * that links a source input to a destination output, each editing its settings through a
 * PelveBex.GestorClase form. Each PostLayoutGestorClase attaches ValorCambiado handlers to the
 * selector fields present on the form and then runs the matching refresh once, so the form matches
 * the loaded values before any edit. The device refresh methods hide serial number and bus
 * position for TERMINAL and force a fixed bus position for the other types. They then rebuild the
 * Entrada or Salida combo, where output lists put physical outputs first and then inputs used as
 * outputs shifted by 1000.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using PelveBex;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// ExpandableObjectConverter from System.ComponentModel lets a property grid show this object
    /// as an expandable node of its own properties instead of a single text value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GeneradorAlarma : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Device models an alarm point can sit on. TERMINAL is the zero value and the only member
        /// for which the refresh methods hide serial number and bus position.
        /// </summary>
        public enum TipoDispositivo
        {
            TERMINAL,
            NX0030,
            NX0125,
            NX0126,
            NX0034,
            NX0390
        }
        /// <summary>
        /// Thirty-two bus positions, with PosicionBus1 as the zero value. For each non-terminal
        /// device the refresh methods overwrite the position with a fixed member; for example,
        /// NX0125 gets PosicionBus4.
        /// </summary>
        public enum TipoPosicionBus
        {
            PosicionBus1 ,
            PosicionBus2 ,
            PosicionBus3 ,
            PosicionBus4 ,
            PosicionBus5 ,
            PosicionBus6 ,
            PosicionBus7 ,
            PosicionBus8 ,
            PosicionBus9 ,
            PosicionBus10,
            PosicionBus11,
            PosicionBus12,
            PosicionBus13,
            PosicionBus14,
            PosicionBus15,
            PosicionBus16,
            PosicionBus17,
            PosicionBus18,
            PosicionBus19,
            PosicionBus20,
            PosicionBus21,
            PosicionBus22,
            PosicionBus23,
            PosicionBus24,
            PosicionBus25,
            PosicionBus26,
            PosicionBus27,
            PosicionBus28,
            PosicionBus29,
            PosicionBus30,
            PosicionBus31,
            PosicionBus32
        }
        public enum TipoPolaridad
        {
            NORMALMENTEABIERTA,
            NORMALMENTECERRADA,
            CAMBIO
        }
        /// <summary>
        /// Behaviour chosen per alarm input. NORMAL is the zero value and the constructor default.
        /// </summary>
        public enum TipoAlarma
        {
            NORMAL,
            /// <summary>
            /// Alarmas que se silencian desde zona usuario
            /// </summary>
            BANO,
            /// <summary>
            /// Alarmas que se pueden desactivar sin silenciarlas o aceptarlas
            /// </summary>
            MONITOR,
            /// <summary>
            /// Alarmas de emergencia que son silenciosas por defecto y se silencian y aceptan directamente
            /// </summary>
            MEDICO,
            /// <summary>
            /// Alarmas que suenan solo en modo noche.
            /// </summary>
            ALARMASOLONOCHE,
            /// <summary>
            /// Alarma que no hace sonar nada pero se puede desactivar sin silenciarlas o aceptarlas
            /// </summary>
            ALARMASINAUDIO,
            /// <summary>
            /// Alarma que no hace sonar nada pero se puede desactivar sin silenciarlas o aceptarlas y solo se pueden tocar en modo noche
            /// </summary>
            ALARMASINAUDIOSOLONOCHE,
            /// <summary>
            /// Alarmas que despiertan al paciente antiguAvisaDescanso
            /// </summary>
            ATENDERPRESENCIA,
            /// <summary>
            /// Alarmas de baño que no hacen sonar nada en modo noche
            /// </summary>
            BANOSILENCIOSA
        }

        private TipoDispositivo _Dispositivo;
        public TipoDispositivo Dispositivo
        {
            get { return _Dispositivo; }
            set { _Dispositivo = value; }
        }

        /// <summary>
        /// Nullable, so a position may be absent, but the constructor starts it at PosicionBus1.
        /// </summary>
        private TipoPosicionBus? _PosicionBus;
        public TipoPosicionBus? PosicionBus
        {
            get { return _PosicionBus; }
            set { _PosicionBus = value; }
        }

        /// <summary>
        /// Starts as null. The form hides it while Dispositivo is TERMINAL.
        /// </summary>
        string _NumeroSerie;
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set { _NumeroSerie = value; }
        }

        int _Entrada;
        /// <summary>
        /// Edited through a combo whose DataSource is the ParCombo list built in
        /// ActualizarTipoDispositivo, so the choices offered depend on the selected device.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_Entrada", "Texto", "Valor")]
        public int Entrada
        {
            get { return _Entrada; }
            set { _Entrada = value; }
        }

        private bool _Supervisada;

        public bool Supervisada
        {
            get { return _Supervisada; }
            set { _Supervisada = value; }
        }
        

        TipoAlarma _Alarma;
        public TipoAlarma Alarma
        {
            get { return _Alarma; }
            set { _Alarma = value; }
        }

        int _TiempoRetraso;
        public int TiempoRetraso
        {
            get { return _TiempoRetraso; }
            set { _TiempoRetraso = value; }
        }
        TipoPolaridad _Polaridad;
        public TipoPolaridad Polaridad
        {
            get { return _Polaridad; }
            set { _Polaridad = value; }
        }

        /// <summary>
        /// Handler that PostLayoutGestorClase attaches to the Dispositivo field. The name check
        /// means a change reported for any other field does nothing.
        /// </summary>
        private void OnCambiadoTipoDispositivo(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            // The sender must be the GestorClase. With any other sender this is null, and the
            // refresh throws NullReferenceException on the first indexer access.
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "Dispositivo")
            {
                ActualizarTipoDispositivo(gestorClase);
            }
        }
        /// <summary>
        /// Works from the form's Dispositivo field rather than _Dispositivo, so it reflects the
        /// value being edited. That field's Valor must box a TipoDispositivo, or the unboxing casts
        /// throw InvalidCastException.
        /// </summary>
        private void ActualizarTipoDispositivo(PelveBex.GestorClase gestorClase)
        {
            if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                gestorClase["NumeroSerie"].Visible = false;
                gestorClase["PosicionBus"].Visible = false;
            }
            else
            {
                gestorClase["NumeroSerie"].Visible = true;
                gestorClase["PosicionBus"].Visible = true;
            }

            // A new list is built on every call and assigned as the DataSource, replacing the
            // choices of the previously selected device.
            List<ParCombo> lista = new List<ParCombo>();

            // Count of inputs offered. It stays 0 for a value that matches none of the six
            // members, which leaves the combo empty.
            int N = 0;

            if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                N = 12;
            }
            else if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0030)
            {
                N = 4;
                // Choosing a non-terminal device replaces whatever bus position was on the form:
                // NX0030 gets 1, NX0125 gets 4, NX0126 gets 6, NX0034 gets 11 and NX0390 gets 8.
                gestorClase["PosicionBus"].Valor = TipoPosicionBus.PosicionBus1;
            }
            else if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0125)
            {
                N = 3;
                gestorClase["PosicionBus"].Valor = TipoPosicionBus.PosicionBus4;
            }
            else if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0126)
            {
                N = 3;
                gestorClase["PosicionBus"].Valor = TipoPosicionBus.PosicionBus6;
            }
            else if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0034)
            {
                N = 11;
                gestorClase["PosicionBus"].Valor = TipoPosicionBus.PosicionBus11;
            }
            else if ((TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0390)
            {
                N = 3;
                gestorClase["PosicionBus"].Valor = TipoPosicionBus.PosicionBus8;
            }

            // Labels count from 1 but values count from 0. NX0030 with N = 4 yields Entrada 1 to
            // Entrada 4 with values 0 to 3, and TERMINAL yields twelve entries with values 0 to
            // 11.
            for (int f = 0; f < N; f++)
            {
                ParCombo par = new ParCombo(string.Format("Entrada {0}", f + 1), f);
                lista.Add(par);
            }

            ((PelveBex.GestorClase.CampoCombo)gestorClase["Entrada"]).DataSource = lista;
        }
        /// <summary>
        /// Defaults are a TERMINAL device at bus position 1 with no serial number, Entrada 1, a
        /// NORMAL alarm, normally open polarity, zero delay and no supervision.
        /// </summary>
        public GeneradorAlarma()
        {
            Dispositivo = TipoDispositivo.TERMINAL;
            PosicionBus = TipoPosicionBus.PosicionBus1;
            NumeroSerie = null;
            Entrada = 1;
            Alarma = TipoAlarma.NORMAL;
            Polaridad = TipoPolaridad.NORMALMENTEABIERTA;
            TiempoRetraso = 0;
            Supervisada = false;
        }

        /// <summary>
        /// Empty override, so no compatibility check is made for this type and nothing is thrown.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            
        }
       
        /// <summary>
        /// If the form has no Dispositivo field, nothing is wired and nothing is hidden. Otherwise
        /// NumeroSerie, PosicionBus and Entrada are indexed without null checks, so they must be on
        /// the form too.
        /// </summary>
        public virtual void PostLayoutGestorClase(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["Dispositivo"] != null)
            {
                // Later edits of the device type now reach OnCambiadoTipoDispositivo, which
                // rebuilds visibility, bus position and the input list.
                gestorClase["Dispositivo"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoTipoDispositivo);
                // The handler fires only on later changes, so this direct call aligns the form
                // with the device value already loaded.
                ActualizarTipoDispositivo(gestorClase); //prevalece el false sobre el true
            }
        }

        /// <summary>
        /// Empty, so validation performs no checks for this type.
        /// </summary>
        internal override void Validar() 
        {
        }

    }
    /// <summary>
    /// LED output tied to an alarm: the device and output that drive it, and the light pattern for
    /// the triggered, accepted and resting states. Its form logic follows GeneradorAlarma but fills
    /// an output combo.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ControlLEDAlarma : ConfiguracionRecursoXML
    {   

        /// <summary>
        /// Defaults are a TERMINAL device at bus position 1 with no serial number, output 1, and an
        /// LED that is on when triggered, blinks slowly when accepted and is off at rest.
        /// </summary>
        public ControlLEDAlarma()
        {
            Dispositivo = GeneradorAlarma.TipoDispositivo.TERMINAL;
            PosicionBus = GeneradorAlarma.TipoPosicionBus.PosicionBus1;
            NumeroSerie = null;
            Salida = 1;
            AccionDisparada = TipoNotificacion.Encendido;
            AccionAceptada = TipoNotificacion.ParpadeoLento;
            AccionReposo = TipoNotificacion.Apagado;
        }

        /// <summary>
        /// Empty override, so no compatibility check runs for LED configurations.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }

        /// <summary>
        /// Same wiring as GeneradorAlarma. When Dispositivo is present, NumeroSerie, PosicionBus
        /// and Salida must also be present, because the refresh indexes them without null checks.
        /// </summary>
        public virtual void PostLayoutGestorClase(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["Dispositivo"] != null)
            {
                gestorClase["Dispositivo"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoTipoDispositivo);
                ActualizarTipoDispositivo(gestorClase); //prevalece el false sobre el true
            }
        }

        internal override void Validar()
        {}

        /// <summary>
        /// Light patterns for an LED, with NoAccion as the zero value.
        /// </summary>
        public enum TipoNotificacion
        {
            NoAccion,
            Encendido,
            Apagado,
            ParpadeoRapido,
            ParpadeoLento
        }

        private GeneradorAlarma.TipoDispositivo _Dispositivo;
        public GeneradorAlarma.TipoDispositivo Dispositivo
        {
            get { return _Dispositivo; }
            set { _Dispositivo = value; }
        }

        private GeneradorAlarma.TipoPosicionBus? _PosicionBus;
        public GeneradorAlarma.TipoPosicionBus? PosicionBus
        {
            get { return _PosicionBus; }
            set { _PosicionBus = value; }
        }

        string _NumeroSerie;
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set { _NumeroSerie = value; }
        }
        /// <summary>
        /// Code picked from the Salida combo. Values below 1000 are physical outputs, and values
        /// from 1000 up are inputs used as outputs, as built by ActualizarTipoDispositivo.
        /// </summary>
        private int? _Salida;
        [PelveBex.GestorClase.Combo("Datasource_Salida", "Texto", "Valor")]
        public int? Salida
        {
            get { return _Salida; }
            set { _Salida = value; }
        }


        private TipoNotificacion _AccionDisparada;
        public TipoNotificacion AccionDisparada
        {
            get { return _AccionDisparada; }
            set { _AccionDisparada = value; }

        }
        private TipoNotificacion _AccionAceptada;
        public TipoNotificacion AccionAceptada
        {
            get { return _AccionAceptada; }	
	        set { _AccionAceptada = value; }
        }

        private TipoNotificacion _AccionReposo;
        public TipoNotificacion AccionReposo
        {
            get { return _AccionReposo; }
            set { _AccionReposo = value; }
        }


        /// <summary>
        /// Same name filter as in GeneradorAlarma: only a change of the Dispositivo field rebuilds
        /// the output list.
        /// </summary>
        private void OnCambiadoTipoDispositivo(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "Dispositivo")
            {
                ActualizarTipoDispositivo(gestorClase);
            }
        }
        /// <summary>
        /// Builds the Salida choices from two per-device tables: E holds input numbers and S holds
        /// output numbers, with N and M as their counts.
        /// </summary>
        private void ActualizarTipoDispositivo(PelveBex.GestorClase gestorClase)
        {
            if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                gestorClase["NumeroSerie"].Visible = false;
                gestorClase["PosicionBus"].Visible = false;
            }
            else
            {
                gestorClase["NumeroSerie"].Visible = true;
                gestorClase["PosicionBus"].Visible = true;
            }

            List<ParCombo> lista = new List<ParCombo>();

            int N = 0;
            int M = 0;
            // The arrays stay null for an unmatched device value. N and M are then 0, so the loops
            // below never read them.
            int [] E = null;
            int [] S = null;

            // TERMINAL has twelve inputs numbered 0 to 11 and no physical outputs, so its list
            // holds only inputs used as outputs.
            if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                N = 12;
                M = 0;

                E = new int[N];
                for (int item = 0; item < N; item++)
                {   E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }

                
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0030)
            {
                N = 4;
                M = 2;
                
                gestorClase["PosicionBus"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus1;

                E = new int[N];
                // NX0030 numbers its inputs from 4, so its four inputs carry 4 to 7.
                for (int item = 0; item < N; item++)
                { E[item] = item + 4; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0125)
            {
                // NX0125, NX0126 and NX0390 have one output and no inputs, so their list is just
                // Salida 1 with value 0.
                N = 0;
                M = 1;
                //ubicación en bus en tabla xml
                gestorClase["PosicionBus"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus4;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0126)
            {
                N = 0;
                M = 1;

                gestorClase["PosicionBus"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus6;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0034)
            {
                N = 11;
                M = 5;

                gestorClase["PosicionBus"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus11;

                E = new int[N];
                // NX0034 numbers its inputs from 8, giving 8 to 18 for eleven inputs, alongside
                // five outputs numbered 0 to 4.
                for (int item = 0; item < N; item++)
                { E[item] = item + 8; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["Dispositivo"].Valor == GeneradorAlarma.TipoDispositivo.NX0390)
            {
                N = 0;
                M = 1;

                gestorClase["PosicionBus"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus8;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }

            
            #region LED's INDEPENDIENTES DE SALIDAS
            // Physical outputs come first, labelled from 1 and valued from 0. NX0030 yields Salida
            // 1 = 0 and Salida 2 = 1.
            for (int f = 0; f < M; f++)
            {
                ParCombo par = new ParCombo(string.Format("Salida {0}", f + 1), S[f] );
                lista.Add(par);
            }

            for (int f = 0; f < N; f++)
            {
                // Inputs used as outputs are offset by 1000 so their values never overlap output
                // numbers. For NX0030, input number 4 becomes 1004 under the label Entrada 1, up
                // to 1007. NX0034 gives 1008 to 1018.
                ParCombo par = new ParCombo(string.Format("Entrada {0} configurada como salida ", f + 1), (E[f] + 1000));
                lista.Add(par);
            }
            #endregion

            ((PelveBex.GestorClase.CampoCombo)gestorClase["Salida"]).DataSource = lista;
        }
    }

    /// <summary>
    /// Links an input on a source device to an action on an output of a destination device. The
    /// pulse settings are shown on the form only when Accion equals ElementosTipo.IdPulsos.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class EjecutarAccion : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Defaults are TERMINAL at both ends, Accion IdPermutar, and no pulses with zero on and
        /// off times. Bus positions keep their zero value PosicionBus1, and Entrada and Salida stay
        /// null.
        /// </summary>
        public EjecutarAccion()
        {
            DispositivoOrigen = GeneradorAlarma.TipoDispositivo.TERMINAL;

            DispositivoDestino = GeneradorAlarma.TipoDispositivo.TERMINAL;

            Accion = ElementosTipo.IdPermutar;

            NumPulsos = 0;
            TiempoOFF = 0;
            TiempoON = 0;

            InfinitosPulsos = false;

        }



        GeneradorAlarma.TipoDispositivo _DispositivoOrigen;
        public GeneradorAlarma.TipoDispositivo DispositivoOrigen
        {
            get { return _DispositivoOrigen; }
            set { _DispositivoOrigen = value; }
        }

        /// <summary>
        /// Not nullable here, unlike in the other two classes, so a position is always stored. It
        /// defaults to PosicionBus1.
        /// </summary>
        GeneradorAlarma.TipoPosicionBus _PosicionBusOrigen;
        public GeneradorAlarma.TipoPosicionBus PosicionBusOrigen
        {
            get { return _PosicionBusOrigen; }
            set { _PosicionBusOrigen = value; }
        }

        string _NumeroSerieOrigen;
        public string NumeroSerieOrigen
        {
            get { return _NumeroSerieOrigen; }
            set { _NumeroSerieOrigen = value; }
        }

        /// <summary>
        /// Filled from the list built by ActualizarTipoDispositivoOrigen, and null until a value is
        /// set.
        /// </summary>
        private int? _Entrada;
        [PelveBex.GestorClase.Combo("Datasource_Entrada", "Texto", "Valor")]
        public int? Entrada
        {
            get { return _Entrada; }
            set { _Entrada = value; }
        }

        GeneradorAlarma.TipoPolaridad _Polaridad;
        public GeneradorAlarma.TipoPolaridad Polaridad
        {
            get { return _Polaridad; }
            set { _Polaridad = value; }
        }

        int _TiempoRetraso;

        GeneradorAlarma.TipoDispositivo _DispositivoDestino;
        public GeneradorAlarma.TipoDispositivo DispositivoDestino
        {
            get { return _DispositivoDestino; }
            set { _DispositivoDestino = value; }
        }

        GeneradorAlarma.TipoPosicionBus _PosicionBusDestino;
        public GeneradorAlarma.TipoPosicionBus PosicionBusDestino
        {
            get { return _PosicionBusDestino; }
            set { _PosicionBusDestino = value; }
        }

        string _NumeroSerieDestino;
        public string NumeroSerieDestino
        {
            get { return _NumeroSerieDestino; }
            set { _NumeroSerieDestino = value; }
        }

        /// <summary>
        /// Same code scheme as ControlLEDAlarma.Salida: physical outputs from 0 and inputs used as
        /// outputs from 1000. The list is built by ActualizarTipoDispositivoDestino.
        /// </summary>
        private int? _Salida;
        [PelveBex.GestorClase.Combo("Datasource_Salida", "Texto", "Valor")]
        public int? Salida
        {
            get { return _Salida; }
            set { _Salida = value; }
        }
        /// <summary>
        /// Held as an int and compared with ElementosTipo constants. Only ElementosTipo.IdPulsos
        /// changes which fields the form shows.
        /// </summary>
        int _Accion;
        public int Accion
        {
            get { return _Accion; }
            set { _Accion = value; }
        }

        int _NumPulsos;
        public int NumPulsos
        {
            get { return _NumPulsos; }
            set { _NumPulsos = value; }
        }

        /// <summary>
        /// When true and the action is a pulse action, ActualizarInfinitosPulsos hides NumPulsos.
        /// </summary>
        bool _InfinitosPulsos;
        public bool InfinitosPulsos
        {
            get { return _InfinitosPulsos; }
	        set { _InfinitosPulsos = value; }
        }

        int _TiempoON;
        public int TiempoON
        {
            get { return _TiempoON; }
            set { _TiempoON = value; }
        }

        int _TiempoOFF;
        public int TiempoOFF
        {
            get { return _TiempoOFF; }
            set { _TiempoOFF = value; }
        }

        /// <summary>
        /// Each of the four handlers below is attached to one field by PostLayoutGestorClase and
        /// checks that field's name, so each refresh runs only for its own field.
        /// </summary>
        private void OnCambiadoTipoDispositivoOrigen(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "DispositivoOrigen")
            {
                ActualizarTipoDispositivoOrigen(gestorClase);
            }
        }
        private void OnCambiadoTipoDispositivoDestino(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "DispositivoDestino")
            {
                ActualizarTipoDispositivoDestino(gestorClase);
            }
        }

        private void OnCambiadoTipoAccion(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "Accion")
            {
                ActualizarTipoAccion(gestorClase);
            }
        }

        private void OnCambiadoInfinitosPulsos(Object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            PelveBex.GestorClase gestorClase = sender as PelveBex.GestorClase;

            if (campo.Nombre == "InfinitosPulsos")
            {
                ActualizarInfinitosPulsos(gestorClase);
            }
        }

        /// <summary>
        /// Same visibility rule as the other device refreshes, but the values come from E. Label
        /// and value therefore differ by a per-device offset.
        /// </summary>
        private void ActualizarTipoDispositivoOrigen(PelveBex.GestorClase gestorClase)
        {
            if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                gestorClase["NumeroSerieOrigen"].Visible = false;
                gestorClase["PosicionBusOrigen"].Visible = false;
            }
            else
            {
                gestorClase["NumeroSerieOrigen"].Visible = true;
                gestorClase["PosicionBusOrigen"].Visible = true;
            }
            List<ParCombo> lista = new List<ParCombo>();

            int N = 0;
            int[] E = null;

            // TERMINAL offers twelve inputs with values 0 to 11.
            if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                N = 12;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.NX0030)
            {
                N = 4;
                gestorClase["PosicionBusOrigen"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus1;

                E = new int[N];
                // NX0030 inputs carry 4 to 7 and NX0034 inputs 8 to 18. The other modules set N to
                // 0 and leave the Entrada combo empty.
                for (int item = 0; item < N; item++)
                { E[item] = item + 4; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.NX0125)
            {
                N = 0;
                //ubicación en bus en tabla xml
                gestorClase["PosicionBusOrigen"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus4;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.NX0126)
            {
                N = 0;
                gestorClase["PosicionBusOrigen"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus6;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.NX0034)
            {
                N = 11;
                gestorClase["PosicionBusOrigen"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus11;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item + 8; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoOrigen"].Valor == GeneradorAlarma.TipoDispositivo.NX0390)
            {
                N = 0;
                gestorClase["PosicionBusOrigen"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus8;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }
            }

            // Entrada values are raw input numbers. The 1000 offset appears only in Salida lists,
            // where inputs and outputs share one combo.
            for (int f = 0; f < N; f++)
            {
                ParCombo par = new ParCombo(string.Format("Entrada {0}", f + 1), E[f]);
                lista.Add(par);
            }

            ((PelveBex.GestorClase.CampoCombo)gestorClase["Entrada"]).DataSource = lista;
        }

        /// <summary>
        /// Builds the same tables and list as ControlLEDAlarma.ActualizarTipoDispositivo, but reads
        /// DispositivoDestino and writes PosicionBusDestino, NumeroSerieDestino and Salida.
        /// </summary>
        private void ActualizarTipoDispositivoDestino(PelveBex.GestorClase gestorClase)
        {
            if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                gestorClase["NumeroSerieDestino"].Visible = false;
                gestorClase["PosicionBusDestino"].Visible = false;
            }
            else
            {
                gestorClase["NumeroSerieDestino"].Visible = true;
                gestorClase["PosicionBusDestino"].Visible = true;
            }

            List<ParCombo> lista = new List<ParCombo>();

            int N = 0;
            int M = 0;
            int[] E = null;
            int[] S = null;

            if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.TERMINAL)
            {
                N = 12;
                M = 0;
                
                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.NX0030)
            {
                N = 4;
                M = 2;
                gestorClase["PosicionBusDestino"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus1;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item + 4; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.NX0125)
            {
                N = 0;
                M = 1;
                //ubicación en bus en tabla xml
                gestorClase["PosicionBusDestino"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus4;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.NX0126)
            {
                N = 0;
                M = 1;
                gestorClase["PosicionBusDestino"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus6;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.NX0034)
            {
                N = 11;
                M = 5;
                gestorClase["PosicionBusDestino"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus11;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item + 8; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }
            else if ((GeneradorAlarma.TipoDispositivo)gestorClase["DispositivoDestino"].Valor == GeneradorAlarma.TipoDispositivo.NX0390)
            {
                N = 0;
                M = 1;
                gestorClase["PosicionBusDestino"].Valor = GeneradorAlarma.TipoPosicionBus.PosicionBus8;

                E = new int[N];
                for (int item = 0; item < N; item++)
                { E[item] = item; }

                S = new int[M];
                for (int item = 0; item < M; item++)
                { S[item] = item; }
            }

			#region SALIDAS INDEPENDIENTES SALIDAS FISICAS
            // For NX0034 this gives Salida 1 to Salida 5 with values 0 to 4, followed by eleven
            // inputs used as outputs with values 1008 to 1018.
            for (int f = 0; f < M; f++)
            {
                ParCombo par = new ParCombo(string.Format("Salida {0}", f + 1), S[f]);
                lista.Add(par);
            }

            for (int f = 0; f < N; f++)
            {
                ParCombo par = new ParCombo(string.Format("Entrada {0} configurada como salida ", f + 1), (E[f] + 1000));
                lista.Add(par);
            }
            #endregion

            ((PelveBex.GestorClase.CampoCombo)gestorClase["Salida"]).DataSource = lista;
        }

        /// <summary>
        /// Shows TiempoON, TiempoOFF and InfinitosPulsos only when Accion is IdPulsos. Accion's
        /// Valor must box an int and InfinitosPulsos' Valor a bool, or the casts throw.
        /// </summary>
        private void ActualizarInfinitosPulsos(PelveBex.GestorClase gestorClase)
        {
            gestorClase["InfinitosPulsos"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            gestorClase["TiempoON"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            gestorClase["TiempoOFF"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            
            // For a pulse action, NumPulsos appears only while the pulse count is finite, that is,
            // while InfinitosPulsos holds false.
            if (gestorClase["InfinitosPulsos"].Visible) //si es true no lo muestro
            {
                gestorClase["NumPulsos"].Visible = !(bool)gestorClase["InfinitosPulsos"].Valor;
            }
            else
            {
                // InfinitosPulsos is hidden here, which in this method means Accion is not
                // IdPulsos, so this also evaluates to false and hides NumPulsos.
                gestorClase["NumPulsos"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            }
        }

        /// <summary>
        /// Gives all four pulse fields one shared visibility without reading InfinitosPulsos.
        /// </summary>
        private void ActualizarTipoAccion(PelveBex.GestorClase gestorClase)
        {
            gestorClase["NumPulsos"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            gestorClase["TiempoON"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            gestorClase["TiempoOFF"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
            gestorClase["InfinitosPulsos"].Visible = (int)gestorClase["Accion"].Valor == ElementosTipo.IdPulsos;
        }
        /// <summary>
        /// Wires four independent refreshes. Each block runs only if its field is on the form, and
        /// each refresh indexes its dependent fields without null checks.
        /// </summary>
        public virtual void PostLayoutGestorClase(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["DispositivoOrigen"] != null)
            {
                gestorClase["DispositivoOrigen"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoTipoDispositivoOrigen);
                ActualizarTipoDispositivoOrigen(gestorClase); //prevalece el false sobre el true
            }

            if (gestorClase["DispositivoDestino"] != null)
            {
                gestorClase["DispositivoDestino"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoTipoDispositivoDestino);
                ActualizarTipoDispositivoDestino(gestorClase); //prevalece el false sobre el true
            }

            if (gestorClase["Accion"] != null)
            {
                gestorClase["Accion"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoTipoAccion);
                // ActualizarTipoAccion runs before ActualizarInfinitosPulsos. At layout, NumPulsos
                // therefore ends hidden for an infinite pulse setting instead of being left
                // visible by this call.
                ActualizarTipoAccion(gestorClase); //prevalece el false sobre el true
            }

            if (gestorClase["InfinitosPulsos"] != null)
            {
                gestorClase["InfinitosPulsos"].ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(this.OnCambiadoInfinitosPulsos);
                ActualizarInfinitosPulsos(gestorClase); //prevalece el false sobre el true
            }
        }

        /// <summary>
        /// Empty, so validation performs no checks for actions.
        /// </summary>
        internal override void Validar() 
        {
        }

        /// <summary>
        /// Empty override, so no compatibility check runs for actions.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            
        }
    }
}
