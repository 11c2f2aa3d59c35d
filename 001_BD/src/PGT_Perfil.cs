/*
 * Maps one row of dbo.PGT_Perfil, a named profile, and exposes its four one-to-many child
 * collections. The collections cover user links, section permissions, report permissions and
 * worker groups, all matched on IDPerfil. Each collection is an EntitySet built with attach and
 * detach callbacks. Adding a child to a set makes the child point its PGT_Perfil at this profile,
 * and removing it clears that reference. EliminarDeBD queues this profile and three of the child
 * sets for deletion on a supplied BDDataContext. Nothing reaches the database until that context
 * submits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_Perfil")]
	public partial class PGT_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, empty-named args used for every PropertyChanging raised here, including those
		/// from the attach and detach callbacks.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<PGT_Permiso_Perfil_Apartado> _PGT_Permiso_Perfil_Apartados;
		
		private EntitySet<PGT_Usuario_Perfil> _PGT_Usuario_Perfils;
		
		private EntitySet<PGT_Permiso_Perfil_Informe> _PGT_Permiso_Perfil_Informes;
		
		private EntitySet<TRA_GrupoTrabajador> _TRA_GrupoTrabajadors;
		
		public PGT_Perfil()
		{
			// Each set receives its add and remove callbacks here. This wiring is what keeps the
			// child's PGT_Perfil reference in step with membership in the set.
			this._PGT_Permiso_Perfil_Apartados = new EntitySet<PGT_Permiso_Perfil_Apartado>(new Action<PGT_Permiso_Perfil_Apartado>(this.attach_PGT_Permiso_Perfil_Apartados), new Action<PGT_Permiso_Perfil_Apartado>(this.detach_PGT_Permiso_Perfil_Apartados));
			this._PGT_Usuario_Perfils = new EntitySet<PGT_Usuario_Perfil>(new Action<PGT_Usuario_Perfil>(this.attach_PGT_Usuario_Perfils), new Action<PGT_Usuario_Perfil>(this.detach_PGT_Usuario_Perfils));
			this._PGT_Permiso_Perfil_Informes = new EntitySet<PGT_Permiso_Perfil_Informe>(new Action<PGT_Permiso_Perfil_Informe>(this.attach_PGT_Permiso_Perfil_Informes), new Action<PGT_Permiso_Perfil_Informe>(this.detach_PGT_Permiso_Perfil_Informes));
			this._TRA_GrupoTrabajadors = new EntitySet<TRA_GrupoTrabajador>(new Action<TRA_GrupoTrabajador>(this.attach_TRA_GrupoTrabajadors), new Action<TRA_GrupoTrabajador>(this.detach_TRA_GrupoTrabajadors));
		}
		
		/// <summary>
		/// The profile's ID is database-generated and copied back after insert. Every child set
		/// joins on it through IDPerfil.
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
		/// Required, up to 50 characters. The setter enforces neither, so null or longer names are
		/// stopped only outside this class.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_PGT_Permiso_Perfil_Apartado", Storage="_PGT_Permiso_Perfil_Apartados", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PGT_Permiso_Perfil_Apartado> PGT_Permiso_Perfil_Apartados
		{
			get
			{
				return this._PGT_Permiso_Perfil_Apartados;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than swapping the
				// instance, so the callbacks wired in the constructor stay in force.
				this._PGT_Permiso_Perfil_Apartados.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_PGT_Usuario_Perfil", Storage="_PGT_Usuario_Perfils", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PGT_Usuario_Perfil> PGT_Usuario_Perfils
		{
			get
			{
				return this._PGT_Usuario_Perfils;
			}
			set
			{
				this._PGT_Usuario_Perfils.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_PGT_Permiso_Perfil_Informe", Storage="_PGT_Permiso_Perfil_Informes", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PGT_Permiso_Perfil_Informe> PGT_Permiso_Perfil_Informes
		{
			get
			{
				return this._PGT_Permiso_Perfil_Informes;
			}
			set
			{
				this._PGT_Permiso_Perfil_Informes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_TRA_GrupoTrabajador", Storage="_TRA_GrupoTrabajadors", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<TRA_GrupoTrabajador> TRA_GrupoTrabajadors
		{
			get
			{
				return this._TRA_GrupoTrabajadors;
			}
			set
			{
				this._TRA_GrupoTrabajadors.Assign(value);
			}
		}
		
		/// <summary>
		/// Queues the profile, its user links and its section and report permissions for deletion
		/// on DC.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			// Reading each EntitySet may fetch its rows from the database when it has not been
			// loaded yet. Queuing changes nothing until the context submits.
			DC.PGT_Usuario_Perfils.DeleteAllOnSubmit(this.PGT_Usuario_Perfils);
			DC.PGT_Permiso_Perfil_Apartados.DeleteAllOnSubmit(this.PGT_Permiso_Perfil_Apartados);
			DC.PGT_Permiso_Perfil_Informes.DeleteAllOnSubmit(this.PGT_Permiso_Perfil_Informes);
			// The profile is queued after its links and permissions. TRA_GrupoTrabajadors is not
			// queued, so worker groups pointing at this profile are left as they are.
			DC.PGT_Perfils.DeleteOnSubmit(this);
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
		
		private void attach_PGT_Permiso_Perfil_Apartados(PGT_Permiso_Perfil_Apartado entity)
		{
			// The profile raises PropertyChanging although none of its own columns changes, then
			// points the new child at itself.
			this.SendPropertyChanging();
			entity.PGT_Perfil = this;
		}
		
		private void detach_PGT_Permiso_Perfil_Apartados(PGT_Permiso_Perfil_Apartado entity)
		{
			this.SendPropertyChanging();
			// Removal only clears the child's reference to this profile; the child row is not
			// queued for deletion by this callback.
			entity.PGT_Perfil = null;
		}
		
		private void attach_PGT_Usuario_Perfils(PGT_Usuario_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = this;
		}
		
		private void detach_PGT_Usuario_Perfils(PGT_Usuario_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = null;
		}
		
		private void attach_PGT_Permiso_Perfil_Informes(PGT_Permiso_Perfil_Informe entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = this;
		}
		
		private void detach_PGT_Permiso_Perfil_Informes(PGT_Permiso_Perfil_Informe entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = null;
		}
		
		private void attach_TRA_GrupoTrabajadors(TRA_GrupoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = this;
		}
		
		private void detach_TRA_GrupoTrabajadors(TRA_GrupoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Perfil = null;
		}
	}
}
