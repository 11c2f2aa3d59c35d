namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_DatosEntidad")]
	public partial class VCTT_DatosEntidad
	{
		
		public VCTT_DatosEntidad()
		{
		}
	}
}
