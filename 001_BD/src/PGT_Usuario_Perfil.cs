/*
 * Maps a row of dbo.PGT_Usuario_Perfil, a link row whose composite key is the pair IDUsuario and
 * IDPerfil. Each key field is also a foreign key, to a user and to a profile. Setting a reference
 * copies the parent's ID into the key field and keeps the parent's PGT_Usuario_Perfils collection
 * in step. A key setter refuses to change its field once the matching reference holds a value.
 * Every setter raises the changing event before writing and the changed event after.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_Usuario_Perfil")]
	public class PGT_Usuario_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every changing notification, since the
		/// tracker only needs to know that an edit is about to happen.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDUsuario;
		
		private int _IDPerfil;
		
		private EntityRef<PGT_Perfil> _PGT_Perfil;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		public PGT_Usuario_Perfil()
		{
			this._PGT_Perfil = default(EntityRef<PGT_Perfil>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDUsuario
		{
			get
			{
				return this._IDUsuario;
			}
			set
			{
				if ((this._IDUsuario != value))
				{
					// Once the user reference is loaded or assigned, the key may only change
					// through PGT_Usuario. For example, after assigning a user with ID 3, setting
					// IDUsuario to 5 throws, while setting it to 3 does nothing because the values
					// match.
					if (this._PGT_Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
				}
			}
		}
		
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
					if (this._PGT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this link row on submit when the profile reference
		/// is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Perfil_PGT_Usuario_Perfil", Storage="_PGT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Perfil PGT_Perfil
		{
			get
			{
				return this._PGT_Perfil.Entity;
			}
			set
			{
				PGT_Perfil previousValue = this._PGT_Perfil.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value. On a new object with IDPerfil 7 and no profile assigned, setting null
				// still proceeds and resets IDPerfil to 0.
				if (((previousValue != value) 
							|| (this._PGT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old profile's collection is told to
						// remove this row. If that removal calls back into this setter, it then
						// finds no previous profile to remove from again.
						this._PGT_Perfil.Entity = null;
						previousValue.PGT_Usuario_Perfils.Remove(this);
					}
					this._PGT_Perfil.Entity = value;
					if ((value != null))
					{
						value.PGT_Usuario_Perfils.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PGT_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_PGT_Usuario_Perfil", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Usuario PGT_Usuario
		{
			get
			{
				return this._PGT_Usuario.Entity;
			}
			set
			{
				PGT_Usuario previousValue = this._PGT_Usuario.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Usuario.Entity = null;
						previousValue.PGT_Usuario_Perfils.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						value.PGT_Usuario_Perfils.Add(this);
						this._IDUsuario = value.ID;
					}
					else
					{
						this._IDUsuario = default(int);
					}
					this.SendPropertyChanged("PGT_Usuario");
				}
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
	}
}
