/*
 * Holds call-costing configuration made of an optional operator ID and a decimal increment that
 * defaults to 0. Validar accepts any values. A change-handler with the GestorClase field-event
 * signature reacts only to a field named "Centralita". It does this by calling
 * ActualizarEstadoVentanaConfiguracion, which has an empty body.
 */
using System;
using PelveBex;
using System.Windows.Forms;
using BellaTix.Clases;

namespace BellaTix.Clases
{
    public class ModuloTarificacionTelefonica : PGConfiguracion
    {
        #region Tipos embebidos

        #endregion

        #region Atributos

        private int? _IDOperador = null;

        public int? IDOperador
        {
            get { return _IDOperador; }
            set { _IDOperador = value; }
        }
        private decimal _Incremento = 0;

        public decimal Incremento
        {
            get { return _Incremento; }
            set
            {
                _Incremento = value;
            }
        }

        #endregion

        #region Métodos sobreescritos

        #endregion

        #region Constructores

        #endregion

        #region Métodos privados

        private void ActualizarEstadoVentanaConfiguracion(GestorClase gc)
        {
        }

        private void ServicioTarificacion_TipoCentralitaCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (campo.Nombre == "Centralita")
                ActualizarEstadoVentanaConfiguracion(gc);
            
        }

        #endregion

        #region Métodos públicos

        public override void Validar()
        {
        }

        #endregion
    }
}
