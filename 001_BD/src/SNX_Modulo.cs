/*
 * Maps dbo.SNX_Modulo, a link table whose composite primary key is the pair IDModulo and
 * IDApartado. Each half is also a foreign key, to PGT_Modulo and PGT_Apartado respectively. Each
 * key property can be written directly only until its reference is loaded or assigned. Assigning a
 * reference copies the parent's ID into the key and moves this row between the parents'
 * SNX_Modulos collections. Because the pair is the primary key, a given module and apartado pair
 * can appear in only one row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SNX_Modulo")]
	public class SNX_Modulo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDModulo;

		private int _IDApartado;

		private EntityRef<PGT_Apartado> _PGT_Apartado;

		private EntityRef<PGT_Modulo> _PGT_Modulo;

		public SNX_Modulo()
		{
			this._PGT_Apartado = default(EntityRef<PGT_Apartado>);
			this._PGT_Modulo = default(EntityRef<PGT_Modulo>);
		}
		
		/// <summary>
		/// IDModulo is half of the primary key and also the foreign key to PGT_Modulo, so it
		/// carries both the key mapping and the loaded-reference guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDModulo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDModulo
		{
			get
			{
				return this._IDModulo;
			}
			set
			{
				if ((this._IDModulo != value))
				{
					if (this._PGT_Modulo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDModulo = value;
					this.SendPropertyChanged("IDModulo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDApartado", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDApartado
		{
			get
			{
				return this._IDApartado;
			}
			set
			{
				if ((this._IDApartado != value))
				{
					if (this._PGT_Apartado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDApartado = value;
					this.SendPropertyChanged("IDApartado");
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, so clearing it does not mark the row for deletion;
		/// it only sets IDApartado to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Apartado_SNX_Modulo", Storage="_PGT_Apartado", ThisKey="IDApartado", OtherKey="ID", IsForeignKey=true)]
		public PGT_Apartado PGT_Apartado
		{
			get
			{
				return this._PGT_Apartado.Entity;
			}
			set
			{
				PGT_Apartado previousValue = this._PGT_Apartado.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Apartado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is set to null before Remove, so the old parent's
						// collection changes while this row already shows no PGT_Apartado.
						this._PGT_Apartado.Entity = null;
						previousValue.SNX_Modulos.Remove(this);
					}
					this._PGT_Apartado.Entity = value;
					if ((value != null))
					{
						value.SNX_Modulos.Add(this);
						// Example: assigning a PGT_Apartado with ID 3 to a row whose IDModulo is 8
						// yields the key pair (8, 3).
						this._IDApartado = value.ID;
					}
					else
					{
						this._IDApartado = default(int);
					}
					this.SendPropertyChanged("PGT_Apartado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Modulo_SNX_Modulo", Storage="_PGT_Modulo", ThisKey="IDModulo", OtherKey="ID", IsForeignKey=true)]
		public PGT_Modulo PGT_Modulo
		{
			get
			{
				return this._PGT_Modulo.Entity;
			}
			set
			{
				PGT_Modulo previousValue = this._PGT_Modulo.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Modulo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Modulo.Entity = null;
						previousValue.SNX_Modulos.Remove(this);
					}
					this._PGT_Modulo.Entity = value;
					if ((value != null))
					{
						value.SNX_Modulos.Add(this);
						// The module side follows the same steps: IDModulo is copied from the new
						// PGT_Modulo, and 0 is stored when it is cleared.
						this._IDModulo = value.ID;
					}
					else
					{
						this._IDModulo = default(int);
					}
					this.SendPropertyChanged("PGT_Modulo");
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
#pragma warning restore 1591
}
