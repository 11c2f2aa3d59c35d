namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsAgrupadosEntidadActiva")]
	public partial class VCTT_DocsAgrupadosEntidadActiva
	{
		
		public VCTT_DocsAgrupadosEntidadActiva()
		{
		}
	}
}
