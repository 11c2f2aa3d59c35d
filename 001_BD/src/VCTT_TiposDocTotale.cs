/*
 * Maps rows of dbo.VCTT_TiposDocTotales to a LINQ to SQL class for reading. Each row relates an
 * entity, given by IDEntidad and Tipo, to a document type through a second entity, given by
 * IDEntidadDoc and TipoEntidadDoc. All five columns are NOT NULL ints. No key is declared and
 * setters only store differing values.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_TiposDocTotales")]
	public class VCTT_TiposDocTotale
	{
		
		/// <summary>
		/// Together with Tipo, this identifies the entity the row is about.
		/// </summary>
		private int _IDEntidad;
		
		private int _Tipo;
		
		/// <summary>
		/// IDEntidadDoc and TipoEntidadDoc identify the entity the document type comes from, which
		/// can differ from IDEntidad and Tipo.
		/// </summary>
		private int _IDEntidadDoc;
		
		private int _TipoEntidadDoc;
		
		private int _IDTipoDocumento;
		
		public VCTT_TiposDocTotale()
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
				// Skips the write when equal; there are no events.
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadDoc", DbType="Int NOT NULL")]
		public int IDEntidadDoc
		{
			get
			{
				return this._IDEntidadDoc;
			}
			set
			{
				if ((this._IDEntidadDoc != value))
				{
					this._IDEntidadDoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidadDoc", DbType="Int NOT NULL")]
		public int TipoEntidadDoc
		{
			get
			{
				return this._TipoEntidadDoc;
			}
			set
			{
				if ((this._TipoEntidadDoc != value))
				{
					this._TipoEntidadDoc = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so every row carries a document type ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int NOT NULL")]
		public int IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					this._IDTipoDocumento = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
