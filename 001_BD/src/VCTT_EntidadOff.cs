namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_EntidadOff")]
	public partial class VCTT_EntidadOff
	{
		
		public VCTT_EntidadOff()
		{
		}
	}
}
