/*
 * Describes a keypad on the device bus: its bus module, its mode, two keypad options, an
 * associated reader and access settings made of a destination module, an output and pulses.
 * PostLayoutGestorClase hooks ModoTeclado changes and applies ActualizarEstadoCA once. In
 * ACCESO_PIN mode this shows the access group; otherwise it shows the associated reader. Validar
 * accepts any values, and EsCompatibleConRecurso checks only the bus position, without calling the
 * base check.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using BD;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Teclado_Antivandalico : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Separate nested types with the same members and values as those in Lector_RFID_NX0125,
        /// since this class derives from ConfiguracionRecursoXML instead.
        /// </summary>
        public enum ModuloCableadoBus
        {
            MODULO_1 = 1,
            MODULO_2 = 2,
            MODULO_3 = 3,
            MODULO_4 = 4,
            MODULO_5 = 5,
            MODULO_6 = 6,
            MODULO_7 = 7,
            MODULO_8 = 8,
            MODULO_9 = 9,
            MODULO_10 = 10,
            MODULO_11 = 11,
            MODULO_12 = 12,
            MODULO_13 = 13,
            MODULO_14 = 14,
            MODULO_15 = 15
        }

        public enum ModuloCableado
        {
            TERMINAL = 0,
            MODULO_1 = 1,
            MODULO_2 = 2,
            MODULO_3 = 3,
            MODULO_4 = 4,
            MODULO_5 = 5,
            MODULO_6 = 6,
            MODULO_7 = 7,
            MODULO_8 = 8,
            MODULO_9 = 9,
            MODULO_10 = 10,
            MODULO_11 = 11,
            MODULO_12 = 12,
            MODULO_13 = 13,
            MODULO_14 = 14,
            MODULO_15 = 15
        }

        /// <summary>
        /// Definicion de los modos de lectores
        /// </summary>
        public enum ModoLector
        {
            VERIFICACION_PIN = 0,
            ACCESO_PIN = 1
        }

        public enum SalidaModulo
        {
            SALIDA1 = 0,
            SALIDA2 = 1,
            SALIDA3 = 2,
            SALIDA4 = 3
        }

        #region "Declaracion"
        /// <summary>
        /// These fields take the enum default 0. ModuloBus holds 0, which has no named member in
        /// ModuloCableadoBus, until it is set. LectorAsociado starts at TERMINAL, and ModoTeclado
        /// starts at VERIFICACION_PIN, so a new keypad starts with the access group hidden.
        /// </summary>
        private ModuloCableadoBus _Modulo;
        private ModuloCableado _LectorAsociado;
        private ModoLector _ModoTeclado;
        /// <summary>
        /// Null means no destination or output is chosen; nothing in this class fills these in or
        /// checks them.
        /// </summary>
        private Nullable<ModuloCableado> _ModuloDestinoCA = null;
        private Nullable<SalidaModulo> _SalidaModuloCA = null;
        private Nullable<int> _AccionPresencia = null;
        private Nullable<int> _CalendarioApertura = null;
        #endregion

        #region Construncion e inicializacion
        public Teclado_Antivandalico()
        {

        }
        #endregion

        [Category("1Bus")]
        public ModuloCableadoBus ModuloBus
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }

        [Category("1Bus")]
        public ModoLector ModoTeclado
        {
            get { return _ModoTeclado; }
            set { _ModoTeclado = value; }
        }

        private bool _IntercambioAsterisco;

        [Category("1Bus")]
        public bool IntercambioAsterisco
        {
            get { return _IntercambioAsterisco; }
            set { _IntercambioAsterisco = value; }
        }

        private bool _PermitirMarcacion;

        [Category("1Bus")]
        public bool PermitirMarcacion
        {
            get { return _PermitirMarcacion; }
            set { _PermitirMarcacion = value; }
        }


        /// <summary>
        /// Shown only in VERIFICACION_PIN mode; TERMINAL (0) is one of its choices.
        /// </summary>
        [Category("1Bus")]
        public ModuloCableado LectorAsociado
        {
            get { return _LectorAsociado; }
            set { _LectorAsociado = value; }
        }

        [Category("2AccionCA")]
        public Nullable<ModuloCableado> ModuloDestinoCA
        {
            get { return _ModuloDestinoCA; }
            set { _ModuloDestinoCA = value; }
        }

        [Category("2AccionCA")]
        public Nullable<SalidaModulo> SalidaModuloCA
        {
            get { return _SalidaModuloCA; }
            set { _SalidaModuloCA = value; }
        }

        [Category("2AccionCA")]
        public Nullable<double> DuracionPulso
        {
            get { return _DuracionPulso; }
            set { _DuracionPulso = value; }
        }

        [Category("2AccionCA")]
        public Nullable<Int32> NumeroPulsos
        {
            get { return _NumeroPulsos; }
            set { _NumeroPulsos = value; }
        }

        #region Declaracion control acesos
        /// <summary>
        /// One pulse of length 1. These initializers are written after the properties but still run
        /// before the constructor body.
        /// </summary>
        private Nullable<double> _DuracionPulso = 1;
        private Nullable<int> _NumeroPulsos = 1;
        #endregion

        /// <summary>
        /// An empty override, so any combination of values passes validation.
        /// </summary>
        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // Unlike Lector_RFID_NX0125, this makes no base call. The module is passed as its
            // number, so MODULO_3 gives 3.
            ValidarPosiciónBus((int)this._Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }

        /// <summary>
        /// Evento tras montar el layout
        /// </summary>
        /// <param name="gc">El gestor de clases a configurar</param>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // Only ModoTeclado is hooked, so the visible fields follow the mode alone.
            if (gc["ModoTeclado"] != null)
            {
                gc["ModoTeclado"].ValorCambiado += Teclado_Antivandalico_ValorCambiado;
            }
            ActualizarEstadoCA(gc);
        }
        private void Teclado_Antivandalico_ValorCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (campo.Nombre == "ModoTeclado")
            {
                ActualizarEstadoCA(gc);
            }
        }

        /// <summary>
        /// Unlike PostLayoutGestorClase, this reads gc["ModoTeclado"] without checking that it
        /// exists, so the layout must contain that field. A null value leaves the fields as they
        /// are. Hiding a field changes only what is shown; its stored value stays.
        /// </summary>
        private void ActualizarEstadoCA(GestorClase gc)
        {
            if (gc["ModoTeclado"].Valor == null) return;

            // ACCESO_PIN (1) shows the 2AccionCA group and its four fields and hides
            // LectorAsociado; VERIFICACION_PIN (0) does the reverse.
            if ((int)gc["ModoTeclado"].Valor == (int)ModoLector.ACCESO_PIN)
            {
                gc["LectorAsociado"].Visible = false;
                gc["2AccionCA"].Visible = true;

                gc["ModuloDestinoCA"].Visible = true;
                gc["SalidaModuloCA"].Visible = true;
                gc["NumeroPulsos"].Visible = true;
                gc["DuracionPulso"].Visible = true;
            }
            else
            {
                gc["LectorAsociado"].Visible = true;
                gc["2AccionCA"].Visible = false;
                gc["ModuloDestinoCA"].Visible = false;
                gc["SalidaModuloCA"].Visible = false;
                gc["NumeroPulsos"].Visible = false;
                gc["DuracionPulso"].Visible = false;
            }
        }
    }
}
