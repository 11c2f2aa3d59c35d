/*
 * Maps rows of the dbo.ACT_PantallaTactil table to an object that LINQ to SQL can track, with one
 * property per column and two foreign-key references: ACT_Almacen through IDAlmacen and
 * META_TipoDB through TipoDB. Every column setter follows the same sequence: compare with the
 * stored value, call the partial Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged, then call the partial Changed hook. A key column and its reference share state.
 * Once the reference is loaded or assigned, the key can change only through it. Assigning a
 * reference also adds this row to the referenced object's ACT_PantallaTactils collection and
 * copies that object's ID into the key field.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_PantallaTactil")]
	public partial class ACT_PantallaTactil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name goes out on every PropertyChanging, so
		/// listeners are told that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _MAC;
		
		private System.Nullable<int> _IDAlmacen;
		
		private int _TipoDB;
		
		private System.Nullable<int> _CerrarSesionTrasMinutos;
		
		private System.Nullable<bool> _EditarSinTag;
		
		private EntityRef<ACT_Almacen> _ACT_Almacen;
		
		private EntityRef<META_TipoDB> _META_TipoDB;
		
    #region Definiciones de métodos de extensibilidad
    /// <summary>
    /// None of these hooks has a body here; unless another part of this partial class implements
    /// one, calling it does nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnMACChanging(string value);
    partial void OnMACChanged();
    partial void OnIDAlmacenChanging(System.Nullable<int> value);
    partial void OnIDAlmacenChanged();
    partial void OnTipoDBChanging(int value);
    partial void OnTipoDBChanged();
    partial void OnCerrarSesionTrasMinutosChanging(System.Nullable<int> value);
    partial void OnCerrarSesionTrasMinutosChanged();
    partial void OnEditarSinTagChanging(System.Nullable<bool> value);
    partial void OnEditarSinTagChanged();
    #endregion
		
		/// <summary>
		/// Both references start with nothing loaded or assigned, so IDAlmacen and TipoDB can be
		/// written directly until a reference is set; OnCreated runs after that state is in place.
		/// </summary>
		public ACT_PantallaTactil()
		{
			this._ACT_Almacen = default(EntityRef<ACT_Almacen>);
			this._META_TipoDB = default(EntityRef<META_TipoDB>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity column. The value is not sent on insert, and
		/// AutoSync.OnInsert reads it back into _ID after the insert is submitted.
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
		/// The 17-character limit and NOT NULL exist only in this mapping; the setter stores any
		/// string. Because string != compares by value, assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAC", DbType="NVarChar(17) NOT NULL", CanBeNull=false)]
		public string MAC
		{
			get
			{
				return this._MAC;
			}
			set
			{
				if ((this._MAC != value))
				{
					this.OnMACChanging(value);
					this.SendPropertyChanging();
					this._MAC = value;
					this.SendPropertyChanged("MAC");
					this.OnMACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAlmacen", DbType="Int")]
		public System.Nullable<int> IDAlmacen
		{
			get
			{
				return this._IDAlmacen;
			}
			set
			{
				// This is a Nullable comparison: null to null counts as equal and raises nothing,
				// while null to 5 counts as a change.
				if ((this._IDAlmacen != value))
				{
					// Example: the reference holds an Almacen with ID 7. Setting IDAlmacen to 7
					// stops at the equality check, but setting it to 8 throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._ACT_Almacen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDAlmacenChanging(value);
					this.SendPropertyChanging();
					this._IDAlmacen = value;
					this.SendPropertyChanged("IDAlmacen");
					this.OnIDAlmacenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDB", DbType="Int NOT NULL")]
		public int TipoDB
		{
			get
			{
				return this._TipoDB;
			}
			set
			{
				if ((this._TipoDB != value))
				{
					if (this._META_TipoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTipoDBChanging(value);
					this.SendPropertyChanging();
					this._TipoDB = value;
					this.SendPropertyChanged("TipoDB");
					this.OnTipoDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CerrarSesionTrasMinutos", DbType="Int")]
		public System.Nullable<int> CerrarSesionTrasMinutos
		{
			get
			{
				return this._CerrarSesionTrasMinutos;
			}
			set
			{
				if ((this._CerrarSesionTrasMinutos != value))
				{
					this.OnCerrarSesionTrasMinutosChanging(value);
					this.SendPropertyChanging();
					this._CerrarSesionTrasMinutos = value;
					this.SendPropertyChanged("CerrarSesionTrasMinutos");
					this.OnCerrarSesionTrasMinutosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditarSinTag", DbType="Bit")]
		public System.Nullable<bool> EditarSinTag
		{
			get
			{
				return this._EditarSinTag;
			}
			set
			{
				if ((this._EditarSinTag != value))
				{
					this.OnEditarSinTagChanging(value);
					this.SendPropertyChanging();
					this._EditarSinTag = value;
					this.SendPropertyChanged("EditarSinTag");
					this.OnEditarSinTagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Almacen_ACT_PantallaTactil", Storage="_ACT_Almacen", ThisKey="IDAlmacen", OtherKey="ID", IsForeignKey=true)]
		public ACT_Almacen ACT_Almacen
		{
			get
			{
				return this._ACT_Almacen.Entity;
			}
			set
			{
				ACT_Almacen previousValue = this._ACT_Almacen.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, so a first assignment, even of null, marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._ACT_Almacen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if removal from the old
						// collection sets this row's reference back to null, the nested call finds
						// nothing to change.
						this._ACT_Almacen.Entity = null;
						previousValue.ACT_PantallaTactils.Remove(this);
					}
					this._ACT_Almacen.Entity = value;
					if ((value != null))
					{
						value.ACT_PantallaTactils.Add(this);
						// This writes the field, not the IDAlmacen property, so the key guard, the
						// IDAlmacen hooks and an "IDAlmacen" notification are all skipped.
						// Example: assigning an Almacen with ID 7 leaves IDAlmacen at 7.
						this._IDAlmacen = value.ID;
					}
					else
					{
						this._IDAlmacen = default(Nullable<int>);
					}
					this.SendPropertyChanged("ACT_Almacen");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_ACT_PantallaTactil", Storage="_META_TipoDB", ThisKey="TipoDB", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public META_TipoDB META_TipoDB
		{
			get
			{
				return this._META_TipoDB.Entity;
			}
			set
			{
				META_TipoDB previousValue = this._META_TipoDB.Entity;
				if (((previousValue != value) 
							|| (this._META_TipoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._META_TipoDB.Entity = null;
						previousValue.ACT_PantallaTactils.Remove(this);
					}
					this._META_TipoDB.Entity = value;
					if ((value != null))
					{
						value.ACT_PantallaTactils.Add(this);
						this._TipoDB = value.ID;
					}
					else
					{
						// TipoDB is a non-nullable int, so clearing the reference stores 0.
						this._TipoDB = default(int);
					}
					this.SendPropertyChanged("META_TipoDB");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This fires before each stored change, so a tracking DataContext can capture original
		/// values before the first edit; nothing is raised when there are no subscribers.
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
