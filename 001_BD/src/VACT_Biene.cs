using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACT_Bienes")]
	public partial class VACT_Biene
	{
		
		public VACT_Biene()
		{
		}
	}
}
