namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsTotalesSinConductor")]
	public partial class VCTT_DocsTotalesSinConductor
	{
		
		public VCTT_DocsTotalesSinConductor()
		{
		}
	}
}
