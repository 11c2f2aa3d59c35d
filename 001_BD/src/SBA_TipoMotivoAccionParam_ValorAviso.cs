/*
 * Maps one row of dbo.SBA_TipoMotivoAccionParam_ValorAviso for LINQ to SQL: a Valor string that
 * links one SBA_TipoMotivoAccionParam, through IDParametro, to one SBA_Aviso, through IDAviso.
 * Each foreign key has a matching EntityRef, and the key and its reference are kept in step.
 * Assigning a reference rewrites the key, while writing the key directly throws once that
 * reference is loaded or assigned. Only the parameter side also updates a collection on the other
 * entity. Setters raise PropertyChanging and PropertyChanged around each real change, which a
 * DataContext uses to track edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccionParam_ValorAviso")]
	public partial class SBA_TipoMotivoAccionParam_ValorAviso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named argument object is reused for every PropertyChanging event raised
		/// by this row.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDParametro;
		
		private int _IDAviso;
		
		private string _Valor;
		
		private EntityRef<SBA_TipoMotivoAccionParam> _SBA_TipoMotivoAccionParam;
		
		private EntityRef<SBA_Aviso> _SBA_Aviso;
		
		public SBA_TipoMotivoAccionParam_ValorAviso()
		{
			this._SBA_TipoMotivoAccionParam = default(EntityRef<SBA_TipoMotivoAccionParam>);
			this._SBA_Aviso = default(EntityRef<SBA_Aviso>);
		}
		
		/// <summary>
		/// Until the row is inserted, this reads 0; AutoSync.OnInsert then loads the
		/// database-generated identity.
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
					// Setting this key is allowed only while the parameter reference is unset;
					// afterwards, change the SBA_TipoMotivoAccionParam property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int NOT NULL")]
		public int IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					// The same rule applies to IDAviso and the SBA_Aviso reference: the key setter
					// throws ForeignKeyReferenceAlreadyHasValueException if the reference is
					// loaded or assigned.
					if (this._SBA_Aviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDAviso = value;
					this.SendPropertyChanged("IDAviso");
				}
			}
		}
		
		/// <summary>
		/// The column allows NULL and has no length limit, so Valor may be null.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ValorAviso", Storage="_SBA_TipoMotivoAccionParam", ThisKey="IDParametro", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccionParam SBA_TipoMotivoAccionParam
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam.Entity;
			}
			set
			{
				SBA_TipoMotivoAccionParam previousValue = this._SBA_TipoMotivoAccionParam.Entity;
				// The block runs on a real change, or on the first assignment to a reference that
				// has not been loaded, even when the value is the same.
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccionParam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// SBA_TipoMotivoAccionParam_ValorAvisos means a re-entrant call sees no
						// previous parent.
						this._SBA_TipoMotivoAccionParam.Entity = null;
						previousValue.SBA_TipoMotivoAccionParam_ValorAvisos.Remove(this);
					}
					this._SBA_TipoMotivoAccionParam.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccionParam_ValorAvisos.Add(this);
						// The field is written rather than IDParametro, whose setter would reject
						// the change now that the reference is set.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_Aviso_SBA_TipoMotivoAccionParam_ValorAviso", Storage="_SBA_Aviso", ThisKey="IDAviso", OtherKey="ID", IsForeignKey=true)]
		public SBA_Aviso SBA_Aviso
		{
			get
			{
				return this._SBA_Aviso.Entity;
			}
			set
			{
				SBA_Aviso previousValue = this._SBA_Aviso.Entity;
				if (((previousValue != value) 
							|| (this._SBA_Aviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlike the parameter association, this one only keeps the reference and
						// IDAviso; no collection on SBA_Aviso is touched here.
						this._SBA_Aviso.Entity = null;
					}
					this._SBA_Aviso.Entity = value;
					if ((value != null))
					{
						this._IDAviso = value.ID;
					}
					else
					{
						// Assigning null sets IDAviso to 0, while an aviso with ID 12 would set it
						// to 12.
						this._IDAviso = default(int);
					}
					this.SendPropertyChanged("SBA_Aviso");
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
