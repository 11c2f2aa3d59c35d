namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_EntidadEmpresa")]
	public partial class VCTT_EntidadEmpresa
	{
		
		public VCTT_EntidadEmpresa()
		{
		}
	}
}
