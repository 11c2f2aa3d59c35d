namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsAgrupadosTotalesEntidadActiva")]
	public partial class VCTT_DocsAgrupadosTotalesEntidadActiva
	{
		
		public VCTT_DocsAgrupadosTotalesEntidadActiva()
		{
		}
	}
}
