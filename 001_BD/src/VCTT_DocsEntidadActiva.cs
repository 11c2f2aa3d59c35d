using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsEntidadActiva")]
	public partial class VCTT_DocsEntidadActiva
	{
		
		public VCTT_DocsEntidadActiva()
		{
		}
	}
}
