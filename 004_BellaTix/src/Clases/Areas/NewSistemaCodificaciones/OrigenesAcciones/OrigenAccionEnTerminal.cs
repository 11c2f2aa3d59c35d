/*
 * Declares the origin types of an action as plain data classes with public fields and no
 * behaviour. OrigenAccion holds a reason ID and a terminal ID; OrigenAccionEnTerminal and its
 * empty subclasses tell origins apart only by their type, while the peripheral variants add a
 * peripheral ID and a position, and the card and PIN variants add the person and the code read.
 * Classes without an access modifier are internal to the assembly, and ActivacionEntradaPeriferico
 * and OrigenEventoTerminal do not derive from OrigenAccion.
 */
using BD;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.OrigenesAcciones
{
    public class OrigenIndeterminadoEnTerminalConIdentificacion : OrigenEnTerminalConIdentificacion
    {
    }

    public class EjecucionReglaProgramadaEnTerminal : OrigenAccionEnTerminal
    {
    }

    public class FinLlamadaNotificacionEnTerminal : OrigenAccionEnTerminal
    {
    }

    public class TimeOutEnTerminal : OrigenAccionEnTerminal
    {
    }


    class IdentificacionPorPinEnPeriferico : OrigenAccion
    {
        public int idTerminal;
        public int? IdPeriferico;
        public int Posicion;
        public string PIN;
        public int? IdPersona;
    }

    class IdentificacionPorPinEnTerminal : OrigenAccion
    {
        public int idTerminal;
        public string PIN;
        public int? IdPersona;
    }

    public class ProcesarMensajeSoftwareEnTerminal : OrigenAccionEnTerminal
    {
    }

    public class OrigenAccionEnTerminal : OrigenAccion
    {
        /// <summary>
        /// This field hides OrigenAccion.IdTerminal, so code holding the object as OrigenAccion
        /// reads a different field from code holding it as OrigenAccionEnTerminal or a subclass.
        /// </summary>
        public int IdTerminal;
    }

    /// <summary>
    /// Evento que se ha producido en un dispositivo, donde no se sabe ni el terminal ni la identificación 
    /// del evento
    /// </summary>
    public class OrigenAccionIndeterminadoEnTerminal : OrigenAccionEnTerminal
    {
    }

    /// <summary>
    /// Evento que se ha producido en un dispositivo, donde solo se sabe la identificación del evento
    /// </summary>
    public class OrigenEnTerminalConIdentificacion : OrigenAccionEnTerminal
    {
        public int? IdPersonal;
    }

    class OrigenEventoTerminal
    {
        /// <summary>
        /// Holds the terminal and peripheral as REC_Recurso entities rather than IDs; this class is
        /// not an OrigenAccion.
        /// </summary>
        public REC_Recurso Terminal;
        public REC_Recurso Periferico;
    }
    
    class PulsacionBotonRojoPeriferico : OrigenAccion
    {
        public int IdTerminal;
        public int? IdPeriferico;
        public int Posicion;
    }

    public class PulsacionBotonRojoTerminal : OrigenAccionEnTerminal
    {
    }
    
    class ActivacionEntradaPeriferico
    {
        public int idTerminal;
        public int? idRecurso;
        public int Posicion;
        public int Entrada;
    }
        
    class ActivacionEntradaTerminal : OrigenAccionEnTerminal
    {
        public int Entrada;
    }
    
    class LecturaTarjetaPorPeriferico : OrigenAccion
    {
        public int IdTerminal;
        public int? IdPeriferico;
        public int Posicion;
        public int? IdPersona;
        public string CodigoTarjeta;
    }



    public class OrigenAccion
    {
        public int? IdRazon;
        public int IdTerminal;
    }

    class LecturaTarjetaPorTerminal : OrigenAccion
    {
        /// <summary>
        /// Hides OrigenAccion.IdTerminal, as the IdTerminal fields of the peripheral classes here
        /// also do; the lowercase idTerminal fields are separate, additional fields.
        /// </summary>
        public int IdTerminal;
        public int? IdPersona;
        public string CodigoTarjeta;
    }

    class PulsacionBotonAzulTerminal : OrigenAccionEnTerminal
    {
    }

    class PulsacionBotonVerdePeriferico : OrigenAccion
    {
        public int IdTerminal;
        public int? IdPeriferico;
        public int Posicion;
    }

    public class PulsacionBotonVerdeTerminal : OrigenAccionEnTerminal
    {
    }
    
    class ActivacionDispositivoInalambrico : OrigenAccionEnTerminal
    {
        public int Codigo;
        public int? IdRecurso;
        public int Posicion;
    }
  
    class PulsacionBotonAzulPeriferico : OrigenAccion
    {
        public int IdTerminal;
        public int? IdPeriferico;
        public int Posicion;
    }

    public class SuperadoNumeroReintentosEnTerminal : OrigenAccionEnTerminal
    {
    }
}
