namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsActualesEntidadActiva")]
	public partial class VCTT_DocsActualesEntidadActiva
	{
		
		public VCTT_DocsActualesEntidadActiva()
		{
		}
	}
}
