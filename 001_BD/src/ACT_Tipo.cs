/*
 * Maps a dbo.ACT_Tipo row: identity key ID, a required IDCategoria foreign key paired with its
 * ACT_Categoria reference, and the set of ACT_Activo rows pointing back through IDTipo. The key
 * and the reference are kept in step: assigning ACT_Categoria copies its ID into _IDCategoria,
 * while writing IDCategoria directly is refused once the reference is loaded or assigned. Each
 * side of a relation updates the other, so a Tipo moved between categories leaves the old
 * category's ACT_Tipos and joins the new one's.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Tipo")]
	public partial class ACT_Tipo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDCategoria;
		
		private EntitySet<ACT_Activo> _ACT_Activos;
		
		private EntityRef<ACT_Categoria> _ACT_Categoria;
		
		public ACT_Tipo()
		{
			this._ACT_Activos = new EntitySet<ACT_Activo>(new Action<ACT_Activo>(this.attach_ACT_Activos), new Action<ACT_Activo>(this.detach_ACT_Activos));
			// The default EntityRef starts unloaded, so HasLoadedOrAssignedValue stays false until
			// the category is loaded or assigned.
			this._ACT_Categoria = default(EntityRef<ACT_Categoria>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCategoria", DbType="Int NOT NULL")]
		public int IDCategoria
		{
			get
			{
				return this._IDCategoria;
			}
			set
			{
				if ((this._IDCategoria != value))
				{
					// Once a category object is attached the key must come from it; changing the
					// raw key would leave the two disagreeing, so
					// ForeignKeyReferenceAlreadyHasValueException is thrown instead.
					if (this._ACT_Categoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCategoria = value;
					this.SendPropertyChanged("IDCategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Tipo_ACT_Activo", Storage="_ACT_Activos", ThisKey="ID", OtherKey="IDTipo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Categoria_ACT_Tipo", Storage="_ACT_Categoria", ThisKey="IDCategoria", OtherKey="ID", IsForeignKey=true)]
		public ACT_Categoria ACT_Categoria
		{
			get
			{
				return this._ACT_Categoria.Entity;
			}
			set
			{
				ACT_Categoria previousValue = this._ACT_Categoria.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null still run, so
				// the reference counts as assigned and the key is reset to 0.
				if (((previousValue != value) 
							|| (this._ACT_Categoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so while this Tipo leaves the
						// old category's ACT_Tipos it already points nowhere.
						this._ACT_Categoria.Entity = null;
						previousValue.ACT_Tipos.Remove(this);
					}
					this._ACT_Categoria.Entity = value;
					if ((value != null))
					{
						value.ACT_Tipos.Add(this);
						this._IDCategoria = value.ID;
					}
					else
					{
						// With no category the key is reset to 0, the int default.
						this._IDCategoria = default(int);
					}
					this.SendPropertyChanged("ACT_Categoria");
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
		
		private void attach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Tipo = this;
		}
		
		private void detach_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Tipo = null;
		}
	}
}
