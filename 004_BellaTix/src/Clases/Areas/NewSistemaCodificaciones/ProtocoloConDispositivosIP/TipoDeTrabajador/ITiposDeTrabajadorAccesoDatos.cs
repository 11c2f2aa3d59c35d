using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador.Enum;
using System.Collections.Generic;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador
{
    /// <summary>
    /// Worker-type data access for the terminal menu, the permissions, the presence timeout and the
    /// console permissions.
    /// </summary>
    public interface ITiposDeTrabajadorAccesoDatos
    {
        /// <summary>
        /// En un diccionario retorna el identificador de la posición y asociado a ese identificador la opcion asociada al grupo indicado.
        /// </summary>
        Dictionary<int, TipoOpcionMenuTerminal> GetOpcionesMenu(int idTipoTrabajador);

        /// <summary>
        /// Devuelve un string coma separado con las opciones asociadas a un trabajador
        /// </summary>
        string GetOpcionesMenuAsString(int idTrabajador);

        List<TipoPermisoTerminal> GetPermisos(int idTipoTrabajador);
        /// <summary>
        /// The mask is unsigned 32-bit, which holds every TipoPermisoTerminal value.
        /// </summary>
        uint GetMascaraPermisos(int idTipoTrabajador);
        int GetTimeoutPresencia(int idTipoTrabajador);
        string GetPermisosConsola(int idTipoTrabajador);
    }
}
