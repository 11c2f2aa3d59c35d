namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsTotalesEntidadActiva")]
	public partial class VCTT_DocsTotalesEntidadActiva
	{
		
		public VCTT_DocsTotalesEntidadActiva()
		{
		}
	}
}
