/*
 * Describes the context in which a parameter value is read or saved: the kind of use plus the
 * notice or trigger it belongs to. The constructors fix the kind. No argument means a motive
 * definition, a notice means notice creation, and a trigger means coding. The enum-only
 * constructor leaves both links null.
 */
using BD;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class TipoAvisoMotivoAccion
    {
        public bool Alarmas { get; set; }
        public bool Tareas { get; set; }
    }

    public class UsoDelTipoMotivoAccion
    {
        public enum UsoDelTipo
        {
            DefinicionDelMotivo,
            CreacionDeAviso,
            Codificacion,
            DatosLeidosDelTerminal,
            Crear, Actualizar, Borrar
        }

        /// <summary>
        /// All three properties are get-only, so a context cannot change after construction.
        /// </summary>
        public UsoDelTipo Uso { get; }
        public SBA_Aviso Aviso { get; }
        public SBA_DisparoAviso DisparoAviso { get; }

        public UsoDelTipoMotivoAccion(){
            this.Uso = UsoDelTipo.DefinicionDelMotivo;
        }

        /// <summary>
        /// Leaves Aviso and DisparoAviso null. Uses that read DisparoAviso need the trigger
        /// constructor instead.
        /// </summary>
        public UsoDelTipoMotivoAccion(UsoDelTipo uso){
            this.Uso = uso;
        }

        public UsoDelTipoMotivoAccion(SBA_Aviso aviso)
        {
            this.Uso = UsoDelTipo.CreacionDeAviso;
            this.Aviso = aviso;
        }

        public UsoDelTipoMotivoAccion(SBA_DisparoAviso disparo)
        {
            this.Uso = UsoDelTipo.Codificacion;
            this.DisparoAviso = disparo;
        }
    }
}
