/*
 * Base type for terminal settings, with an empty virtual Validar. ExpandableObjectConverter lets a
 * property grid show it as a nested object that can be expanded. Each subclass keeps its own
 * hidden minutes-since-reset counter.
 */
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ConfiguracionTerminal
	{
		internal virtual void Validar()
		{
		}
	}

	public class ConfiguracionTerminal2100 : ConfiguracionTerminal
	{
		private int nMinutosDesdeReset;

		[Browsable(false)]
		public int NMinutosDesdeReset
		{
			get
			{
				return nMinutosDesdeReset;
			}

			set
			{
				nMinutosDesdeReset = value;
			}
		}
	}

	public class ConfiguracionTerminal1200 : ConfiguracionTerminal
	{
		private int nMinutosDesdeReset;

		[Browsable(false)]
		public int NMinutosDesdeReset
		{
			get
			{
				return nMinutosDesdeReset;
			}

			set
			{
				nMinutosDesdeReset = value;
			}
		}
	}
}
