namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_ActividadEntidad")]
	public partial class VCTT_ActividadEntidad
	{
		
		public VCTT_ActividadEntidad()
		{
		}
	}
}
