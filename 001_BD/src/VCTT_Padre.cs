/*
 * Maps rows of dbo.VCTT_Padres to a LINQ to SQL class for reading. Each row pairs an IDEntidad and
 * Tipo with three optional related entity IDs. No primary key is declared and no change events are
 * raised, so instances only hold query results.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_Padres")]
	public class VCTT_Padre
	{
		
		/// <summary>
		/// This is an entity identifier, not a declared key, so several rows may share it as far as
		/// this mapping is concerned.
		/// </summary>
		private int _IDEntidad;
		
		private int _Tipo;
		
		/// <summary>
		/// The three related IDs are int? and any of them may be null in a row, which callers must
		/// check before using .Value.
		/// </summary>
		private System.Nullable<int> _IDEntidadObra;
		
		private System.Nullable<int> _IDEntidadEmpresa;
		
		private System.Nullable<int> _IDEntidadConductor;
		
		public VCTT_Padre()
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
				// The comparison only avoids rewriting an equal value; no notification follows.
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
				}
			}
		}
		
		/// <summary>
		/// Tipo is a NOT NULL integer code whose values are not defined in this class.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadObra", DbType="Int")]
		public System.Nullable<int> IDEntidadObra
		{
			get
			{
				return this._IDEntidadObra;
			}
			set
			{
				if ((this._IDEntidadObra != value))
				{
					this._IDEntidadObra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadEmpresa", DbType="Int")]
		public System.Nullable<int> IDEntidadEmpresa
		{
			get
			{
				return this._IDEntidadEmpresa;
			}
			set
			{
				if ((this._IDEntidadEmpresa != value))
				{
					this._IDEntidadEmpresa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadConductor", DbType="Int")]
		public System.Nullable<int> IDEntidadConductor
		{
			get
			{
				return this._IDEntidadConductor;
			}
			set
			{
				if ((this._IDEntidadConductor != value))
				{
					this._IDEntidadConductor = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
