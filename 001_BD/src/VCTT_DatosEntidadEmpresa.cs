namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DatosEntidadEmpresa")]
	public partial class VCTT_DatosEntidadEmpresa
	{
		
		public VCTT_DatosEntidadEmpresa()
		{
		}
	}
}
