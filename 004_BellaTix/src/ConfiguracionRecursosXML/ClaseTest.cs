/*
 * Wraps one ClaseInterna as a nested property listed under the Pepinillo category of a property
 * grid. The constructor creates it, so a new ClaseTest never starts with a null Test. Validar and
 * EsCompatibleConRecurso do nothing, and ValidarSiNoInstalado is fixed to false.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using BD;
using static PelveBex.GestorClase;
namespace BellaTix.ConfiguracionRecursosXML
{
    public class ClaseTest : ConfiguracionRecursoXML
    {
        #region Atributos
        ClaseInterna _Test;
        #endregion
        #region Propiedades
        [Category("Pepinillo")]
        public ClaseInterna Test
        {
            get { return _Test; }
            set { _Test = value; }
        }
        #endregion

        public ClaseTest()
        {
            _Test = new ClaseInterna();
        }

        internal override void Validar()
        {
            //Sin validaciones
        }

        #region Comprobaciones de recursos válidos como Configuración XML
        public override void EsCompatibleConRecurso(
            REC_Recurso recurso_actual, REC_Recurso recursoAValidar,
            ConfiguracionRecursoXML configAValidar,
            PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            //No validar
        }
        /// <summary>
        /// A getter-only override that always gives false and is hidden from the property grid, so
        /// users cannot change it.
        /// </summary>
        [Browsable(false)]
        public override bool ValidarSiNoInstalado
        {
            get { return false; }
        }
        #endregion
    }
}
