namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_EntidadActivaObra")]
	public partial class VCTT_EntidadActivaObra
	{
		
		public VCTT_EntidadActivaObra()
		{
		}
	}
}
