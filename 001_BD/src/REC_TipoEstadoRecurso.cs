/*
 * Maps rows of the dbo.REC_TipoEstadoRecurso table for LINQ to SQL: an identity key, a required
 * name, and the REC_HistoricoEstadoRecurso rows whose IDTipoEstadoRecurso points here. Each setter
 * raises PropertyChanging before it writes and PropertyChanged after, and only when the value
 * really differs, so a change tracker sees the object before the new value lands. The child set
 * stays consistent through attach and detach callbacks that set or clear each child's
 * back-reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_TipoEstadoRecurso")]
	public partial class REC_TipoEstadoRecurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<REC_HistoricoEstadoRecurso> _REC_HistoricoEstadoRecursos;
		
		public REC_TipoEstadoRecurso()
		{
			// The callbacks run when a child is added to or removed from the set, pointing its
			// REC_TipoEstadoRecurso at this row or clearing it.
			this._REC_HistoricoEstadoRecursos = new EntitySet<REC_HistoricoEstadoRecurso>(new Action<REC_HistoricoEstadoRecurso>(this.attach_REC_HistoricoEstadoRecursos), new Action<REC_HistoricoEstadoRecurso>(this.detach_REC_HistoricoEstadoRecursos));
		}
		
		/// <summary>
		/// The database assigns the identity, and AutoSync.OnInsert copies it back into _ID after
		/// the insert, so a new instance holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// The length of 50 and the non-null rule are enforced by the database only; this setter
		/// accepts any string, including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoEstadoRecurso_REC_HistoricoEstadoRecurso", Storage="_REC_HistoricoEstadoRecursos", ThisKey="ID", OtherKey="IDTipoEstadoRecurso")]
		public EntitySet<REC_HistoricoEstadoRecurso> REC_HistoricoEstadoRecursos
		{
			get
			{
				return this._REC_HistoricoEstadoRecursos;
			}
			set
			{
				// Assign copies the given sequence into the existing set instead of replacing the
				// field, so the callbacks wired in the constructor stay in place.
				this._REC_HistoricoEstadoRecursos.Assign(value);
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
		
		private void attach_REC_HistoricoEstadoRecursos(REC_HistoricoEstadoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoEstadoRecurso = this;
		}
		
		private void detach_REC_HistoricoEstadoRecursos(REC_HistoricoEstadoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoEstadoRecurso = null;
		}
	}
}
