namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_Acceso")]
	public partial class VCTT_Acceso
	{
		
		public VCTT_Acceso()
		{
		}
	}
}
