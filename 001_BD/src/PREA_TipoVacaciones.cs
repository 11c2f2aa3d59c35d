/*
 * Adds two fixed negative codes to the vacation-type entity and defines a plain holder for a year,
 * a day count and a type code, filled through its constructor.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace BD
{
    public partial class PREA_TipoVacaciones
    {
	    public enum EnumTipoSistema
        {
            DiasLaborables = -1,
            DiasNaturales = -2,            
        }            
    }
    public class PREA_Vacaciones
    {
        public int Anyo { get; set; }
        public decimal Dias { get; set; }
        public int Tipo { get; set; }

        public PREA_Vacaciones(int anyo, decimal dias, int tipo)
        {
            this.Anyo = anyo;
            this.Dias = dias;
            this.Tipo = tipo;
        }
    }
}
