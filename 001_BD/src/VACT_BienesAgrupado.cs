namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACT_BienesAgrupados")]
	public partial class VACT_BienesAgrupado
	{
		
		public VACT_BienesAgrupado()
		{
		}
	}
}
