/*
 * Builds the alarm record sent to a terminal from a system notice (SAAviso).
 * CrearAlarmaParaTerminal opens one data context, copies the notice's identifiers and text, then
 * looks up the zone name, the originating resource name and a type bitmask through that same
 * context before disposing of it. A lookup that finds nothing yields an empty string or the base
 * mask 0x01 instead of failing. FechaAlarma and Time are both derived from the private trigger
 * time, which is the moment of construction unless the DateTime constructor is used.
 */
using BellaTix.SistemaAvisos;
using System;
using System.Linq;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.GestionAvisos
{
    public class AlarmaParaTerminal
    {       
        public int? IDAlarma { get; set; }

        public int? IDAvisoBD { get; set; }

        public string IDInterno { get; set; }

        public int? IDPaciente { get; set; }

        public string Zona { get; set; }

        public string TextoAlarma { get; set; }

        public string Dispositivo { get; set; }

        private string _Valor1;
        /// <summary>
        /// The getter formats the private trigger time as year-month-day with 24-hour time, so the
        /// text always follows the trigger time.
        /// </summary>
        public String FechaAlarma { get { return _FechaDisparo.ToString("yyyy-MM-dd HH:mm:ss"); }  set { _Valor1 = value; } }

        private double _Valor2;
        /// <summary>
        /// The getter converts the same trigger time to a Unix timestamp through the shared
        /// utility, so it always agrees with FechaAlarma.
        /// </summary>
        public double Time { get { return PelveBex.PGUtilidades.ConvertToUnixTimestamp(_FechaDisparo); } set { _Valor2 = value; } }

        private DateTime _FechaDisparo { get; set; } = DateTime.Now;
  

        public int MotivoDefecto { get; set; }

        public uint MascaraTipoAlarma { get; set; }

      
        public AlarmaParaTerminal()
        {
            // The chained assignment sets all three nullable identifiers to 0 rather than null.
            // The mask starts at the base bit 0x0001, the same value GetMascaraTipoAlarma falls
            // back to.
            IDPaciente = IDAvisoBD = IDAlarma = 0;
            MotivoDefecto = 0;
            MascaraTipoAlarma = 0x0001;
           
        }

        /// <summary>
        /// Chains to the default constructor first, so the defaults are in place before the trigger
        /// time is overridden.
        /// </summary>
        public AlarmaParaTerminal(DateTime fechaDisparo)
            : this()
        {
            _FechaDisparo = fechaDisparo;             
        }

        private void SetInfoBasica(SAAviso saAviso,int idAlarma)
        {
            IDAlarma = idAlarma;
            IDAvisoBD = saAviso.IDAviso;
            IDInterno =  saAviso.GuidAviso;
            // A notice without a Referencia leaves IDPaciente null here, replacing the 0 set by
            // the constructor.
            IDPaciente = saAviso.Referencia?.ID;
            TextoAlarma = saAviso.Texto;            
        }

        private void SetZona(string zona)
        {
            Zona = zona;
        }

        private void SetDispositivoOrigen(string dispositivo)
        {
            Dispositivo = dispositivo;
        }

        private void SetMascaraTipoAlarma(uint mascara)
        {
            MascaraTipoAlarma = mascara;
        }

        /// <summary>
        /// The context is disposed when the method returns, so all three lookups must run inside
        /// the using block.
        /// </summary>
        public static AlarmaParaTerminal CrearAlarmaParaTerminal(SAAviso saAviso,DateTime fecha, int idAlarma)
        {
            using (var dc = new BD.BDDataContext())
            {
                var alarmaParaTerminal = new AlarmaParaTerminal(fecha);
                alarmaParaTerminal.SetInfoBasica(saAviso,idAlarma);
                alarmaParaTerminal.SetZona(GetZona(dc, saAviso.IDZona));
                alarmaParaTerminal.SetDispositivoOrigen(GetDispositoOrigen(dc, saAviso.Origen));
                alarmaParaTerminal.MascaraTipoAlarma    = GetMascaraTipoAlarma(dc, saAviso.Prioridad);
                return alarmaParaTerminal;
            }
        }

        public static string GetDispositoOrigen(BD.BDDataContext dc, SAActorAviso origen)
        {
            // Only actors of type 3 are looked up in REC_Recursos. Any other type, or an ID with
            // no matching resource, gives an empty string.
            if (origen.IDTipoActor != 3)
                return "";

            var recurso = dc.REC_Recursos.FirstOrDefault(x => x.ID == origen.ID);
            if (recurso == null)
                return "";
            return recurso.Nombre;
        }
         public static string GetZona(BD.BDDataContext dc,int? idZona)
        {
            // A null zone id returns before any query runs. An id with no matching row also yields
            // an empty string.
            if (! idZona.HasValue)
                return "";

            var zona = dc.PLA_Zonas.FirstOrDefault(x => x.ID == idZona);
            if (zona == null)
                return "";
            return zona.Nombre;
        }

         /// <summary>
         /// Overload for callers without a context; it opens and disposes of its own.
         /// </summary>
         public static uint GetMascaraTipoAlarma(int prioridad)
        {
            using (BD.BDDataContext dc = new BD.BDDataContext())
                return GetMascaraTipoAlarma(dc, prioridad);
        }

         private static uint GetMascaraTipoAlarma(BD.BDDataContext dc, int prioridad)
        {

            // Bit 0x01 is always set, and the matched type's ID adds at most one more bit: ID 2
            // gives 0x03, ID 4 gives 0x05, ID 5 gives 0x09, and ID 1, 3 or any other gives 0x01.
            // When several types share a priority, FirstOrDefault takes whichever row the query
            // returns first.
            uint mascara = 0x01;
            var tipoAlarma = dc.SBA_TipoAlarmas.FirstOrDefault(x => x.Prioridad == prioridad);
            if (tipoAlarma == null)
                return mascara;
            switch (tipoAlarma.ID)
            {
                case 1:
                    return mascara;

                case 2:
                    return mascara | 0x02;
               
                case 4:
                    return mascara | 0x04;

                case 5:
                    return mascara | 0x08;

               
                default:
                    return mascara;
            }

        }
        
    }
}
