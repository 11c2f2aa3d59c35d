/*
 * Extends the base licence type with a settable title, which the overridden read-only title
 * returns, and a terminal limit starting at zero.
 */
namespace BellaTix
{
    public class PALicencia: PelveBex.PGLicencia
    {           
        private int _MaxTerminalesInstalables = 0;

        /// <summary>
        /// Hidden from property grids, so the title is changed only through TituloPersonalizado.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string TituloAplicacion
        {
            get
            {
                return _TituloPersonalizado;
            }
        }

        public string TituloPersonalizado
        {
            get
            {
                return _TituloPersonalizado;
            }
            set
            {
                _TituloPersonalizado = value;                
            }
        }

        public int MaxTerminalesInstalables
        {
            get
            {
                return _MaxTerminalesInstalables;
            }
            set
            {
                _MaxTerminalesInstalables = value;
            }
        }

        /// <summary>
        /// Until TituloPersonalizado is set, both title properties return this resource string.
        /// </summary>
        private string _TituloPersonalizado = BellaTix.Properties.Resources.Program_PlataformaAsistencialHelpNex;
    }
}
