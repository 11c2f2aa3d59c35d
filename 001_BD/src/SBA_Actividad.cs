/*
 * Maps dbo.SBA_Actividad rows: an identity key, a nullable IDPresencia column, and the
 * SBA_Actividad_DisparoAviso rows joined on their IDActividad. Setters raise PropertyChanging and
 * then PropertyChanged only on a real change. The child set's attach and detach callbacks set or
 * clear each child's SBA_Actividad reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_Actividad")]
	public partial class SBA_Actividad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// IDPresencia has no association in this class, so its setter has no foreign-key guard and
		/// can change at any time; null is a legal value.
		/// </summary>
		private System.Nullable<int> _IDPresencia;
		
		private EntitySet<SBA_Actividad_DisparoAviso> _SBA_Actividad_DisparoAvisos;
		
		public SBA_Actividad()
		{
			// Because the callbacks are wired in the constructor, children added before the row is
			// saved already point back to it.
			this._SBA_Actividad_DisparoAvisos = new EntitySet<SBA_Actividad_DisparoAviso>(new Action<SBA_Actividad_DisparoAviso>(this.attach_SBA_Actividad_DisparoAvisos), new Action<SBA_Actividad_DisparoAviso>(this.detach_SBA_Actividad_DisparoAvisos));
		}
		
		/// <summary>
		/// The identity comes from the database and is copied back on insert; until then ID is 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPresencia", DbType="Int")]
		public System.Nullable<int> IDPresencia
		{
			get
			{
				return this._IDPresencia;
			}
			set
			{
				if ((this._IDPresencia != value))
				{
					this.SendPropertyChanging();
					this._IDPresencia = value;
					this.SendPropertyChanged("IDPresencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_Actividad_SBA_Actividad_DisparoAviso", Storage="_SBA_Actividad_DisparoAvisos", ThisKey="ID", OtherKey="IDActividad")]
		public EntitySet<SBA_Actividad_DisparoAviso> SBA_Actividad_DisparoAvisos
		{
			get
			{
				return this._SBA_Actividad_DisparoAvisos;
			}
			set
			{
				// Assign refills the existing set from the given sequence, so the callbacks wired
				// in the constructor are kept.
				this._SBA_Actividad_DisparoAvisos.Assign(value);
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
		
		private void attach_SBA_Actividad_DisparoAvisos(SBA_Actividad_DisparoAviso entity)
		{
			// PropertyChanging is raised on the parent before the child is linked, so the parent
			// is reported as changing as well.
			this.SendPropertyChanging();
			entity.SBA_Actividad = this;
		}
		
		private void detach_SBA_Actividad_DisparoAvisos(SBA_Actividad_DisparoAviso entity)
		{
			this.SendPropertyChanging();
			entity.SBA_Actividad = null;
		}
	}
}
