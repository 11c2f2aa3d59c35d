/*
 * Turns an entity's numeric ID into a named enum value, so code can recognise a fixed set of
 * system rows. Each TipoSistema property returns the matching enum member when the ID is defined
 * in its enum, and null for any other ID.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace BD
{
	public partial class PAC_TipoDocumento
	{
		public enum EnumTipoSistema
		{
			NIF_NIE = -1
		}

		public EnumTipoSistema? TipoSistema
		{
			get
			{
				// Enum.IsDefined takes the raw int ID; with NIF_NIE as the only member, ID -1 maps
				// to it and ID 5 gives null.
				if (Enum.IsDefined(typeof(EnumTipoSistema), this.ID))
					return (EnumTipoSistema)this.ID;
				else
					return null;
			}
		}
	}

	public partial class PGT_Modulo
	{
		public enum EnumTipoSistema
		{
			Modulo_Trabajadores = 1000,
            Modulo_Informes = 2000,
            Modulo_Clientes = 3000,
            Modulo_HerramientasSistema = 4000,
            Modulo_Recursos = 5000,
            Modulo_Avisos = 6000,
            Modulo_Plazas = 7000,
            Modulo_Calendarios = 8000,
            Modulo_Telefonia = 9000,
            /// <summary>
            /// Only 10001 matches here, so a module with ID 10000 returns null.
            /// </summary>
            Modulo_Accesos = 10001,
            Modulo_Presencia = 11000,
            Modulo_Localizacion = 12000,
            Modulo_Tarificacion = 13000,
            Modulo_Visitas = 14000,
            Modulo_ComidasTELDELIA=16000,
            Modulo_Lavanderias=17000,
            Modulo_LocalizacionActivos=18000,
            Modulo_Contratas=19000,
            Modulo_ControlRondas = 20000,
            Modulo_GestionBienes = 21000
		}

		public EnumTipoSistema? TipoSistema
		{
			get
			{
				// ID 7000 gives Modulo_Plazas; ID 15000 is not listed, so it gives null.
				if (Enum.IsDefined(typeof(EnumTipoSistema), this.ID))
					return (EnumTipoSistema)this.ID;
				else
					return null;
			}
		}
	}
}
