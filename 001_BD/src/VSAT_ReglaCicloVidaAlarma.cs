/*
 * Maps dbo.VSAT_ReglaCicloVidaAlarma for LINQ to SQL. It pairs a resource ID and a rule ID with
 * two bit flags, Atender and Codificar. No member is a primary key, so rows can be queried through
 * a DataContext but not changed with SubmitChanges.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSAT_ReglaCicloVidaAlarma")]
	public class VSAT_ReglaCicloVidaAlarma
	{
		
		private int _IDRecurso;
		
		private int _IDRegla;
		
		private bool _Atender;
		
		private bool _Codificar;
		
		/// <summary>
		/// Both flags default to false and both IDs to 0 on an instance built by hand.
		/// </summary>
		public VSAT_ReglaCicloVidaAlarma()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRegla", DbType="Int NOT NULL")]
		public int IDRegla
		{
			get
			{
				return this._IDRegla;
			}
			set
			{
				if ((this._IDRegla != value))
				{
					this._IDRegla = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so there is no null state; a database 1 reads as true
		/// and 0 as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atender", DbType="Bit NOT NULL")]
		public bool Atender
		{
			get
			{
				return this._Atender;
			}
			set
			{
				if ((this._Atender != value))
				{
					this._Atender = value;
				}
			}
		}
		
		/// <summary>
		/// Same Bit NOT NULL mapping as Atender. The guard skips the write when the flag already
		/// matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codificar", DbType="Bit NOT NULL")]
		public bool Codificar
		{
			get
			{
				return this._Codificar;
			}
			set
			{
				if ((this._Codificar != value))
				{
					this._Codificar = value;
				}
			}
		}
	}
}
