/*
 * Adds behaviour to the mapped plaza-service, place-state and assistance-type entities. Each
 * TipoSistema property maps a row's ID onto a small enum of reserved values and returns null for
 * any ID outside it. The service class walks its PLA_TipoPlazas children to tell whether plazas
 * are in use, whether a name clashes or which plaza has a given ID.
 * ExistenAsignacionesClienteEnFecha compares a client's other assignments on this service's plazas
 * with a proposed schedule through the context's PLA_AsignacionCompatible call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace BD
{
    partial class PLA_ServicioPlaza : INotifyPropertyChanged
    {
        public enum EnumTipoSistema
        {
            Habitaciones_Camas = -1
        }
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                // The enum holds only the reserved value -1, so ID -1 gives Habitaciones_Camas and
                // any other ID, such as a positive identity value, gives null.
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                    return (EnumTipoSistema)ID;
                return null;
            }
        }
        public bool EstaEnUso()
        {
            if (PLA_TipoPlazas.Any(x => x.TienePlazasEnUso()))
                return true;
            return false;
        }
        /// <summary>
        /// The image is queued for deletion first, when present. The row itself is queued only when
        /// ID is nonzero, because an entity not yet inserted still holds 0, the default of its
        /// identity column. Both deletions take effect when the context submits its changes.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            if (PAC_Imagen != null)
                PAC_Imagen.EliminarDeBD(DC);
            if (ID != default(int))
                DC.PLA_ServicioPlazas.DeleteOnSubmit(this);
        }
        /// <summary>
        /// The list is rebuilt on every read by flattening each type's plazas, so callers such as
        /// BuscarPlaza and the filter below re-enumerate the children each time.
        /// </summary>
        public List<PLA_Plaza> ListaPlazasAsociadas { get { return PLA_TipoPlazas.SelectMany(x => x.PLA_Plazas).ToList(); } }
        public bool ExisteNombrePlaza(PLA_Plaza plaza, string nombre)
        {
            return PLA_TipoPlazas.Any(x => x.ExisteNombrePlaza(plaza, nombre));
        }
        public PLA_Plaza BuscarPlaza(int idPlaza)
        {
            return ListaPlazasAsociadas.FirstOrDefault(x => x.ID == idPlaza);
        }
        public bool ExistenAsignacionesClienteEnFecha(BDDataContext dc, int IDAsignacion, CLI_Cliente cliente, DateTime inicio
            , DateTime? fin, int? minInicio, int? minFin, bool lunes, bool martes, bool miercoles, bool jueves, bool viernes, bool sabado, bool domingo)
        {
            // When the service lets one client hold several plazas, no schedule is compared and
            // the result is always false.
            if (PermitirVariasPlazasPorCliente)
                return false;
            // Skips the assignment being edited (IDAsignacion) and keeps only assignments whose
            // plaza belongs to this service; the plaza list is rebuilt for every candidate.
            foreach (PLA_AsignacionPlaza asigLocal in cliente.PLA_AsignacionPlazas.Where(x => x.ID != IDAsignacion && ListaPlazasAsociadas.Select(p => p.ID).Contains(x.IDPlaza)))
            {
                // Minute values are narrowed from int? to short? for the call, and a null stays
                // null. A false result means the two schedules clash, so the first clash returns
                // true.
                if (!dc.PLA_AsignacionCompatible
                    (inicio, fin, asigLocal.FechaInicio, asigLocal.FechaFin
                    , minInicio.HasValue ? (short?)minInicio.Value : null, minFin.HasValue ? (short?)minFin.Value: null
                    , asigLocal.MinutoInicio.HasValue? (short?)asigLocal.MinutoInicio.Value: null, asigLocal.MinutoFin.HasValue? (short?)asigLocal.MinutoFin.Value : null
                    , lunes, martes, miercoles, jueves, viernes, sabado, domingo
                    , asigLocal.Lunes, asigLocal.Martes, asigLocal.Miercoles, asigLocal.Jueves, asigLocal.Viernes, asigLocal.Sabado, asigLocal.Domingo).Value)
                    return true;
            }
            return false;
        }
    }
    partial class PLA_TipoEstadoPlaza : INotifyPropertyChanged
    {
        public enum EnumTipoSistema { Reservada = 1, Ocupada, Bloqueada }
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                // ID is a byte, so it is cast to int to match the enum's underlying type; Ocupada
                // and Bloqueada take 2 and 3 implicitly, so ID 2 gives Ocupada.
                if (Enum.IsDefined(typeof(EnumTipoSistema), (int)ID))
                    return (EnumTipoSistema)ID;
                return null;
            }
        }
    }
    partial class PLA_TipoAsistencia : INotifyPropertyChanged
    {
        public enum EnumTipoSistema
        {
            Por_meses = -1,
            Por_dias = -2, // tipo de asistencia: dias. Necesitamos seleccionar el dia
            Por_horas = -3, // tipo de asistencia: horas. Necesitamos seleccionar un dia y una hora de entrada
            Por_30_minutos = -4, // tipo de asistencia: Cada 30 min. Necesitamos seleccionar un dia y una hora de entrada
            Por_15_minutos = -5, // tipo de asistencia: cada 15 min. Necesitamos seleccionar un dia y una hora de entrada
            Por_Turnos = -6, // tipo de asistencia: Por turnos. Necesitamos elegir un turno
        }
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                // IDs -1 to -6 map to the fixed assistance modes; any other ID gives null.
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                    return (EnumTipoSistema)ID;
                return null;
            }
        }
    }
}
