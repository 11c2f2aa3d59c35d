/*
 * Maps rows of dbo.ACT_Perfil_Recurso. Each row has its own identity ID and three foreign keys:
 * IDPerfil to ACT_Perfil, IDRecurso to REC_Recurso, and an optional IDCalendario to
 * PAC_Calendario, plus the nullable NumMinutos and AlarmaFueraCalendario values. Column setters
 * follow the compare, Changing hook, PropertyChanging, store, PropertyChanged, Changed hook
 * sequence. While a reference is loaded or assigned, its key changes only through it. Assigning a
 * reference moves this row between the old and new parent's ACT_Perfil_Recursos collections and
 * copies the parent's ID into the key. The three references differ in what clearing them does.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Perfil_Recurso")]
	public partial class ACT_Perfil_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDRecurso;
		
		private int _IDPerfil;
		
		private System.Nullable<int> _IDCalendario;
		
		private System.Nullable<int> _NumMinutos;
		
		private System.Nullable<bool> _AlarmaFueraCalendario;
		
		private EntityRef<ACT_Perfil> _ACT_Perfil;
		
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDRecursoChanging(int value);
    partial void OnIDRecursoChanged();
    partial void OnIDPerfilChanging(int value);
    partial void OnIDPerfilChanged();
    partial void OnIDCalendarioChanging(System.Nullable<int> value);
    partial void OnIDCalendarioChanged();
    partial void OnNumMinutosChanging(System.Nullable<int> value);
    partial void OnNumMinutosChanged();
    partial void OnAlarmaFueraCalendarioChanging(System.Nullable<bool> value);
    partial void OnAlarmaFueraCalendarioChanged();
    #endregion
		
		public ACT_Perfil_Recurso()
		{
			this._ACT_Perfil = default(EntityRef<ACT_Perfil>);
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity value is generated by the database, not sent on insert, and read back into
		/// _ID after the insert through AutoSync.OnInsert.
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
					// Once REC_Recurso is loaded or assigned, a direct write of a different
					// IDRecurso throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
					this.OnIDRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._ACT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPerfilChanging(value);
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
					this.OnIDPerfilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int")]
		public System.Nullable<int> IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					// Example: with a calendar of ID 3 assigned, setting IDCalendario to 3 returns
					// early, while setting null or 5 throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumMinutos", DbType="Int")]
		public System.Nullable<int> NumMinutos
		{
			get
			{
				return this._NumMinutos;
			}
			set
			{
				// Null and 0 are distinct values, so going from null to 0 counts as a change and
				// raises both events.
				if ((this._NumMinutos != value))
				{
					this.OnNumMinutosChanging(value);
					this.SendPropertyChanging();
					this._NumMinutos = value;
					this.SendPropertyChanged("NumMinutos");
					this.OnNumMinutosChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Perfil_Recurso", Storage="_ACT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
		public ACT_Perfil ACT_Perfil
		{
			get
			{
				return this._ACT_Perfil.Entity;
			}
			set
			{
				ACT_Perfil previousValue = this._ACT_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					// Notification is raised before anything moves, so a tracker can record this
					// row's original state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove lets ACT_Perfil's detach callback call back into
						// this setter with null and find nothing to change.
						this._ACT_Perfil.Entity = null;
						previousValue.ACT_Perfil_Recursos.Remove(this);
					}
					this._ACT_Perfil.Entity = value;
					if ((value != null))
					{
						// Add runs ACT_Perfil's attach callback, which assigns the same profile
						// back here; the reference already holds it, so the nested call does
						// nothing.
						value.ACT_Perfil_Recursos.Add(this);
						// This is a direct field write that skips the IDPerfil guard and hooks.
						// Example: a profile with ID 4 makes IDPerfil 4.
						this._IDPerfil = value.ID;
					}
					else
					{
						// This association has no DeleteOnNull, so clearing it keeps the row and
						// stores 0 in the NOT NULL IDPerfil.
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("ACT_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Calendario_ACT_Perfil_Recurso", Storage="_PAC_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Calendario.Entity = null;
						previousValue.ACT_Perfil_Recursos.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.ACT_Perfil_Recursos.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						// IDCalendario is nullable and this association has no DeleteOnNull, so
						// clearing the calendar leaves the row with IDCalendario null.
						this._IDCalendario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}
		
		/// <summary>
		/// This is the only association here with DeleteOnNull, so setting REC_Recurso to null
		/// marks this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Perfil_Recurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.ACT_Perfil_Recursos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACT_Perfil_Recursos.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						// The NOT NULL IDRecurso becomes 0 when the resource is cleared.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared empty-name arguments mean listeners learn only that this row is about to
		/// change, not which member.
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
	}
}
