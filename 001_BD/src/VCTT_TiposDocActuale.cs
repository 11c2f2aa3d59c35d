/*
 * Maps rows of dbo.VCTT_TiposDocActuales to a LINQ to SQL class for reading. Each row links an
 * entity ID and Tipo to a document type ID, and all three columns are NOT NULL ints. No key is
 * declared and setters only store differing values.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_TiposDocActuales")]
	public class VCTT_TiposDocActuale
	{
		
		/// <summary>
		/// Not a declared key, so one entity can appear in many rows, one per document type.
		/// </summary>
		private int _IDEntidad;
		
		private int _Tipo;
		
		/// <summary>
		/// NOT NULL, so it maps to int and is never null.
		/// </summary>
		private int _IDTipoDocumento;
		
		public VCTT_TiposDocActuale()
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
				// Skips the write when the value is unchanged; nothing else happens.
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
