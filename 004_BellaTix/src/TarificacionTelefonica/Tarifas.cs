/*
 * Models call pricing for a telephone operator: time-of-day price bands (Regla) grouped into
 * tariffs (Tarifa), prefix groups, and call rules that link an origin group and a destination
 * group to a tariff. OperadorTelefonico owns the lists, gives new items an ID equal to the highest
 * existing ID plus one, and its Validar runs the validation of each tariff, group and call rule.
 * Times are compared as seconds since midnight, from 0 to 86399, with both ends inclusive. A range
 * whose start is after its end wraps past midnight and is checked as two pieces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Xml.Serialization;
using PelveBex;
using System.Xml.Linq;

namespace BellaTix.TarificacionTelefonica
{

    #region Reglas de tarificación de llamadas

    //Regla de tarificación (Aqui es donde se pone el precio de las llamadas en función de la hora)
    public class Regla : PGObjetoSerializableXML
    {
        #region Atributos
        
        private bool _Lunes;
        private bool _Martes;
        private bool _Miercoles;
        private bool _Jueves;
        private bool _Viernes;
        private bool _Sabado;
        private bool _Domingo;
        /// <summary>
        /// Only the hour, minute and second of these values are read by the range methods; the date
        /// part plays no role.
        /// </summary>
        private DateTime _HoraInicio;
        private DateTime _HoraFin;
        private decimal _CosteSegundo;
        private decimal _CosteMinuto;
        private decimal _CosteEstablecimiento;
        private string _ErrorRegla;

        #endregion

        #region Propiedades

        /// <summary>
        /// Tarifa and ValidarSolapamiento find these day flags by property name through reflection,
        /// so the names must stay exactly Lunes to Domingo.
        /// </summary>
        public bool Lunes
        {
            get { return _Lunes; }
            set { _Lunes = value; }
        }
        public bool Martes
        {
            get { return _Martes; }
            set { _Martes = value; }
        }
        public bool Miercoles
        {
            get { return _Miercoles; }
            set { _Miercoles = value; }
        }
        public bool Jueves
        {
            get { return _Jueves; }
            set { _Jueves = value; }
        }
        public bool Viernes
        {
            get { return _Viernes; }
            set { _Viernes = value; }
        }
        public bool Sabado
        {
            get { return _Sabado; }
            set { _Sabado = value; }
        }
        public bool Domingo
        {
            get { return _Domingo; }
            set { _Domingo = value; }
        }
        public DateTime HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }
        public DateTime HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }
        public decimal CosteSegundo
        {
            get { return _CosteSegundo; }
            set { _CosteSegundo = value; }
        }
        public decimal CosteMinuto
        {
            get { return _CosteMinuto; }
            set { _CosteMinuto = value; }
        }
        public decimal CosteEstablecimiento
        {
            get { return _CosteEstablecimiento; }
            set { _CosteEstablecimiento = value; }
        }

        /// <summary>
        /// Written by Tarifa.Validar with overlap messages. It is left out of the XML and hidden
        /// from the grid.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string ErrorRegla { get { return _ErrorRegla; } set { _ErrorRegla = value; } }

        #endregion

        /// <summary>
        /// A new rule applies to no day and spans 00:00:00 to 23:59:59 (seconds 0 to 86399), so it
        /// has no effect on checks until at least one day is ticked.
        /// </summary>
        public Regla()
        {
            Lunes = Martes = Miercoles = Jueves = Viernes = Sabado = Domingo = false;
            HoraFin = new DateTime(2010, 1, 1, 23, 59, 59);
            HoraInicio = new DateTime(2010, 1, 1, 0, 0, 0);
        }

        /// <summary>
        /// Comprueba que los rangos h1i y h1f (h2i y h2f) no se interpolan
        /// </summary>
        /// <param name="h1i">Rango 1 horario inicial</param>
        /// <param name="h1f">Rango 1 horario final</param>
        /// <param name="h2i">Rango 2 horario inicial</param>
        /// <param name="h2f">Rango 2 horario final</param>
        /// <returns>False si se interpolan los rangos, True en caso contrario</returns>
        private bool ValidarRangos(int h1i, int h1f, int h2i, int h2f)
        {
            // Range 2 counts as unwrapped when its start is before its end, or when it is the
            // single second 0 or 86399. Those one-second ranges come from splitting a wrapped
            // range, and without this clause the split would recurse forever.
            if (h2i < h2f || (h2i == h2f && (h2f == 0 || h2i == 86399)))
            {
                // The four tests catch range 1 holding range 2's start, holding its end, starting
                // inside it, or ending inside it. Ends are inclusive: 0–28799 against 28800–86399
                // passes, but 0–28800 against 28800–86399 fails.
                if (h1i <= h2i && h1f >= h2i)
                    return false;
                if (h1i <= h2f && h1f >= h2f)
                    return false;
                if (h1i >= h2i && h1i <= h2f)
                    return false;
                if (h1f >= h2i && h1f <= h2f)
                    return false;
            }
            else //Toda vuelta en la que h2i > h2f, llamamos a la función como si de 2 rangos se tratara
            {
                // A wrapped range 2 such as 22:00–06:00 (79200–21600) is checked as 0–21600 and
                // 79200–86399. A start equal to its end at any other second also lands here, so it
                // is treated as the whole day.
                return ValidarRangos(h1i, h1f, 0, h2f) && ValidarRangos(h1i, h1f, h2i, 86399);
            }
            return true;
        }

        /// <summary>
        /// Comprueba que la hora de inicio y fin del rango horario de la regla, no coincide $
        /// con la de otra proporcionada ($r1)$.
        /// </summary>
        /// <param name="r1">Regla a comprobar el rango horario</param>
        /// <returns>True si no hay confluencia, False en caso contrario</returns>
        private bool ValidarRangoHorario(Regla r1)
        {
            // Each time becomes seconds since midnight; for example 08:30:15 gives 8*3600 + 30*60
            // + 15 = 30615.
            int h1i = HoraInicio.Hour * 3600 + HoraInicio.Minute * 60 + HoraInicio.Second;
            int h1f = HoraFin.Hour * 3600 + HoraFin.Minute * 60 + HoraFin.Second;
            int h2i = r1.HoraInicio.Hour * 3600 + r1.HoraInicio.Minute * 60 + r1.HoraInicio.Second;
            int h2f = r1.HoraFin.Hour * 3600 + r1.HoraFin.Minute * 60 + r1.HoraFin.Second;

            // This rule's own range is split at midnight when it wraps or when its start equals
            // its end. In the equal case the pieces cover the whole day: 00:00:00–00:00:00 becomes
            // 0–0 and 0–86399.
            if (h1i < h1f)
                return ValidarRangos(h1i, h1f, h2i, h2f);
            else
                return ValidarRangos(0, h1f, h2i, h2f) && ValidarRangos(h1i, 86399, h2i, h2f);
        }

        /// <summary>
        /// Comprueba, para un día en concreto, si la regla proporcionada solapa los horarios de esta
        /// </summary>
        /// <param name="r1">Regla a comprobar el día y rango horario</param>
        /// <param name="dia">Día de comprobación</param>
        /// <returns>True si no hay confluencia, False en caso contrario</returns>
        public bool ValidarSolapamiento(Regla r1, string dia)
        {
            // dia must match a property name exactly. An unknown name gives true, which means no
            // overlap is reported.
            PropertyInfo pr = GetType().GetProperties().FirstOrDefault(x => x.Name == dia); //Obtenemos el dia
            
            if (pr == null)
                return true; //La regla no coincide, no hay necesidad de continuar
            // Two rules that do not both apply on this day cannot clash, whatever their hours.
            if (!(bool)pr.GetValue(this, null) || !(bool)pr.GetValue(r1, null)) //Verificamos que el día está marcado en ambas reglas
                return true;
            return ValidarRangoHorario(r1);
        }

        /// <summary>
        /// seg is a second of the day, and both ends are inclusive. A wrapped rule 22:00–06:00
        /// holds 82800 (23:00) and 10800 (03:00) but not 43200 (12:00). When the start equals the
        /// end, the plain branch applies and only that one second matches.
        /// </summary>
        public bool ContieneHora(int seg)
        {
            int inicio = HoraInicio.Hour*60*60 + HoraInicio.Minute*60 + HoraInicio.Second;
            int fin = HoraFin.Hour*60*60 + HoraFin.Minute*60 + HoraFin.Second;
            if (inicio > fin)
                return (inicio <= seg && seg <= 86399) || (0 <= seg && seg <= fin);
            return inicio <= seg && seg <= fin;
        }

        /// <summary>
        /// Gives the last second of the piece of this rule that holds seg, so ValidarRangosLibres
        /// can jump past it. An unwrapped rule returns fin without looking at seg, so callers
        /// should first confirm ContieneHora. In a wrapped rule, the late piece returns 86400,
        /// which also ends the caller's scan, and -1 means seg is in neither piece.
        /// </summary>
        public int UltimoSegundoRangoContieneSegundo(int seg)
        {
            int inicio = HoraInicio.Hour * 60 * 60 + HoraInicio.Minute * 60 + HoraInicio.Second;
            int fin = HoraFin.Hour * 60 * 60 + HoraFin.Minute * 60 + HoraFin.Second;
            if (inicio > fin)
            {
                if (inicio <= seg && seg <= 86399)
                    return 86400;
                if (0 <= seg && seg <= fin)
                    return fin;
                return -1;
            }
            return fin;
        }
    }

    #endregion


    #region Tarifas de llamada

    /// <summary>
    /// A named tariff: a list of Regla price bands plus a tariff type. Validar requires each
    /// weekday to be covered second by second by bands that do not overlap.
    /// </summary>
    public class Tarifa : PGObjetoSerializableXML
    {
        #region Atributos

        private string _Nombre = "";
        /// <summary>
        /// Starting at -3 lets NuevaTarifa, which renumbers any ID of -1 or lower, give a new
        /// tariff a fresh ID.
        /// </summary>
        private int _ID = -3;

        private List<Regla> _ListaReglas = new List<Regla>();
        private string _ErrorTarifa = "";

        /// <summary>
        /// Nullable, and Validar fails while no type is set.
        /// </summary>
        private int? _IDTipoTarifa;

        #endregion

        #region Propiedades

        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        public int ID { get { return _ID; } set { _ID = value; } }

        [Browsable(false)]
        public List<Regla> ListaReglas { get { return _ListaReglas; } set { _ListaReglas = value; } }

        /// <summary>
        /// The summary built by Validar: a localized header plus one line per problem, or empty
        /// when the tariff passes. It is not serialized.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string ErrorTarifa { get { return _ErrorTarifa; } set { _ErrorTarifa = value; } }

        public int? IDTipoTarifa { get { return _IDTipoTarifa; } set { _IDTipoTarifa = value; } }

        #endregion

        /// <summary>
        /// Besides returning the result, this rewrites ErrorTarifa and every rule's ErrorRegla. The
        /// checks run in this order: type set, at least one rule, pairwise overlaps per weekday,
        /// then gaps per weekday. An empty rule list returns at once, so neither overlap nor gap
        /// text is added.
        /// </summary>
        public bool Validar()
        {
            bool auxValidar = true;
            string errorSolapamientos = "";
            ErrorTarifa = Properties.Resources.Tarifas_ErroresDetectados;

            if(!IDTipoTarifa.HasValue)
            {
                ErrorTarifa += "\n-"+Properties.Resources.Tarifas_HayQueIndicarElTipoDeLaTarifaQueContieneElG_Etc;
                auxValidar = false;
            }

            if (ListaReglas.Count == 0)
            {
                ErrorTarifa += "\n-"+Properties.Resources.Tarifas_NoHayNingunaReglaAsociadaAEstaTarifa;
                return false;
            }

            string errorLocalNormal = Properties.Resources.Tarifas_LosRangosHorariosDeEstaReglaCoincidenConLosDeL_Etc;
            // Every ordered pair is compared. An overlap between rules 1 and 3 is therefore
            // written into both rules' ErrorRegla, each naming the other by its 1-based position j
            // + 1.
            for (int i = 0; i < ListaReglas.Count; i++)
            {
                bool auxValidar2 = true;
                Regla regla1 = ListaReglas[i];
                // Each rule starts from the header text and gets one line for each clashing day
                // and rule.
                regla1.ErrorRegla = Properties.Resources.Tarifas_ErroresDetectados;

                for (int j = 0; j < ListaReglas.Count; j++)
                {
                    
                    if (i != j)
                    {
                        Regla regla2 = ListaReglas[j];

                        // These day strings must match Regla's property names; a name that matches
                        // none passes silently.
                        if (!regla1.ValidarSolapamiento(regla2, "Lunes"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosLunes +", "+ errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Martes"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosMartes + ", " + errorLocalNormal + " " +  (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Miercoles"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosMiercoles + ", " + errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Jueves"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosJueves + ", " + errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Viernes"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosViernes + ", " + errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Sabado"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosSabados + ", " + errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }

                        if (!regla1.ValidarSolapamiento(regla2, "Domingo"))
                        {
                            regla1.ErrorRegla += "\n" + Properties.Resources.Tarifas_LosDomingos + ", " + errorLocalNormal + " " + (j + 1);
                            auxValidar2 = false;
                        }
                    }
                }

                // A rule with no clashes ends with an empty ErrorRegla, so the header is kept only
                // when clash lines follow it.
                if (auxValidar2)
                    regla1.ErrorRegla = "";
                else
                {
                    // Only one overlap summary line reaches ErrorTarifa, however many rules clash.
                    if (string.IsNullOrEmpty(errorSolapamientos))
                        errorSolapamientos = "\n-" + Properties.Resources.Tarifas_VariasReglasCubrenElMismoRangoHorario;

                    auxValidar = false;
                }
            }

            if (!string.IsNullOrEmpty(errorSolapamientos))
                ErrorTarifa += errorSolapamientos;

            string errorHuecos = Properties.Resources.Tarifas_HayRangosHorariosQueNoEstanCubiertosPorNinguna_Etc;

            // Each weekday must be fully covered by the rules ticked for it. A day that no rule
            // ticks fails, because the scan finds no rule at second 0, so the rules together must
            // tick all seven days.
            if (!ValidarRangosLibres("Lunes", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosLunes +", "+ errorHuecos;
                auxValidar = false;
            }

            if (!ValidarRangosLibres("Martes", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosMartes + ", " + errorHuecos;
                auxValidar = false;
            }
            if (!ValidarRangosLibres("Miercoles", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosMiercoles + ", " + errorHuecos;
                auxValidar = false;
            }
            if (!ValidarRangosLibres("Jueves", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosJueves + ", " + errorHuecos;
                auxValidar = false;
            }
            if (!ValidarRangosLibres("Viernes", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosViernes + ", " + errorHuecos;
                auxValidar = false;
            }

            if (!ValidarRangosLibres("Sabado", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosSabados + ", " + errorHuecos;
                auxValidar = false;
            }
            if (!ValidarRangosLibres("Domingo", ListaReglas))
            {
                ErrorTarifa += "\n" + Properties.Resources.Tarifas_LosDomingos + ", " + errorHuecos;
                auxValidar = false;
            }

            // A passing tariff ends with an empty ErrorTarifa instead of the header.
            if(auxValidar)
                ErrorTarifa = "";
            return auxValidar;
        }

        /// <summary>
        /// Comprueba si hay algún hueco en el rango dado
        /// </summary>
        private bool ValidarRangosLibres(string dia, List<Regla> listaReglas)
        {
            // An unknown day name gives true, so that day counts as having no gap.
            PropertyInfo pr = typeof (Regla).GetProperties().FirstOrDefault(x => x.Name == dia);
            if (pr == null)
                return true;

            // Only rules with this day ticked take part; their order in the list decides which one
            // the scan picks first.
            var reglasDiaActual = listaReglas.Where(x=>(bool)pr.GetValue(x,null)).ToList();

            // Walks the day from second 0, each time taking the first rule that holds the current
            // second and jumping just past the end of its piece; a second that no rule holds is a
            // gap. With 00:00:00–07:59:59 and 08:00:00–23:59:59 the scan goes 0 → 28800 → 86400
            // and returns true. If the first rule ends at 07:59:58, it reaches 28799, which no
            // rule holds, and returns false.
            int segundo = 0;
            while (segundo < 86400)
            {
                var aux = reglasDiaActual.FirstOrDefault(x => x.ContieneHora(segundo));
                if (aux == null)
                    return false;
                
                segundo = aux.UltimoSegundoRangoContieneSegundo(segundo)+1;
            }
            return true;
        }
    }

    /// <summary>
    /// ID is set by OperadorTelefonico.NuevoTipoTarifa to the highest existing ID plus one.
    /// </summary>
    public class TipoTarifa:PGObjetoSerializableXML
    {
        private int _ID;
        private string _Nombre;
        private string _Descripcion;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }

    #endregion

    #region Reglas de destino de llamada

    /// <summary>
    /// Aqui definiremos los prefijos para un tipo de operadora concreto
    /// </summary>
    public class PrefijoDestino:PGObjetoSerializableXML
    {
        private string _Descripcion;
        private string _Prefijo;
        private string _ErrorPrefijo;
        private int _IDGrupoPrefijo;

        public string Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [Browsable(false)]
        public int IDGrupoPrefijo
        {
            get { return _IDGrupoPrefijo; }
            set { _IDGrupoPrefijo = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public string ErrorPrefijo { get { return _ErrorPrefijo; } set { _ErrorPrefijo = value; } }



        public PrefijoDestino()
        {
            _Descripcion = null;
            _Prefijo = null;
        }
    }

    /*
     * Aqui se definen los grupos de prefijos
     * Ejemplo:
     * 
     * Grupo1
     *  Prefijo:034
     *  Descripcion:Españita
     * Grupo2
     *  Prefijo:960
     *  Descripcion:Castellón
     * Grupo3
     *  Prefijos: 034001,034003,034007
     *  Descripciones: Asitencia Operador, Servicio Despertador, Bolsa de trabajo
     */
    public class GrupoPrefijos : PGObjetoSerializableXML
    {
        #region Atributos

        /// <summary>
        /// Set by OperadorTelefonico.NuevoGrupoPrefijos and matched by the origin and destination
        /// IDs of ReglaLlamadas.
        /// </summary>
        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        private List<PrefijoDestino> _ListaPrefijos = new List<PrefijoDestino>();
        private string _ErrorGrupoPrefijos;

        #endregion
        #region Propiedades
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [Browsable(false)]
        public List<PrefijoDestino> ListaPrefijos
        {
            get { return _ListaPrefijos; }
            set { _ListaPrefijos = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public string ErrorGrupoPrefijos { get { return _ErrorGrupoPrefijos; } set { _ErrorGrupoPrefijos = value; } }
        #endregion

        /// <summary>
        /// Only checks that the group holds at least one prefix; the prefix text is not inspected.
        /// Each call rewrites ErrorGrupoPrefijos: the header plus one line on failure, empty on
        /// success.
        /// </summary>
        public bool Validar()
        {
            bool auxValidar = true;
            ErrorGrupoPrefijos = Properties.Resources.Tarifas_ErroresDetectados;
            if (ListaPrefijos.Count == 0)
            {
                ErrorGrupoPrefijos += "\n-" + Properties.Resources.Tarifas_ElGrupoDebeContenerAlMenosUnPrefijo;
                auxValidar = false;
            }
            else
                ErrorGrupoPrefijos = "";
                
            return auxValidar;
        }
    }

    #endregion

    /// <summary>
    /// Regla para aplicar una tarifa determinada a una llamada que haya sido
    /// realizada desde un grupo de prefijos de orígen a un grupo de destino.
    /// Sólo es necesario indicar la tarifa a aplicar y el rango de prefijos a
    /// los que se les aplica dicha tarifa.
    /// </summary>
    public class ReglaLlamadas : PGObjetoSerializableXML
    {
        #region Atributos

        /// <summary>
        /// Both group IDs are looked up among the groups of the OperadorTelefonico passed to
        /// Validar.
        /// </summary>
        private int _IDGrupoOrigen;
        private int _IDGrupoDestino;
        private int? _IDTarifa;
        private string _ErrorReglaLlamadas;

        #endregion
        #region Propiedades

        public int IDGrupoOrigen
        {
            get { return _IDGrupoOrigen; }
            set { _IDGrupoOrigen = value; }
        }
        public int IDGrupoDestino
        {
            get { return _IDGrupoDestino; }
            set { _IDGrupoDestino = value; }
        }
        public int? IDTarifa
        {
            get { return _IDTarifa; }
            set { _IDTarifa = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public string ErrorReglaLlamadas { get { return _ErrorReglaLlamadas; } set { _ErrorReglaLlamadas = value; } }
        #endregion

        /// <summary>
        /// The groups are looked up by ID in op. An ID with no matching group is reported as a
        /// group with validation errors.
        /// </summary>
        public bool Validar(OperadorTelefonico op)
        {
            // op must not be null. A group passes only if op has it and it holds at least one
            // prefix. The null test comes first, so GrupoPrefijos.Validar is never called on a
            // missing group, and when it is called it also rewrites that group's error text.
            bool auxValidar = true;
            //Comprobar que la regla tiene una tarifa asignada
            if (!IDTarifa.HasValue)
            {
                // Only whether an ID is set is checked; the ID is not looked up among op's
                // tariffs.
                ErrorReglaLlamadas = Properties.Resources.Tarifas_ErroresDetectados + "\n-No hay ninguna tarifa asignada a la regla";
                auxValidar = false;
            }

            //Comprobar que los grupos de prefijos de origen y destino son válidos

            if (op.BuscarGrupoPrefijos(IDGrupoOrigen) == null || !op.BuscarGrupoPrefijos(IDGrupoOrigen).Validar())
            {
                ErrorReglaLlamadas += "\n-"+ Properties.Resources.Tarifas_ElGrupoDePrefijosDeOrigenTieneErroresDeValidac_Etc;
                auxValidar = false;
            }
            if (op.BuscarGrupoPrefijos(IDGrupoDestino) == null || !op.BuscarGrupoPrefijos(IDGrupoDestino).Validar())
            {
                ErrorReglaLlamadas += "\n-" + Properties.Resources.Tarifas_ElGrupoDePrefijosDeDestinoTieneErroresDeValida_Etc;
                auxValidar = false;
            }
            // A passing rule ends with empty error text.
            if (auxValidar)
                ErrorReglaLlamadas = "";
            return auxValidar;
        }
    }

    /// <summary>
    /// Versión de las tarifas para una versión en concreto
    /// </summary>
    public class VersionTarifas : PGObjetoSerializableXML
    {
        #region Atributos
  
        private DateTime _FechaCreación;
        private DateTime _FechaAplicación;

        #endregion
        #region Propiedades

        public DateTime FechaCreación
        {
            get { return _FechaCreación; }
            set { _FechaCreación = value; }
        }
        public DateTime FechaAplicación
        {
            get { return _FechaAplicación; }
            set { _FechaAplicación = value; }
        }

        #endregion
    }

    /// <summary>
    /// Aqui define la operadora y todos los prefijos que va a usar a través del Listado de Grupos
    /// Tambien habrá lo que nosotros denominamos la lista de destinos, en la que se establecerá el $
    /// tipo de destino para cada prefijo.
    /// </summary>
    public class OperadorTelefonico : PGObjetoSerializableXML
    {
        #region Atributos

        private string _Nombre;

        private VersionTarifas _Version;

        private List<ReglaLlamadas> _ListaReglasLlamadas = new List<ReglaLlamadas>();
        private List<GrupoPrefijos> _ListaGrupos = new List<GrupoPrefijos>();
        private List<Tarifa> _ListaTarifas = new List<Tarifa>();
        private List<TipoTarifa> _ListaTiposTarifa = new List<TipoTarifa>();

        /// <summary>
        /// Nullable, and Validar fails while no default is chosen; the ID is not compared with
        /// ListaTarifas.
        /// </summary>
        private int? _IDTarifaDefecto;

        private int? _IDRemoto;

        private string _PrefijoInternacional;

        #endregion

        #region Propiedades
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        public int? IDTarifaDefecto
        {
            get { return _IDTarifaDefecto; }
            set { _IDTarifaDefecto = value; }
        }

        [Browsable(false)]
        public List<PrefijoDestino> ListaPrefijos
        {
            // Built fresh on each read by flattening every group's prefixes, so adding to or
            // removing from the returned list changes no group.
            get { return _ListaGrupos.SelectMany(x=>x.ListaPrefijos).ToList(); }
        }
        [Browsable(false)]
        public List<Tarifa> ListaTarifas
        {
            // No setter: the contents change through this list or through NuevaTarifa and
            // EliminarTarifa.
            get { return _ListaTarifas; }
        }

        [Browsable(false)]
        public VersionTarifas Version { get { return _Version; } set { _Version = value; } }

        [Browsable(false)]
        public List<ReglaLlamadas> ListaReglasLlamadas { get { return _ListaReglasLlamadas; } set { _ListaReglasLlamadas = value; } }
        [Browsable(false)]
        public List<GrupoPrefijos> ListaGrupos
        {
            get { return _ListaGrupos; }
        }

        [Browsable(false)]
        public int? IDRemoto
        {
            get { return _IDRemoto; }
            set { _IDRemoto = value; }
        }

        [Browsable(false)]
        public List<TipoTarifa> ListaTiposTarifa
        {
            get { return _ListaTiposTarifa; }
        }

        public string PrefijoInternacional
        {
            get { return _PrefijoInternacional; }
            set { _PrefijoInternacional = value; }
        }

        #endregion

        /// <summary>
        /// Adds the seven standard tariff types through NuevoTipoTarifa. On an empty list they get
        /// IDs 1 to 7 in the order written; otherwise numbering continues after the current highest
        /// ID.
        /// </summary>
        public void InicializarNuevoOperadorTelefonico()
        {
            TipoTarifa tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Locales;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Provinciales;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Nacionales;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Internacionales;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Gratuitas;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_TarificacionEspecial;
            NuevoTipoTarifa(tc1);
            tc1 = new TipoTarifa();
            tc1.Nombre = Properties.Resources.Tarifas_Movil;
            NuevoTipoTarifa(tc1);
        }

        /// <summary>
        /// Only IDs of -1 or lower are replaced. Existing IDs 1 and 4 give 5, and an empty list
        /// gives 1. An ID of 0 or above is kept even if another tariff already uses it.
        /// </summary>
        public void NuevaTarifa(Tarifa t)
        {
            if (t.ID <= -1)
            {
                int idNuevaTarifa = 1;
                if (ListaTarifas.Count > 0)
                    idNuevaTarifa = ListaTarifas.Max(x => x.ID)+1;
                t.ID = idNuevaTarifa;
            }
            ListaTarifas.Add(t);
        }

        /// <summary>
        /// Removes by reference. IDTarifaDefecto and any ReglaLlamadas that hold this tariff's ID
        /// keep it unchanged.
        /// </summary>
        public void EliminarTarifa(Tarifa t)
        {
            _ListaTarifas.Remove(t);
        }

        /// <summary>
        /// Gives null when no tariff has the ID, and the first match if several share it.
        /// </summary>
        public Tarifa BuscarTarifa(int idTarifa)
        {
            return ListaTarifas.FirstOrDefault(x => x.ID == idTarifa);
        }

        /// <summary>
        /// Always overwrites g.ID with the highest existing ID plus one, or 1 when the list is
        /// empty, so a new group never takes an ID still in use. After the highest group is
        /// deleted, its ID can be given out again.
        /// </summary>
        public void NuevoGrupoPrefijos(GrupoPrefijos g)
        {
            int id = 1;
            if (ListaGrupos.Count > 0)
                id = ListaGrupos.Max(x => x.ID) + 1;
            g.ID = id;
            ListaGrupos.Add(g);
        }

        /// <summary>
        /// Empties g's own prefix list before removing it, so a caller still holding g sees it
        /// without prefixes. Call rules naming its ID then fail validation, because
        /// BuscarGrupoPrefijos returns null.
        /// </summary>
        public void EliminarGrupoPrefijos(GrupoPrefijos g)
        {
            g.ListaPrefijos.Clear();
            ListaGrupos.Remove(g);
        }

        public GrupoPrefijos BuscarGrupoPrefijos(int idGrupo)
        {
            return ListaGrupos.FirstOrDefault(x => x.ID == idGrupo);
        }

        
        /// <summary>
        /// Added with no checks and no ID assigned; the rule is only checked in Validar.
        /// </summary>
        public void NuevaReglaLlamadas(ReglaLlamadas r)
        {
            ListaReglasLlamadas.Add(r);
        }

        public void EliminarReglaLlamadas(ReglaLlamadas r)
        {
            ListaReglasLlamadas.Remove(r);
        }


        /// <summary>
        /// Numbering works as in NuevoGrupoPrefijos: g.ID is always replaced with the highest ID
        /// plus one.
        /// </summary>
        public void NuevoTipoTarifa(TipoTarifa t)
        {
            int id = 1;
            if (ListaTiposTarifa.Count > 0)
                id = ListaTiposTarifa.Max(x => x.ID) + 1;
            t.ID = id;
            ListaTiposTarifa.Add(t);
        }

        public void EliminarTipoTarifa(TipoTarifa t)
        {
            ListaTiposTarifa.Remove(t);
        }

        /// <summary>
        /// error starts with a newline and gets one "-" line per failed check; the result is true
        /// only if every check passes. Each list loop stops at its first failure, so only items up
        /// to that one are revalidated and have their error text refreshed.
        /// </summary>
        public bool Validar(out string error)
        {
            error = "\n";
            bool auxvalidar = true;
            #region Validación del nivel 2: Validación lógica del contenido
            /**CASOS A COMPROBAR
             * [x] Todas las tarifas seleccionadas son válidas (PrefijoInternacional, ListaTarifas, ListaGrupo, ListaReglasLlamadas
             * [x] ¿IDTarifaDefecto está seleccionado?
             * */

            if(!IDTarifaDefecto.HasValue)
            {
                error += "-" + Properties.Resources.Tarifas_NoHayNingunaTarifaPorDefecto + "\n";
                auxvalidar = false;
            }

            if (string.IsNullOrEmpty(PrefijoInternacional))
            {
                error += "-" + Properties.Resources.Tarifas_NoSeHaDefinidoElPrefijoInternacional + "\n";
                auxvalidar = false;
            }

            bool tarifasValidas = true;
            foreach (Tarifa t in ListaTarifas)
            {
                if (!t.Validar())
                {
                    tarifasValidas = false;
                    break;
                }
            }
            if (!tarifasValidas)
            {
                error += "-" + Properties.Resources.Tarifas_HayTarifasQueNoHanSidoValidadas + "\n";
                auxvalidar = false;
            }

            tarifasValidas = true;
            foreach (GrupoPrefijos g in ListaGrupos)
            {
                if (!g.Validar())
                {
                    tarifasValidas = false;
                    break;
                }
            }
            if (!tarifasValidas)
            {
                error += "-" + Properties.Resources.Tarifas_HayGruposDePrefijosQueNoHanSidoValidados + "\n";
                auxvalidar = false;
            }
            
            // At least one call rule is required; when there are none, the per-rule loop is
            // skipped.
            if(ListaReglasLlamadas.Count == 0)
            {
                error += "-"+Properties.Resources.Tarifas_TieneQueHaberDefinidaAlMenosUnaReglaDeLlamadas+"\n";
                auxvalidar = false;
            }
            else
            {
                tarifasValidas = true;
                foreach (ReglaLlamadas r in ListaReglasLlamadas)
                {
                    // Passing this makes the rule's group IDs resolve against this operator's
                    // groups.
                    if (!r.Validar(this))
                    {
                        tarifasValidas = false;
                        break;
                    }
                }
                if (!tarifasValidas)
                {
                    error += "-" + Properties.Resources.Tarifas_HayReglasDeLlamadasQueNoHanSidoValidadas;
                    auxvalidar = false;
                }
            }

            #endregion

            return auxvalidar;
        }
    }

}
