/*
 * Maps the dbo.TRA_Trabajador_CamposExtra table for LINQ to SQL: each row holds two optional text
 * columns of up to 100 characters for one TRA_Trabajador. ID is both the primary key and the
 * foreign key to that worker's IDPersona, so the two rows are one-to-one. Every setter that
 * changes a value raises PropertyChanging before the write and PropertyChanged after it, which
 * lets a DataContext record the old value before it is lost. The TRA_Trabajador setter keeps both
 * ends of the link in step and copies the worker's key into ID.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRA_Trabajador_CamposExtra")]
	public class TRA_Trabajador_CamposExtra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no allocation is made per change, but listeners cannot tell which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Campo_73;
		
		private string _Campo_74;
		
		/// <summary>
		/// Holds the related worker; it stays unloaded until read or assigned, and
		/// HasLoadedOrAssignedValue reports whether that has happened.
		/// </summary>
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		public TRA_Trabajador_CamposExtra()
		{
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// ID mirrors the linked worker's IDPersona, so once a worker is loaded or
					// assigned, ID cannot be set on its own; change the TRA_Trabajador property
					// instead.
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Campo_73", DbType="NVarChar(100)")]
		public string Campo_73
		{
			get
			{
				return this._Campo_73;
			}
			set
			{
				if ((this._Campo_73 != value))
				{
					this.SendPropertyChanging();
					this._Campo_73 = value;
					this.SendPropertyChanged("Campo_73");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Campo_74", DbType="NVarChar(100)")]
		public string Campo_74
		{
			get
			{
				return this._Campo_74;
			}
			set
			{
				if ((this._Campo_74 != value))
				{
					this.SendPropertyChanging();
					this._Campo_74 = value;
					this.SendPropertyChanged("Campo_74");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_TRA_Trabajador_CamposExtra", Storage="_TRA_Trabajador", ThisKey="ID", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
		public TRA_Trabajador TRA_Trabajador
		{
			get
			{
				return this._TRA_Trabajador.Entity;
			}
			set
			{
				TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
				// The second test makes the first assignment run even when the value is the same
				// reference (for example null onto an unloaded link), so the link becomes marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._TRA_Trabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears this side first, then the old worker's back-reference, so the pair is
					// unlinked at both ends before the new worker is attached.
					if ((previousValue != null))
					{
						this._TRA_Trabajador.Entity = null;
						previousValue.TRA_Trabajador_CamposExtra = null;
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.TRA_Trabajador_CamposExtra = this;
						// Writes the field directly rather than through ID, whose setter would
						// throw now that the link has a value; a worker with IDPersona 42 gives
						// this row ID 42.
						this._ID = value.IDPersona;
					}
					else
					{
						// With DeleteOnNull set on the association, setting the worker to null
						// leads LINQ to SQL to delete this row on submit; ID falls back to 0.
						this._ID = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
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
#pragma warning restore 1591
