using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Drawing;


namespace BD
{
	#region Classes

	/////////////////////////////////////		PLA_TipoMotivoAsignacion		/////////////////////////////////////
    public partial class PLA_TipoMotivoAsignacion
    {
        public void EliminarDeBD(BDDataContext DC)
        {
            //obligamos a actualizar ahora para que no de referencia circular a la hora de DC.PLA_TipoMotivoAsignacions.DeleteOnSubmit(this);
            this.PLA_ServicioPlaza = null;

            //cuando el objeto es temporal (no estaba en la BD) no da fallo el DeleteOnSubmit. Pero no va a poder borrarse en BD pq no existe y podra dar fallos a la hora de pasarlo a BD, por no poder generar su ID. Por eso lo añadimos antes de borrar.
            if (ID == 0)
            {
                DC.PLA_TipoMotivoAsignacions.InsertOnSubmit(this);
            }
            DC.PLA_TipoMotivoAsignacions.DeleteOnSubmit(this);
        }
    }

	/////////////////////////////////////		PLA_TipoPlaza		/////////////////////////////////////
    public partial class PLA_TipoPlaza
    {
        public bool TienePlazasEnUso()
        {
            return  PLA_Plazas.Any(x => x.EstaEnUso());
        }

        /// <summary>
        /// Any place at all, in use or not, makes the type count as in use.
        /// </summary>
        public bool EstaEnUso()
        {
            if (PLA_Plazas.Count > 0)
            {
                return true;
            }

            if (TienePlazasEnUso())
            {
                return true;
            }

            return false;
        }

        public void EliminarDeBD(BDDataContext DC)
        {
            while (PLA_TipoZonas.Count > 0)
            {
                // Setting the link to null removes the zone type from PLA_TipoZonas, so the loop
                // shrinks on each pass. The zone types are kept and only unlinked.
                PLA_TipoZonas.First().PLA_TipoPlaza=null;
            }
            //cuando el objeto es temporal (no estaba en la BD) no da fallo el DeleteOnSubmit. Pero no va a poder borrarse en BD pq no existe y podra dar fallos a la hora de pasarlo a BD, por no poder generar su ID. Por eso lo añadimos antes de borrar.
            if (ID == 0)
            {
                DC.PLA_TipoPlazas.InsertOnSubmit(this);
            }
            DC.PLA_TipoPlazas.DeleteOnSubmit(this);
        }

        public bool ExisteNombrePlaza(PLA_Plaza plaza, string nombre)
        {
            foreach (PLA_Plaza oPlaza in PLA_Plazas.Where(x => x.Nombre == nombre).ToList())
            {
                // Places are compared by reference, so the place being edited does not count as a
                // duplicate of itself. Names match case-sensitively.
                if (oPlaza != plaza)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /////////////////////////////////////		PLA_TipoZona		/////////////////////////////////////
    public partial class PLA_TipoZona
    {
        public bool EstaEnUso()
        {
            if (PLA_Zonas.Count > 0)
            {
                return true;
            }

            return false;
        }

        public void EliminarDeBD(BDDataContext DC)
        {
            List<REC_Recurso> listaRecursosTemporal = new List<REC_Recurso>();    //La paso porque la necesita internamente pero no hago nada con ella.

            while (PLA_Zonas.Count > 0)
            {
                // Each call must take the zone out of PLA_Zonas, or this loop never ends.
                PLA_Zonas.First().EliminarDeBD(DC, true, out listaRecursosTemporal);
            }

            // This deletes the place type too, which unlinks every zone type using it, including
            // this one.
            if (this.PLA_TipoPlaza != null)
            {
                this.PLA_TipoPlaza.EliminarDeBD(DC);
            }

            if (this.PAC_Imagen != null)
            {
                this.PAC_Imagen.EliminarDeBD(DC);
            }

            //cuando el objeto es temporal (no estaba en la BD) no da fallo el DeleteOnSubmit. Pero no va a poder borrarse en BD pq no existe y podra dar fallos a la hora de pasarlo a BD, por no poder generar su ID. Por eso lo añadimos antes de borrar.
            if (ID == 0)
            {
                DC.PLA_TipoZonas.InsertOnSubmit(this);
            }
            DC.PLA_TipoZonas.DeleteOnSubmit(this);
        }
        
        public enum EnumTipoSistema
        {
            Habitacion = 1,
            Cama = 2,

            Centro = 11,
            Planta = 12,
            Pasillo = 14,
            Baño = 15,

            Area_Receiver_Localizacion = 31,
            Area_Control_Errantes = 32,

            Zona_Generica = 34,
            Zona_Accesos = 35
        }

        public System.Drawing.Color RGBColor
        {
            get
            {
                // Color holds a hex ARGB string. For example "FF00FF00" parses to 0xFF00FF00,
                // which is opaque green. A value that is not hex throws FormatException.
                return System.Drawing.Color.FromArgb(int.Parse(this.Color, System.Globalization.NumberStyles.HexNumber));
            }
        }
    }

	#endregion
}
