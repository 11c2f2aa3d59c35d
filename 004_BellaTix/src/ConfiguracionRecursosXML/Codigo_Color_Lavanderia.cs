/*
 * Holds a laundry colour-code resource configuration: an integer colour picked from a combo whose
 * entries come from the LAV_Colors table. Validation rejects an unset colour. The compatibility
 * check throws when another resource of the same type is in the same zone.
 */
using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Codigo_Color_Lavanderia : ConfiguracionRecursoXML
    {
        [GestorClase.Combo("Datasource_ColoresLavanderia", "Texto", "Valor")]
        public int Color { get; set; } = 0;

        #region Overrides

        /// <summary>
        /// Datasource para editar el color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        [Obligatorio(true)]
        public List<ParCombo> Datasource_ColoresLavanderia
        {
            get
            {
                // A new data context is opened on each read and disposed after ToList materialises
                // the query, so the list is complete before the connection closes. Each ParCombo
                // pairs the colour name as text with its ID as value.
                using (BD.BDDataContext baseDatos = new BD.BDDataContext())
                {
                    return (from c in baseDatos.LAV_Colors select new PelveBex.ParCombo(c.Nombre, c.ID)).ToList();
                }
            }
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // If either zone is null, no check is made, so resources without a zone never
            // conflict.
            if (zona_actual == null) return;
            if (recursoAValidar.PLA_Zona == null) return;

            if (recursoAValidar.IDTipoRecurso == recurso_actual.IDTipoRecurso && zona_actual == recursoAValidar.PLA_Zona)
                throw new Exception(string.Format(Properties.Resources.YaExisteUnRecursoDeCódigoDeColorEnLaMismaZona0, zona_actual.Nombre));
        }

        internal override void Validar()
        {
            // 0 is the property's default, so it counts as no colour selected.
            if (Color == 0)
                throw new Excepcion_PropiedadVacia("Color");
        }
        #endregion
    }
}
