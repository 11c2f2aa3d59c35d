/*
 * Nested data types for a presence calendar: day types with code, name and colour, a presence
 * subtype with work spans in minutes from midnight, a rotation holding a list of day types, a
 * record of a shift exchange, and Jornada, one day of the calendar. Jornada keeps a private list
 * of day types in which an empty list means nothing assigned and a single null means the day was
 * explicitly set to "no day type". AsignarTipoJornada and EliminarTipoJornada maintain that rule
 * and compare types by ID rather than by reference. The type marked to apply to all workers is
 * cleared when its ID is removed and is left out of ListaTipoJornadaSinPrioridad.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BellaTix.Clases.BD_Calendario;

namespace BellaTix.Controles
{
    public partial class PACalendarioPresencia : UserControl, IDisposable
    {
        #region tipos del calendario
        /// <summary>
        /// Tipo de jornada que se muestra y se asigna a los días del calendario.
        /// </summary>
        public class TipoJornada
        {
            public int ID { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public string Descripcion { get; set; }
            public Color ColorTipo { get; set; }
            public bool DiaCompleto { get; set; }
            public object Tag { get; set; }

            public string NombreConCodigo
            {
                // With Codigo "A" and Nombre "Day" this gives "A - Day". A null or empty code
                // gives Nombre alone.
                get { return string.IsNullOrEmpty(Codigo) ? Nombre : Codigo + " - " + Nombre; }
            }

            public override string ToString()
            {
                // Only Nombre is returned, so list and combo controls that display the object
                // through ToString show the name without the code.
                return Nombre;
            }
        }

        /// <summary>
        /// Tipo de jornada de presencia: añade los tramos de trabajo (minutos desde las 0:00).
        /// </summary>
        public class TipoJornadaPresencia : TipoJornada
        {
            public class HorarioTrabajo
            {
                /// <summary>
                /// Minutes counted from 0:00, so 8:30 is 510. Nothing here checks the range or that
                /// the start comes before MinutosFin.
                /// </summary>
                public int MinutosInicio { get; set; }
                public int MinutosFin { get; set; }
                public bool Opcional { get; set; }
            }

            /// <summary>
            /// Initialised so a new instance can be added to straight away without a null check.
            /// </summary>
            public List<HorarioTrabajo> ListaHorarioTrabajo { get; set; } = new List<HorarioTrabajo>();
        }

        public class RuedaTurnos
        {
            public int ID { get; set; }
            public string Nombre { get; set; }
            public string Descripcion { get; set; }
            public List<TipoJornada> ListaTipoJornada { get; set; } = new List<TipoJornada>();

            public override string ToString()
            {
                return Nombre;
            }
        }

        /// <summary>
        /// Tipo de jornada que tenía el día antes de un intercambio de turnos.
        /// </summary>
        public class Intercambio
        {
            public DateTime FechaCambio { get; set; }
            public string NombreTrabajadorCambio { get; set; }
            public TipoJornada Original { get; set; }
        }

        /// <summary>
        /// Un día del calendario con los tipos de jornada asignados. Una lista vacía es un día sin
        /// asignación; una lista con un null es un día al que se ha asignado "sin jornada".
        /// </summary>
        public class Jornada
        {
            /// <summary>
            /// May hold null elements. A list containing only a null is the "no day type" marker,
            /// which is different from an empty, unassigned list.
            /// </summary>
            private List<TipoJornada> _ListaTiposJornada = new List<TipoJornada>();

            public Jornada()
            {
            }
            /// <summary>
            /// A null tipo leaves the day unassigned with an empty list. This is not the same as
            /// AsignarTipoJornada(null), which stores the null marker.
            /// </summary>
            public Jornada(DateTime fecha, TipoJornada tipo)
            {
                Fecha = fecha;
                if (tipo != null)
                    _ListaTiposJornada.Add(tipo);
            }
            /// <summary>
            /// The elements are copied into the day's own list, so later changes to the caller's
            /// list do not reach the day. Null elements are kept.
            /// </summary>
            public Jornada(DateTime fecha, List<TipoJornada> lista)
            {
                Fecha = fecha;
                if (lista != null)
                    _ListaTiposJornada.AddRange(lista);
            }

            public DateTime Fecha { get; set; }
            public TipoCalendario Calendario { get; set; }
            /// <summary>
            /// Can only be set through AsignarTipoJornadaAplicableTodosTrabajadores or
            /// CopiarJornada, and it is cleared by EliminarTipoJornada.
            /// </summary>
            public TipoJornada TipoJornadaAplicarATodosTrabajadores { get; private set; }
            public List<TipoJornada> ListaTipoJornadaIntercambiado { get; set; } = new List<TipoJornada>();
            public List<Intercambio> ListaTipoJornadaOriginal { get; set; } = new List<Intercambio>();

            public TipoJornada PrimerTipoJornada
            {
                // Skips the null marker, so both an unassigned day and a "no day type" day return
                // null here.
                get { return _ListaTiposJornada.FirstOrDefault(x => x != null); }
            }

            public List<TipoJornada> ListaTipoJornadaSinPrioridad
            {
                // Compared by ID. Example: a day with types 3 and 5, where 5 applies to all
                // workers, yields only type 3.
                get { return DarListaTiposJornada(false).Where(x => TipoJornadaAplicarATodosTrabajadores == null || x.ID != TipoJornadaAplicarATodosTrabajadores.ID).ToList(); }
            }

            /// <summary>
            /// incluirNulos: también la asignación "sin jornada" (null).
            /// </summary>
            public List<TipoJornada> DarListaTiposJornada(bool incluirNulos)
            {
                // Always a new list, so changing the result does not change the day.
                return _ListaTiposJornada.Where(x => incluirNulos || x != null).ToList();
            }

            /// <summary>
            /// null deja el día asignado sin jornada. Devuelve false si el tipo ya estaba en el día.
            /// </summary>
            public bool AsignarTipoJornada(TipoJornada tipo)
            {
                // Null replaces every assigned type with the single null marker.
                if (tipo == null)
                {
                    _ListaTiposJornada.Clear();
                    _ListaTiposJornada.Add(null);
                    return true;
                }
                // The duplicate check is by ID, so a different instance with the same ID is also
                // rejected and false is returned.
                if (_ListaTiposJornada.Any(x => x != null && x.ID == tipo.ID))
                    return false;
                // Removes the marker so that a day never mixes "no day type" with real types.
                _ListaTiposJornada.RemoveAll(x => x == null);
                _ListaTiposJornada.Add(tipo);
                return true;
            }

            public bool EliminarTipoJornada(TipoJornada tipo)
            {
                if (tipo == null)
                    return false;
                // Clears the all-workers type when its ID is removed, so that it cannot refer to a
                // type the day no longer holds.
                if (TipoJornadaAplicarATodosTrabajadores != null && TipoJornadaAplicarATodosTrabajadores.ID == tipo.ID)
                    TipoJornadaAplicarATodosTrabajadores = null;
                // Returns true only if at least one entry was removed. A "no day type" day returns
                // false and keeps its null marker.
                return _ListaTiposJornada.RemoveAll(x => x != null && x.ID == tipo.ID) > 0;
            }

            public void AsignarTipoJornadaAplicableTodosTrabajadores(TipoJornada tipo)
            {
                // The type is stored as given. It is neither added to the day's list nor checked
                // against it.
                TipoJornadaAplicarATodosTrabajadores = tipo;
            }

            public Jornada CopiarJornada()
            {
                // Goes through the list constructor, so the null marker is copied too.
                Jornada j = new Jornada(Fecha, _ListaTiposJornada);
                j.Calendario = Calendario;
                j.TipoJornadaAplicarATodosTrabajadores = TipoJornadaAplicarATodosTrabajadores;
                // New lists, so adding to or removing from the copy leaves the original untouched.
                // The TipoJornada and Intercambio objects themselves are shared between both days.
                j.ListaTipoJornadaIntercambiado = new List<TipoJornada>(ListaTipoJornadaIntercambiado);
                j.ListaTipoJornadaOriginal = new List<Intercambio>(ListaTipoJornadaOriginal);
                return j;
            }
        }
        #endregion
    }
}
