using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using PelveBex.LibUsuario;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Tirador/pulsador cableado reconocido por el software de alarmas
    /// los reconocidos con el estándar Tirador.
    /// 
    /// Estados reconocidos con el estándar:
    /// Tirador.Test_Bateria:Normal
    /// Tirador.Test_Bateria:Bajo
    /// Tirador.Test_Bateria:Indeterminado
    /// </summary>
    public class Tirador_NX0062 : Dispositivo_Cableado
    {
        /// <summary>
        /// The LED is wired to its own module and position, which may differ from those of the
        /// alarm input.
        /// </summary>
        private Dispositivo_Cableado.ModuloCableado _ModuloLuz;
        private Nullable<Int32> _PosicionLuz;

        #region Propiedades
        [Category("ConfiguracionLED")]
        public Dispositivo_Cableado.ModuloCableado ModuloLuz
        {
            get
            {
                return _ModuloLuz;
            }

            set
            {
                _ModuloLuz = value;
            }
        }


        [Category("ConfiguracionLED")]
        public Nullable<Int32> PosicionLuz
        {
            get
            {
                return _PosicionLuz;
            }

            set
            {
                _PosicionLuz = value;
            }
        }
        #endregion

        /// <summary>
        /// Wired pull cords default to the bathroom priority.
        /// </summary>
        public Tirador_NX0062() : base()
        {
            Prioridad = TipoPrioridadAlarma.BAÑO;
        }
        #region Metodos
        internal override void Validar()
        {
            base.Validar();
            // Null is rejected, and zero is allowed, since only values below 0 fail.
            if (!_PosicionLuz.HasValue)
            {
                throw new Excepcion_Propiedad("Posicion", Resources.ConfiguracionRecursoXML_ElCampoPosicionEsObligatorioYDebeEstarRelleno);
            }
            else if (_PosicionLuz < 0)
            {
                throw new Excepcion_Propiedad("Posicion", Resources.ConfiguracionRecursoXML_ElCampoPosicionDebeTenerUnValorMayorDe0);
            }

            // The alarm and the light cannot share both the same module and the same position.
            if (Modulo == _ModuloLuz && Posicion == _PosicionLuz)
            {
                throw new Excepcion_Propiedad("PosicionLuz", Resources.ConfiguracionRecursoXML_LaPosiciónDeLaAlarmaYDeLaLuzNoPuedeSerLaMisma);
            }
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, 
            ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // Both the alarm input and the light output are checked, so neither may clash with
            // another resource's wired position.
            ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, Posicion,(Int32)Modulo);
            ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, PosicionLuz, (Int32)ModuloLuz);
        }
        #endregion
    }
}
