/*
 * Holds the serializable list of notification actions and checks them in list order. The first
 * action whose own Validar throws stops the loop. That error is rethrown with a prefix naming the
 * action through its ToString. An empty list passes.
 */
using System;
using System.Collections.Generic;
using PelveBex;
using BellaTix.Properties;
namespace BellaTix.Clases
{
    public class ConfiguracionAccionesNotificacion : PGObjetoSerializableXML
    {
        private List<AccionNotificacion> _Acciones = new List<AccionNotificacion>();
        public List<AccionNotificacion> Acciones { get { return _Acciones; } set { _Acciones = value; } }

        public void Validar()
        {
            foreach (AccionNotificacion accion in this.Acciones)
            {
                try
                {
                    accion.Validar();
                }
                catch (Exception err)
                {
                    throw new Exception(Resources.ServicioAlarmas_ErrorEnLaConfiguracionDeLaAccion + accion.ToString() + "': \"" + err.Message + "\"");
                }
            }
        }
    }
}
