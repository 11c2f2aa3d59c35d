/*
 * Maps dbo.DALRINOR_Obra_Empresa, a link row whose primary key is the pair IDObra and IDEmpresa,
 * so a given obra and empresa can be joined at most once. Each key has a matching reference
 * property; setting the reference writes the key and keeps the parent's DALRINOR_Obra_Empresas set
 * in step. Both associations are DeleteOnNull, so clearing either reference marks the row for
 * deletion at the next submit.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Obra_Empresa")]
	public class DALRINOR_Obra_Empresa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name, reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDObra;
		
		private int _IDEmpresa;
		
		private EntityRef<DALRINOR_Empresa> _DALRINOR_Empresa;
		
		private EntityRef<DALRINOR_Obra> _DALRINOR_Obra;
		
		public DALRINOR_Obra_Empresa()
		{
			this._DALRINOR_Empresa = default(EntityRef<DALRINOR_Empresa>);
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
					// Both key setters throw once their reference is loaded or assigned; change
					// the link through DALRINOR_Obra or DALRINOR_Empresa instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					if (this._DALRINOR_Empresa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEmpresa = value;
					this.SendPropertyChanged("IDEmpresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Obra_Empresa", Storage="_DALRINOR_Empresa", ThisKey="IDEmpresa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Empresa DALRINOR_Empresa
		{
			get
			{
				return this._DALRINOR_Empresa.Entity;
			}
			set
			{
				DALRINOR_Empresa previousValue = this._DALRINOR_Empresa.Entity;
				// The second condition lets a first assignment of null through on a new row,
				// recording the reference as assigned so IDEmpresa can no longer be written
				// directly.
				if (((previousValue != value) 
							|| (this._DALRINOR_Empresa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Empresa.Entity = null;
						previousValue.DALRINOR_Obra_Empresas.Remove(this);
					}
					this._DALRINOR_Empresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Obra_Empresas.Add(this);
						// IDEmpresa takes the empresa's ID; with value.ID at 5 the key becomes 5,
						// and the pair with IDObra must remain unique in the table.
						this._IDEmpresa = value.ID;
					}
					else
					{
						this._IDEmpresa = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Empresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Obra_DALRINOR_Obra_Empresa", Storage="_DALRINOR_Obra", ThisKey="IDObra", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						// Moving from obra A to obra B: the reference is cleared, and A's Remove
						// calls detach, which sets this property to null and stops at once because
						// null equals the cleared value. Then the reference is set to B, and B's
						// Add calls attach, which sets it to B and again finds nothing to change.
						// Finally IDObra takes B's ID.
						this._DALRINOR_Obra.Entity = null;
						previousValue.DALRINOR_Obra_Empresas.Remove(this);
					}
					this._DALRINOR_Obra.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Obra_Empresas.Add(this);
						// The key is written to the field, not through IDObra, whose setter would
						// throw now that the reference is assigned.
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
