/*
 * Maps rows of dbo.VCTT_TiposDocComunes to a LINQ to SQL class for reading. Each row pairs an
 * IDEmpresa and IDObra with a document type and a Tipo code, all NOT NULL ints. No key is declared
 * and no change events are raised, so the class only holds query results.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_TiposDocComunes")]
	public class VCTT_TiposDocComune
	{
		
		/// <summary>
		/// None of the four columns is marked as a key; taken together they describe one row.
		/// </summary>
		private int _IDEmpresa;
		
		private int _IDObra;
		
		/// <summary>
		/// This document type column is named IDTipoDoc here, while other classes name the same
		/// kind of value IDTipoDocumento.
		/// </summary>
		private int _IDTipoDoc;
		
		private int _Tipo;
		
		public VCTT_TiposDocComune()
		{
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
				// Writes only when the value differs; no notification follows.
				if ((this._IDEmpresa != value))
				{
					this._IDEmpresa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDObra", DbType="Int NOT NULL")]
		public int IDObra
		{
			get
			{
				return this._IDObra;
			}
			set
			{
				if ((this._IDObra != value))
				{
					this._IDObra = value;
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
