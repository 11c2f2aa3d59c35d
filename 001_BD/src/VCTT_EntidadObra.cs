namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_EntidadObra")]
	public partial class VCTT_EntidadObra
	{
		
		public VCTT_EntidadObra()
		{
		}
	}
}
