/*
 * Maps dbo.VREC_RecursoPlaza for LINQ to SQL as five non-nullable integer columns: client,
 * resource, resource type, plaza and zone. No column is flagged as primary key, so a DataContext
 * reads these rows but will not insert, update or delete them through SubmitChanges.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_RecursoPlaza")]
	public class VREC_RecursoPlaza
	{
		
		private int _IDCliente;
		
		private int _IDRecurso;
		
		private int _IDTipoRecurso;
		
		private int _IDPlaza;
		
		private int _IDZona;
		
		/// <summary>
		/// Every field is a non-nullable int, so a new instance starts with all five values at 0.
		/// </summary>
		public VREC_RecursoPlaza()
		{
		}
		
		/// <summary>
		/// Storage makes the runtime set _IDCliente directly on load. Assignments through the
		/// property are guarded, so they only write when the value differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int NOT NULL")]
		public int IDCliente
		{
			get
			{
				return this._IDCliente;
			}
			set
			{
				if ((this._IDCliente != value))
				{
					this._IDCliente = value;
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL")]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					this._IDTipoRecurso = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so there is no null case to handle; a plaza value always comes back as an
		/// int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int NOT NULL")]
		public int IDPlaza
		{
			get
			{
				return this._IDPlaza;
			}
			set
			{
				if ((this._IDPlaza != value))
				{
					this._IDPlaza = value;
				}
			}
		}
		
		/// <summary>
		/// IDZona is non-nullable here, while VREC_Recurso_UDL50 maps its IDZona as
		/// Nullable&lt;int&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int NOT NULL")]
		public int IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
	}
}
