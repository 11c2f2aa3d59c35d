#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSAT_ConfiguracionAccionesRecurso")]
	public class VSAT_ConfiguracionAccionesRecurso
	{
		
		/// <summary>
		/// Non-nullable, so an instance built in code holds 0 until assigned.
		/// </summary>
		private int _IDRecurso;
		
		private int _IDReglaAlarma;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		public VSAT_ConfiguracionAccionesRecurso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					this._IDRecurso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReglaAlarma", DbType="Int NOT NULL")]
		public int IDReglaAlarma
		{
			get
			{
				return this._IDReglaAlarma;
			}
			set
			{
				if ((this._IDReglaAlarma != value))
				{
					this._IDReglaAlarma = value;
				}
			}
		}
		
		/// <summary>
		/// Xml with UpdateCheck.Never, so the configuration is left out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			// The != here is a reference comparison, because XElement defines no equality
			// operator. Assigning a separately parsed copy of the same XML therefore still
			// replaces the field.
			set
			{
				if ((this._Configuracion != value))
				{
					this._Configuracion = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
