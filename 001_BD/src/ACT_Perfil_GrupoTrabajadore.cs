/*
 * Maps dbo.ACT_Perfil_GrupoTrabajadores rows, each linking one ACT_Perfil to one
 * TRA_GrupoTrabajador. The primary key is the pair IDPerfil and IDGrupoTrabajador, and both are
 * foreign keys. Each key has a reference, and once that reference is loaded or assigned the key
 * can change only through it. Assigning a reference removes this row from the old parent's
 * ACT_Perfil_GrupoTrabajadores collection, adds it to the new parent's collection, and copies the
 * parent's ID into the key field.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Perfil_GrupoTrabajadores")]
	public partial class ACT_Perfil_GrupoTrabajadore : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPerfil;
		
		private int _IDGrupoTrabajador;
		
		private EntityRef<ACT_Perfil> _ACT_Perfil;
		
		private EntityRef<TRA_GrupoTrabajador> _TRA_GrupoTrabajador;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDPerfilChanging(int value);
    partial void OnIDPerfilChanged();
    partial void OnIDGrupoTrabajadorChanging(int value);
    partial void OnIDGrupoTrabajadorChanged();
    #endregion
		
		public ACT_Perfil_GrupoTrabajadore()
		{
			this._ACT_Perfil = default(EntityRef<ACT_Perfil>);
			this._TRA_GrupoTrabajador = default(EntityRef<TRA_GrupoTrabajador>);
			OnCreated();
		}
		
		/// <summary>
		/// This is half of the composite key. Example: profile 4 with group 9 identifies one row,
		/// so a second row with the same pair would break primary-key uniqueness.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// A direct write of a different profile id throws
					// ForeignKeyReferenceAlreadyHasValueException once ACT_Perfil is loaded or
					// assigned; an equal id returns before this check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoTrabajador", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDGrupoTrabajador
		{
			get
			{
				return this._IDGrupoTrabajador;
			}
			set
			{
				if ((this._IDGrupoTrabajador != value))
				{
					if (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGrupoTrabajadorChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoTrabajador = value;
					this.SendPropertyChanged("IDGrupoTrabajador");
					this.OnIDGrupoTrabajadorChanged();
				}
			}
		}
		
		/// <summary>
		/// Both associations use DeleteOnNull, so setting either reference to null marks this link
		/// row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Perfil_GrupoTrabajadore", Storage="_ACT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Perfil ACT_Perfil
		{
			get
			{
				return this._ACT_Perfil.Entity;
			}
			set
			{
				ACT_Perfil previousValue = this._ACT_Perfil.Entity;
				// The block also runs on a first assignment with an unchanged value, because the
				// reference has not yet been loaded or assigned.
				if (((previousValue != value) 
							|| (this._ACT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters here. ACT_Perfil's detach callback for this
						// collection sets this row's ACT_Perfil back to null, and with the
						// reference already null and assigned, that nested call changes nothing.
						this._ACT_Perfil.Entity = null;
						previousValue.ACT_Perfil_GrupoTrabajadores.Remove(this);
					}
					this._ACT_Perfil.Entity = value;
					if ((value != null))
					{
						// Add triggers ACT_Perfil's attach callback, which assigns the same
						// profile again. Because the reference already holds it, the nested call
						// does nothing.
						value.ACT_Perfil_GrupoTrabajadores.Add(this);
						// This writes the field directly, bypassing the IDPerfil guard and hooks.
						// Example: a profile with ID 4 makes IDPerfil 4.
						this._IDPerfil = value.ID;
					}
					else
					{
						// Both key columns are NOT NULL ints, so clearing a reference stores 0.
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("ACT_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_ACT_Perfil_GrupoTrabajadore", Storage="_TRA_GrupoTrabajador", ThisKey="IDGrupoTrabajador", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TRA_GrupoTrabajador TRA_GrupoTrabajador
		{
			get
			{
				return this._TRA_GrupoTrabajador.Entity;
			}
			set
			{
				TRA_GrupoTrabajador previousValue = this._TRA_GrupoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_GrupoTrabajador.Entity = null;
						previousValue.ACT_Perfil_GrupoTrabajadores.Remove(this);
					}
					this._TRA_GrupoTrabajador.Entity = value;
					if ((value != null))
					{
						value.ACT_Perfil_GrupoTrabajadores.Add(this);
						this._IDGrupoTrabajador = value.ID;
					}
					else
					{
						this._IDGrupoTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_GrupoTrabajador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A single shared empty-name argument object is sent for every pending change in this
		/// class.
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
