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
