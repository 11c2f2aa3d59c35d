/*
 * Configures a wired attention button whose priority is fixed to ATENDERPRESENCIA by the
 * constructor and kept out of the editor.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{ 
	public class Boton_Atencion : Dispositivo_Cableado
	{
		public Boton_Atencion() : base ()
		{
            Prioridad = TipoPrioridadAlarma.ATENDERPRESENCIA;
        }

        #region layout 
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // Prioridad is hidden only when the layout has that field, so a missing field does not
            // throw.
            if (gc["Prioridad"]!=null) {
                gc["Prioridad"].Visible = false;//Siempre es atender presencia
            }
        }
        #endregion
    }
}
