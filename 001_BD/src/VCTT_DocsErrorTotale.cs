namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DocsErrorTotales")]
	public partial class VCTT_DocsErrorTotale
	{
		
		public VCTT_DocsErrorTotale()
		{
		}
	}
}
