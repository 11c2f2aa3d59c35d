/*
 * Maps rows of dbo.ACT_Perfil to a tracked object. It is the parent in three one-to-many
 * associations (ACT_Activo, ACT_Perfil_GrupoTrabajadore and ACT_Perfil_Recurso, each joined on
 * IDPerfil) and the child of PAC_Calendario through IDCalendario. Column setters share one
 * sequence: compare, Changing hook, PropertyChanging, store, PropertyChanged, Changed hook. Each
 * child collection is an EntitySet whose attach and detach callbacks set or clear the child's
 * ACT_Perfil reference, and that in turn updates the child's IDPerfil. Assigning PAC_Calendario
 * keeps IDCalendario and the calendar's ACT_Perfils collection in step.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Perfil")]
	public partial class ACT_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name argument object is reused for every PropertyChanging raised by this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private int _IDCalendario;
		
		private int _Minutos;
		
		private System.Nullable<bool> _AlarmaAntenaDesconocida;
		
		private System.Nullable<bool> _AlarmaFueraCalendario;
		
		private EntitySet<ACT_Activo> _ACT_Activos;
		
		private EntitySet<ACT_Perfil_GrupoTrabajadore> _ACT_Perfil_GrupoTrabajadores;
		
		private EntitySet<ACT_Perfil_Recurso> _ACT_Perfil_Recursos;
		
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnIDCalendarioChanging(int value);
    partial void OnIDCalendarioChanged();
    partial void OnMinutosChanging(int value);
    partial void OnMinutosChanged();
    partial void OnAlarmaAntenaDesconocidaChanging(System.Nullable<bool> value);
    partial void OnAlarmaAntenaDesconocidaChanged();
    partial void OnAlarmaFueraCalendarioChanging(System.Nullable<bool> value);
    partial void OnAlarmaFueraCalendarioChanged();
    #endregion
		
		/// <summary>
		/// The sets are built here with callbacks bound to this instance, so every add or remove
		/// through them reaches the attach_ or detach_ methods below. The calendar reference starts
		/// with nothing loaded or assigned.
		/// </summary>
		public ACT_Perfil()
		{
			this._ACT_Activos = new EntitySet<ACT_Activo>(new Action<ACT_Activo>(this.attach_ACT_Activos), new Action<ACT_Activo>(this.detach_ACT_Activos));
			this._ACT_Perfil_GrupoTrabajadores = new EntitySet<ACT_Perfil_GrupoTrabajadore>(new Action<ACT_Perfil_GrupoTrabajadore>(this.attach_ACT_Perfil_GrupoTrabajadores), new Action<ACT_Perfil_GrupoTrabajadore>(this.detach_ACT_Perfil_GrupoTrabajadores));
			this._ACT_Perfil_Recursos = new EntitySet<ACT_Perfil_Recurso>(new Action<ACT_Perfil_Recurso>(this.attach_ACT_Perfil_Recursos), new Action<ACT_Perfil_Recurso>(this.detach_ACT_Perfil_Recursos));
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			OnCreated();
		}
		
		/// <summary>
		/// This is an identity column: the database generates it on insert, and AutoSync.OnInsert
		/// copies the new value back into _ID.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit and NOT NULL are declared only in the mapping; the setter stores
		/// whatever string it is given.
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(300)")]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int NOT NULL")]
		public int IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					// Once PAC_Calendario is loaded or assigned, IDCalendario follows that
					// reference. Writing a different id directly throws, while writing the current
					// id returns early at the equality check.
					if (this._PAC_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDCalendarioChanging(value);
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
					this.OnIDCalendarioChanged();
				}
			}
		}
		
		/// <summary>
		/// No range check is made here; any int, zero or negative included, is stored and
		/// announced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Minutos", DbType="Int NOT NULL")]
		public int Minutos
		{
			get
			{
				return this._Minutos;
			}
			set
			{
				if ((this._Minutos != value))
				{
					this.OnMinutosChanging(value);
					this.SendPropertyChanging();
					this._Minutos = value;
					this.SendPropertyChanged("Minutos");
					this.OnMinutosChanged();
				}
			}
		}
		
		/// <summary>
		/// The nullable bit has three states. Going from null to false counts as a change and
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmaAntenaDesconocida", DbType="Bit")]
		public System.Nullable<bool> AlarmaAntenaDesconocida
		{
			get
			{
				return this._AlarmaAntenaDesconocida;
			}
			set
			{
				if ((this._AlarmaAntenaDesconocida != value))
				{
					this.OnAlarmaAntenaDesconocidaChanging(value);
					this.SendPropertyChanging();
					this._AlarmaAntenaDesconocida = value;
					this.SendPropertyChanged("AlarmaAntenaDesconocida");
					this.OnAlarmaAntenaDesconocidaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmaFueraCalendario", DbType="Bit")]
		public System.Nullable<bool> AlarmaFueraCalendario
		{
			get
			{
				return this._AlarmaFueraCalendario;
			}
			set
			{
				if ((this._AlarmaFueraCalendario != value))
				{
					this.OnAlarmaFueraCalendarioChanging(value);
					this.SendPropertyChanging();
					this._AlarmaFueraCalendario = value;
					this.SendPropertyChanged("AlarmaFueraCalendario");
					this.OnAlarmaFueraCalendarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Activo", Storage="_ACT_Activos", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<ACT_Activo> ACT_Activos
		{
			get
			{
				return this._ACT_Activos;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// EntitySet object, so the callbacks registered in the constructor stay attached.
				this._ACT_Activos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Perfil_GrupoTrabajadore", Storage="_ACT_Perfil_GrupoTrabajadores", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<ACT_Perfil_GrupoTrabajadore> ACT_Perfil_GrupoTrabajadores
		{
			get
			{
				return this._ACT_Perfil_GrupoTrabajadores;
			}
			set
			{
				this._ACT_Perfil_GrupoTrabajadores.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Perfil_Recurso", Storage="_ACT_Perfil_Recursos", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<ACT_Perfil_Recurso> ACT_Perfil_Recursos
		{
			get
			{
				return this._ACT_Perfil_Recursos;
			}
			set
			{
				this._ACT_Perfil_Recursos.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull is set, so clearing this reference marks the profile for deletion on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Calendario_ACT_Perfil", Storage="_PAC_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, which makes a first assignment, even of null, mark it as
				// assigned.
				if (((previousValue != value) 
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the calendar's
						// collection calls back into this setter with null, the nested call sees
						// no change and returns.
						this._PAC_Calendario.Entity = null;
						previousValue.ACT_Perfils.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.ACT_Perfils.Add(this);
						// This is a direct field write: it bypasses the guard above and raises no
						// "IDCalendario" notification. Example: a calendar with ID 3 makes
						// IDCalendario 3.
						this._IDCalendario = value.ID;
					}
					else
					{
						// The column is NOT NULL, so clearing the calendar stores 0 instead of
						// null.
						this._IDCalendario = default(int);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before every column change and from each attach and detach callback, so adding
		/// or removing a child also reports this profile as changing.
		/// </summary>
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
		/// Runs when a child enters _ACT_Activos. It raises PropertyChanging on this profile, then
		/// points the child's ACT_Perfil reference here so both sides agree.
		/// </summary>
		private void attach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = this;
		}
		
		/// <summary>
		/// Runs when a child leaves _ACT_Activos; clearing the child's reference unlinks it from
		/// this profile.
		/// </summary>
		private void detach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = null;
		}
		
		/// <summary>
		/// In ACT_Perfil_GrupoTrabajadore, the ACT_Perfil setter reached from here copies this
		/// profile's ID into the child's IDPerfil. Example: profile 4 makes IDPerfil 4.
		/// </summary>
		private void attach_ACT_Perfil_GrupoTrabajadores(ACT_Perfil_GrupoTrabajadore entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = this;
		}
		
		/// <summary>
		/// Setting the child's reference to null stores 0 in its IDPerfil. Because that association
		/// has DeleteOnNull, the link row is also marked for deletion on submit.
		/// </summary>
		private void detach_ACT_Perfil_GrupoTrabajadores(ACT_Perfil_GrupoTrabajadore entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = null;
		}
		
		private void attach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = this;
		}
		
		/// <summary>
		/// The ACT_Perfil_Recurso association has no DeleteOnNull, so a detached child stays in
		/// place with IDPerfil set to 0.
		/// </summary>
		private void detach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Perfil = null;
		}
	}
}
