/*
 * Maps the dbo.PREA_RuedaTurnos table for LINQ to SQL: a named entry owning a set of
 * PREA_RuedaTurnosJornada rows. DescripcionJornadas builds a display string from those rows'
 * day-type codes. Setters and attach/detach callbacks follow the same change-notification pattern
 * as the other mapped entities.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Text;
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Data;
using System.ComponentModel;
namespace BD
{
	[Table(Name="dbo.PREA_RuedaTurnos")]
	public class PREA_RuedaTurno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<PREA_RuedaTurnosJornada> _PREA_RuedaTurnosJornadas;
		
		/// <summary>
		/// Joins each jornada's PREA_TipoJornada.Codigo with " - " in the set's enumeration order.
		/// Example: codes M, T and N give "M - T - N", and an empty set gives "". Reading it
		/// enumerates the set and dereferences every PREA_TipoJornada.
		/// </summary>
		public string DescripcionJornadas
		{
			get
			{
				StringBuilder s = new StringBuilder("");
				foreach (PREA_RuedaTurnosJornada p in this.PREA_RuedaTurnosJornadas)
				{
					if (s.Length > 0)
						s.Append(" - ");
					s.Append(p.PREA_TipoJornada.Codigo);
				}
				return s.ToString();
			}
		}

		/// <summary>
		/// Wires the jornada set to callbacks that set or clear each child's PREA_RuedaTurno on add
		/// or remove.
		/// </summary>
		public PREA_RuedaTurno()
		{
			this._PREA_RuedaTurnosJornadas = new EntitySet<PREA_RuedaTurnosJornada>(new Action<PREA_RuedaTurnosJornada>(this.attach_PREA_RuedaTurnosJornadas), new Action<PREA_RuedaTurnosJornada>(this.detach_PREA_RuedaTurnosJornadas));
		}

		/// <summary>
		/// Database identity, copied back after insert; 0 until the row is saved.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Required in the database and limited to 50 characters there; no check is made here.
		/// </summary>
		[Column(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}

		[Column(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}

		[Association(Name="PREA_RuedaTurno_PREA_RuedaTurnosJornada", Storage="_PREA_RuedaTurnosJornadas", ThisKey="ID", OtherKey="IDRuedaTurnos")]
		public EntitySet<PREA_RuedaTurnosJornada> PREA_RuedaTurnosJornadas
		{
			get
			{
				return this._PREA_RuedaTurnosJornadas;
			}
			set
			{
				this._PREA_RuedaTurnosJornadas.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by EntitySet on add and remove, so the child's back-reference always matches the
		/// set it is in.
		/// </summary>
		private void attach_PREA_RuedaTurnosJornadas(PREA_RuedaTurnosJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_RuedaTurno = this;
		}

		private void detach_PREA_RuedaTurnosJornadas(PREA_RuedaTurnosJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_RuedaTurno = null;
		}
	}
}
