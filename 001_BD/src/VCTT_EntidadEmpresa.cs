using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_EntidadEmpresa")]
	public partial class VCTT_EntidadEmpresa
	{
		
		public VCTT_EntidadEmpresa()
		{
		}
	}
}
