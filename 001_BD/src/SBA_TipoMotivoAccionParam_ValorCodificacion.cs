/*
 * Maps one row of dbo.SBA_TipoMotivoAccionParam_ValorCodificacion for LINQ to SQL: a Valor string
 * that ties one SBA_TipoMotivoAccionParam, through IDParametro, to one SBA_DisparoAviso, through
 * IDDisparoAviso. For each of the two keys, the reference property is the way to change it once
 * the reference is loaded or assigned. Assigning a reference copies the target's ID into the key
 * field, and null gives 0. The parameter association also moves this row between parents'
 * SBA_TipoMotivoAccionParam_ValorCodificacions collections. The SBA_DisparoAviso association only
 * updates the reference and the key. Every setter brackets a real change with PropertyChanging and
 * PropertyChanged for DataContext change tracking.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccionParam_ValorCodificacion")]
	public partial class SBA_TipoMotivoAccionParam_ValorCodificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; every PropertyChanging event carries this empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDParametro;
		
		private int _IDDisparoAviso;
		
		private string _Valor;
		
		private EntityRef<SBA_TipoMotivoAccionParam> _SBA_TipoMotivoAccionParam;
		
		private EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;
		
		public SBA_TipoMotivoAccionParam_ValorCodificacion()
		{
			this._SBA_TipoMotivoAccionParam = default(EntityRef<SBA_TipoMotivoAccionParam>);
			this._SBA_DisparoAviso = default(EntityRef<SBA_DisparoAviso>);
		}
		
		/// <summary>
		/// The identity column is filled by the database, and AutoSync.OnInsert copies it back
		/// after insert, so it is 0 beforehand.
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDParametro", DbType="Int NOT NULL")]
		public int IDParametro
		{
			get
			{
				return this._IDParametro;
			}
			set
			{
				if ((this._IDParametro != value))
				{
					// A loaded or assigned parameter reference owns this key, so a direct change
					// throws instead of letting the two disagree.
					if (this._SBA_TipoMotivoAccionParam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDParametro = value;
					this.SendPropertyChanged("IDParametro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int NOT NULL")]
		public int IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					// The disparo reference owns IDDisparoAviso the same way; change
					// SBA_DisparoAviso instead once it is set.
					if (this._SBA_DisparoAviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDisparoAviso = value;
					this.SendPropertyChanged("IDDisparoAviso");
				}
			}
		}
		
		/// <summary>
		/// Nullable and unlimited NVarChar, so Valor can be null or empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="NVarChar(MAX)")]
		public string Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ValorCodificacion", Storage="_SBA_TipoMotivoAccionParam", ThisKey="IDParametro", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccionParam SBA_TipoMotivoAccionParam
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam.Entity;
			}
			set
			{
				SBA_TipoMotivoAccionParam previousValue = this._SBA_TipoMotivoAccionParam.Entity;
				// Equal references still pass when the EntityRef has never been loaded or
				// assigned, so the first assignment always records itself.
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccionParam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before the old parent's collection removes this
						// row, so any re-entry into this setter finds no previous value.
						this._SBA_TipoMotivoAccionParam.Entity = null;
						previousValue.SBA_TipoMotivoAccionParam_ValorCodificacions.Remove(this);
					}
					this._SBA_TipoMotivoAccionParam.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccionParam_ValorCodificacions.Add(this);
						// The field is written directly, because the IDParametro setter would
						// throw with the reference set; a parent with ID 3 yields IDParametro 3.
						this._IDParametro = value.ID;
					}
					else
					{
						this._IDParametro = default(int);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccionParam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_DisparoAviso_SBA_TipoMotivoAccionParam_ValorCodificacion", Storage="_SBA_DisparoAviso", ThisKey="IDDisparoAviso", OtherKey="ID", IsForeignKey=true)]
		public SBA_DisparoAviso SBA_DisparoAviso
		{
			get
			{
				return this._SBA_DisparoAviso.Entity;
			}
			set
			{
				SBA_DisparoAviso previousValue = this._SBA_DisparoAviso.Entity;
				if (((previousValue != value) 
							|| (this._SBA_DisparoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// No collection on SBA_DisparoAviso is updated; only this row's reference
						// and key change.
						this._SBA_DisparoAviso.Entity = null;
					}
					this._SBA_DisparoAviso.Entity = value;
					if ((value != null))
					{
						this._IDDisparoAviso = value.ID;
					}
					else
					{
						// Clearing the reference leaves IDDisparoAviso at 0.
						this._IDDisparoAviso = default(int);
					}
					this.SendPropertyChanged("SBA_DisparoAviso");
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
