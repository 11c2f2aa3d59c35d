/*
 * Maps one row of dbo.PGT_Usuario, an application user with login, password, display name and an
 * XML options column. The class exposes the user's child rows through nine EntitySet collections
 * joined on IDUsuario, except DALRINOR_Empleados, which joins on IDRegistrador. It also holds a
 * one-to-one WEB_Usuario whose key lives on the WEB_Usuario side. Adding to or removing from a
 * collection runs a callback that points the child's PGT_Usuario at this user or clears it.
 * Setters write only on real change and bracket each write with PropertyChanging and
 * PropertyChanged. EliminarDeBD queues this user and some of its dependent rows for deletion on a
 * supplied context.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_Usuario")]
	public partial class PGT_Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging from this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Login;
		
		/// <summary>
		/// Nullable and limited to 50 characters, unlike Login, which is required.
		/// </summary>
		private string _Password;
		
		private System.Xml.Linq.XElement _Opciones;
		
		private string _Nombre;
		
		/// <summary>
		/// Each set below is created in the constructor with attach and detach callbacks. None of
		/// these fields is reassigned afterwards; their setters go through Assign instead.
		/// </summary>
		private EntitySet<WEB_UsuarioPermiso> _WEB_UsuarioPermisos;
		
		private EntitySet<CLI_Contacto> _CLI_Contactos;
		
		private EntitySet<DALRINOR_Imagen> _DALRINOR_Imagens;
		
		private EntitySet<DALRINOR_Empleado> _DALRINOR_Empleados;
		
		private EntitySet<PGT_Usuario_Perfil> _PGT_Usuario_Perfils;
		
		private EntitySet<TRA_Trabajador> _TRA_Trabajadors;
		
		private EntitySet<ACT_Activo> _ACT_Activos;
		
		private EntitySet<ACT_Historico> _ACT_Historicos;
		
		private EntitySet<PGT_AccionAuditoriaEntidad> _PGT_AccionAuditoriaEntidads;
		
		/// <summary>
		/// Holds the single related WEB_Usuario. No key field on this class corresponds to it.
		/// </summary>
		private EntityRef<WEB_Usuario> _WEB_Usuario;
		
		public PGT_Usuario()
		{
			// The callbacks passed here run on every Add and Remove, so membership and each
			// child's PGT_Usuario reference stay consistent.
			this._WEB_UsuarioPermisos = new EntitySet<WEB_UsuarioPermiso>(new Action<WEB_UsuarioPermiso>(this.attach_WEB_UsuarioPermisos), new Action<WEB_UsuarioPermiso>(this.detach_WEB_UsuarioPermisos));
			this._CLI_Contactos = new EntitySet<CLI_Contacto>(new Action<CLI_Contacto>(this.attach_CLI_Contactos), new Action<CLI_Contacto>(this.detach_CLI_Contactos));
			this._DALRINOR_Imagens = new EntitySet<DALRINOR_Imagen>(new Action<DALRINOR_Imagen>(this.attach_DALRINOR_Imagens), new Action<DALRINOR_Imagen>(this.detach_DALRINOR_Imagens));
			this._DALRINOR_Empleados = new EntitySet<DALRINOR_Empleado>(new Action<DALRINOR_Empleado>(this.attach_DALRINOR_Empleados), new Action<DALRINOR_Empleado>(this.detach_DALRINOR_Empleados));
			this._PGT_Usuario_Perfils = new EntitySet<PGT_Usuario_Perfil>(new Action<PGT_Usuario_Perfil>(this.attach_PGT_Usuario_Perfils), new Action<PGT_Usuario_Perfil>(this.detach_PGT_Usuario_Perfils));
			this._TRA_Trabajadors = new EntitySet<TRA_Trabajador>(new Action<TRA_Trabajador>(this.attach_TRA_Trabajadors), new Action<TRA_Trabajador>(this.detach_TRA_Trabajadors));
			this._ACT_Activos = new EntitySet<ACT_Activo>(new Action<ACT_Activo>(this.attach_ACT_Activos), new Action<ACT_Activo>(this.detach_ACT_Activos));
			this._ACT_Historicos = new EntitySet<ACT_Historico>(new Action<ACT_Historico>(this.attach_ACT_Historicos), new Action<ACT_Historico>(this.detach_ACT_Historicos));
			this._PGT_AccionAuditoriaEntidads = new EntitySet<PGT_AccionAuditoriaEntidad>(new Action<PGT_AccionAuditoriaEntidad>(this.attach_PGT_AccionAuditoriaEntidads), new Action<PGT_AccionAuditoriaEntidad>(this.detach_PGT_AccionAuditoriaEntidads));
			this._WEB_Usuario = default(EntityRef<WEB_Usuario>);
		}
		
		/// <summary>
		/// Identity key filled by the database on insert and synced back. Every child collection
		/// except DALRINOR_Empleados joins against it through IDUsuario.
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
		/// Required, up to 50 characters. Nothing in this class checks that a login is unique or
		/// non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
					this.SendPropertyChanging();
					this._Login = value;
					this.SendPropertyChanged("Login");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		// The user's options (PGOpcionesUsuario as XML), read and written by the client's main window.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opciones", DbType="Xml", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Xml.Linq.XElement Opciones
		{
			get
			{
				return this._Opciones;
			}
			set
			{
				// XElement has no value equality, so != compares references. A new element with
				// identical content still counts as a change. Editing the stored element in place
				// never passes through this setter and raises no notifications.
				if ((this._Opciones != value))
				{
					this.SendPropertyChanging();
					this._Opciones = value;
					this.SendPropertyChanged("Opciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_WEB_UsuarioPermiso", Storage="_WEB_UsuarioPermisos", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<WEB_UsuarioPermiso> WEB_UsuarioPermisos
		{
			get
			{
				return this._WEB_UsuarioPermisos;
			}
			set
			{
				// Assign replaces the set's contents while keeping the same EntitySet instance and
				// its callbacks.
				this._WEB_UsuarioPermisos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_CLI_Contacto", Storage="_CLI_Contactos", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<CLI_Contacto> CLI_Contactos
		{
			get
			{
				return this._CLI_Contactos;
			}
			set
			{
				this._CLI_Contactos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_DALRINOR_Imagen", Storage="_DALRINOR_Imagens", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<DALRINOR_Imagen> DALRINOR_Imagens
		{
			get
			{
				return this._DALRINOR_Imagens;
			}
			set
			{
				this._DALRINOR_Imagens.Assign(value);
			}
		}
		
		/// <summary>
		/// This association matches this user's ID against IDRegistrador, not IDUsuario.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_DALRINOR_Empleado", Storage="_DALRINOR_Empleados", ThisKey="ID", OtherKey="IDRegistrador")]
		public EntitySet<DALRINOR_Empleado> DALRINOR_Empleados
		{
			get
			{
				return this._DALRINOR_Empleados;
			}
			set
			{
				this._DALRINOR_Empleados.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_PGT_Usuario_Perfil", Storage="_PGT_Usuario_Perfils", ThisKey="ID", OtherKey="IDUsuario")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_TRA_Trabajador", Storage="_TRA_Trabajadors", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<TRA_Trabajador> TRA_Trabajadors
		{
			get
			{
				return this._TRA_Trabajadors;
			}
			set
			{
				this._TRA_Trabajadors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_ACT_Activo", Storage="_ACT_Activos", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<ACT_Activo> ACT_Activos
		{
			get
			{
				return this._ACT_Activos;
			}
			set
			{
				this._ACT_Activos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_ACT_Historico", Storage="_ACT_Historicos", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<ACT_Historico> ACT_Historicos
		{
			get
			{
				return this._ACT_Historicos;
			}
			set
			{
				this._ACT_Historicos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_PGT_AccionAuditoriaEntidad", Storage="_PGT_AccionAuditoriaEntidads", ThisKey="ID", OtherKey="IDUsuario")]
		public EntitySet<PGT_AccionAuditoriaEntidad> PGT_AccionAuditoriaEntidads
		{
			get
			{
				return this._PGT_AccionAuditoriaEntidads;
			}
			set
			{
				this._PGT_AccionAuditoriaEntidads.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one with IsForeignKey=false: WEB_Usuario carries IDUsuario, so this side has no
		/// key to copy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_WEB_Usuario", Storage="_WEB_Usuario", ThisKey="ID", OtherKey="IDUsuario", IsUnique=true, IsForeignKey=false)]
		public WEB_Usuario WEB_Usuario
		{
			get
			{
				return this._WEB_Usuario.Entity;
			}
			set
			{
				WEB_Usuario previousValue = this._WEB_Usuario.Entity;
				// Also runs on the first assignment of a never-loaded reference, even when old and
				// new are both null.
				if (((previousValue != value) 
							|| (this._WEB_Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old web user is detached. If that side
						// writes back null into this property, the equality check turns the call
						// into a no-op.
						this._WEB_Usuario.Entity = null;
						previousValue.PGT_Usuario = null;
					}
					this._WEB_Usuario.Entity = value;
					if ((value != null))
					{
						// The new web user is pointed back at this user. Because this side already
						// holds value, a write-back into this property changes nothing.
						value.PGT_Usuario = this;
					}
					this.SendPropertyChanged("WEB_Usuario");
				}
			}
		}
		
		/// <summary>
		/// Queues the user and the rows it owns (profile links, web user and web permissions) for
		/// deletion on DC.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			// Reading these sets may load them from the database. The deletes take effect only
			// when the context submits.
			DC.PGT_Usuario_Perfils.DeleteAllOnSubmit(this.PGT_Usuario_Perfils);
			DC.WEB_UsuarioPermisos.DeleteAllOnSubmit(this.WEB_UsuarioPermisos);
			// A user without a web account skips this step, so DeleteOnSubmit is never given null.
			if (this.WEB_Usuario != null)
				DC.WEB_Usuarios.DeleteOnSubmit(this.WEB_Usuario);
			// The user is queued last. Contacts, images, employees, workers, assets, history and
			// audit rows are not queued here and still reference this user.
			DC.PGT_Usuarios.DeleteOnSubmit(this);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Raised before every write, including the collection callbacks below, so a change
			// tracker can keep the pre-change state.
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
		
		private void attach_WEB_UsuarioPermisos(WEB_UsuarioPermiso entity)
		{
			this.SendPropertyChanging();
			// The new child's PGT_Usuario is pointed at this user, so joining the collection also
			// sets the child's reference.
			entity.PGT_Usuario = this;
		}
		
		private void detach_WEB_UsuarioPermisos(WEB_UsuarioPermiso entity)
		{
			this.SendPropertyChanging();
			// Removing a child from the set only clears its reference; the child row stays unless
			// deleted elsewhere.
			entity.PGT_Usuario = null;
		}
		
		private void attach_CLI_Contactos(CLI_Contacto entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_CLI_Contactos(CLI_Contacto entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_DALRINOR_Imagens(DALRINOR_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_DALRINOR_Imagens(DALRINOR_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_DALRINOR_Empleados(DALRINOR_Empleado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_DALRINOR_Empleados(DALRINOR_Empleado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_PGT_Usuario_Perfils(PGT_Usuario_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_PGT_Usuario_Perfils(PGT_Usuario_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_TRA_Trabajadors(TRA_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_TRA_Trabajadors(TRA_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = this;
		}
		
		private void detach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Usuario = null;
		}
		
		private void attach_PGT_AccionAuditoriaEntidads(PGT_AccionAuditoriaEntidad entity)
		{
			this.SendPropertyChanging();
			// In PGT_AccionAuditoriaEntidad this assignment re-enters its PGT_Usuario setter.
			// Adding a row directly here moves it off any previous user, adds it to this set
			// again, and sets its IDUsuario to this ID. The repeat Add from that setter then
			// re-enters this callback once more, and that nested pass finds the reference already
			// equal to this user and stops.
			entity.PGT_Usuario = this;
		}
		
		private void detach_PGT_AccionAuditoriaEntidads(PGT_AccionAuditoriaEntidad entity)
		{
			this.SendPropertyChanging();
			// In PGT_AccionAuditoriaEntidad, a null reference also sets IDUsuario to null rather
			// than 0.
			entity.PGT_Usuario = null;
		}
	}
}
