namespace PelveBex
{
    /// <summary>
    /// Resource types (REC_TipoRecurso.ID) that the application names instead of writing their
    /// number. No file shows their numbers: these are ids no other code uses.
    /// </summary>
    public static class TA
    {
        public enum TipoRecurso
        {
            PCCliente = -101,
            Display = -102
        }
    }

    /// <summary>Resource types the alarm actions list devices of.</summary>
    public class tconstantes
    {
        public enum tiposrecurso
        {
            CONSOLA_ENFERMERA = -103,
            BUSCA_NXE00 = -104,
            CONSOLA_NetworkX0418 = -105,
            CONSOLA_NetworkX0816 = -106,
            SBA_NX42 = -107
        }
    }
}
