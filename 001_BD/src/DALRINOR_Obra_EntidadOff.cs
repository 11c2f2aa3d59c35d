/*
 * Maps dbo.DALRINOR_Obra_EntidadOff for LINQ to SQL; each key column has a reference property that
 * writes the key and updates the parent's DALRINOR_Obra_EntidadOffs set. The obra's attach and
 * detach callbacks call the DALRINOR_Obra setter here, so adding this row to an obra's set, or
 * removing it from there, runs the same path as assigning the reference directly.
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

	/// <summary>
	/// Link row between an obra and a DALRINOR_Entidad referenced through IDEntidadOff; the two keys
	/// together form the primary key, so a pair appears only once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Obra_EntidadOff")]
	public class DALRINOR_Obra_EntidadOff : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDObra;
		
		private int _IDEntidadOff;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<DALRINOR_Obra> _DALRINOR_Obra;
		
		public DALRINOR_Obra_EntidadOff()
		{
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._DALRINOR_Obra = default(EntityRef<DALRINOR_Obra>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDObra", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDObra
		{
			get
			{
				return this._IDObra;
			}
			set
			{
				if ((this._IDObra != value))
				{
					// Throws once DALRINOR_Obra is loaded or assigned; reassign through that property
					// so key and reference stay equal.
					if (this._DALRINOR_Obra.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDObra = value;
					this.SendPropertyChanged("IDObra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadOff", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDEntidadOff
		{
			get
			{
				return this._IDEntidadOff;
			}
			set
			{
				if ((this._IDEntidadOff != value))
				{
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEntidadOff = value;
					this.SendPropertyChanged("IDEntidadOff");
				}
			}
		}
		
		/// <summary>
		/// Unlike DALRINOR_Obra below, this association has no DeleteOnNull: setting it to null does not
		/// mark the row for deletion, it only sets IDEntidadOff to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Obra_EntidadOff", Storage="_DALRINOR_Entidad", ThisKey="IDEntidadOff", OtherKey="ID", IsForeignKey=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				// Passing the current entidad again on an already assigned row does nothing; the
				// block runs only for a new value or for the first assignment.
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old entidad's set drops this row, so a write back to
						// this property during that Remove finds no change to make.
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Obra_EntidadOffs.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Obra_EntidadOffs.Add(this);
						// On a move from entidad 3 to entidad 8, IDEntidadOff goes from 3 to 8
						// here; because it is part of the primary key, the row's key changes with
						// it.
						this._IDEntidadOff = value.ID;
					}
					else
					{
						this._IDEntidadOff = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Entidad");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull: setting DALRINOR_Obra to null marks this link row for deletion at the next
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Obra_DALRINOR_Obra_EntidadOff", Storage="_DALRINOR_Obra", ThisKey="IDObra", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Obra DALRINOR_Obra
		{
			get
			{
				return this._DALRINOR_Obra.Entity;
			}
			set
			{
				DALRINOR_Obra previousValue = this._DALRINOR_Obra.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Obra.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Obra.Entity = null;
						// The obra's set runs its detach callback, which sets this property to
						// null; that nested call sees null on both sides and returns, so the
						// setter is not re-entered past its first test.
						previousValue.DALRINOR_Obra_EntidadOffs.Remove(this);
					}
					this._DALRINOR_Obra.Entity = value;
					if ((value != null))
					{
						// The matching Add runs the obra's attach callback, which assigns this
						// obra here again; the reference already holds it, so nothing more happens
						// before IDObra takes the obra's ID.
						value.DALRINOR_Obra_EntidadOffs.Add(this);
						this._IDObra = value.ID;
					}
					else
					{
						this._IDObra = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Obra");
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
