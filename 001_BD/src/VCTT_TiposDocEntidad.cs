/*
 * Maps rows of dbo.VCTT_TiposDocEntidad to a LINQ to SQL class for reading. Each row ties an
 * entity and a company ID to a document type and a Tipo code, all NOT NULL ints. It declares no
 * primary key and raises no change events, so it cannot be used for updates through the data
 * context.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_TiposDocEntidad")]
	public class VCTT_TiposDocEntidad
	{
		
		/// <summary>
		/// Not marked as a key, so the same IDEntidad may repeat across rows with different
		/// document types or companies.
		/// </summary>
		private int _IDEntidad;
		
		private int _IDEmpresa;
		
		private int _IDTipoDoc;
		
		/// <summary>
		/// Tipo is a NOT NULL integer code whose meaning is not defined in this class.
		/// </summary>
		private int _Tipo;
		
		public VCTT_TiposDocEntidad()
		{
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL")]
		public int IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				// The setter only avoids rewriting an equal value.
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int NOT NULL")]
		public int IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					this._IDEmpresa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDoc", DbType="Int NOT NULL")]
		public int IDTipoDoc
		{
			get
			{
				return this._IDTipoDoc;
			}
			set
			{
				if ((this._IDTipoDoc != value))
				{
					this._IDTipoDoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
