/*
 * Holds two integer settings marked Obligatorio, which a new instance sets to 1 and 2, as a
 * resource XML configuration whose Validar and EsCompatibleConRecurso check nothing.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using BD;
using static PelveBex.GestorClase;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid open this object's settings in place when it
    /// sits inside another configuration, as in ClaseTest.Test.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ClaseInterna : ConfiguracionRecursoXML
    {
        [Obligatorio(true)]
        public int Variable1 { get; set; }
        [Obligatorio(true)]
        public int Variable2 { get; set; }

        public ClaseInterna()
        {
            Variable1 = 1;
            Variable2 = 2;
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
            //Sin validaciones
        }
        #endregion
    }
}
