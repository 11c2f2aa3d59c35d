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
