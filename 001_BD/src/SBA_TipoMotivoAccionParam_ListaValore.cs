/*
 * Maps one row of dbo.SBA_TipoMotivoAccionParam_ListaValore for LINQ to SQL: a Texto of up to 200
 * characters, a Prioridad and an Eliminado flag, tied to one SBA_TipoMotivoAccionParam through
 * IDParametro. Each setter writes only when the value differs, and it raises PropertyChanging
 * before the write and PropertyChanged after it, so a DataContext can track the edit. The
 * IDParametro key and the SBA_TipoMotivoAccionParam reference are kept in step. Assigning the
 * reference rewrites the key and the parent's SBA_TipoMotivoAccionParam_ListaValores collection,
 * while setting the key directly is refused once a reference is present.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccionParam_ListaValore")]
	public partial class SBA_TipoMotivoAccionParam_ListaValore : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn only that some property of this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDParametro;
		
		private string _Texto;
		
		private int _Prioridad;
		
		private bool _Eliminado;
		
		private EntityRef<SBA_TipoMotivoAccionParam> _SBA_TipoMotivoAccionParam;
		
		public SBA_TipoMotivoAccionParam_ListaValore()
		{
			this._SBA_TipoMotivoAccionParam = default(EntityRef<SBA_TipoMotivoAccionParam>);
		}
		
		/// <summary>
		/// The database generates the identity, so a new row reads 0 until insert, when
		/// AutoSync.OnInsert copies the generated value back into _ID.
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
					// Once the parent reference has been loaded or assigned, the key may only
					// change through the SBA_TipoMotivoAccionParam property, so both stay
					// consistent.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prioridad", DbType="Int NOT NULL")]
		public int Prioridad
		{
			get
			{
				return this._Prioridad;
			}
			set
			{
				if ((this._Prioridad != value))
				{
					this.SendPropertyChanging();
					this._Prioridad = value;
					this.SendPropertyChanged("Prioridad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Eliminado", DbType="Bit NOT NULL")]
		public bool Eliminado
		{
			get
			{
				return this._Eliminado;
			}
			set
			{
				if ((this._Eliminado != value))
				{
					this.SendPropertyChanging();
					this._Eliminado = value;
					this.SendPropertyChanged("Eliminado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ListaValore", Storage="_SBA_TipoMotivoAccionParam", ThisKey="IDParametro", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccionParam SBA_TipoMotivoAccionParam
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam.Entity;
			}
			set
			{
				// The block also runs when the same entity is assigned to a reference that has not
				// been loaded or assigned yet, which marks it as assigned.
				SBA_TipoMotivoAccionParam previousValue = this._SBA_TipoMotivoAccionParam.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccionParam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so a re-entrant call into this setter finds no previous parent.
						this._SBA_TipoMotivoAccionParam.Entity = null;
						previousValue.SBA_TipoMotivoAccionParam_ListaValores.Remove(this);
					}
					this._SBA_TipoMotivoAccionParam.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccionParam_ListaValores.Add(this);
						// The key is written to the field directly, because the IDParametro setter
						// would throw now that the reference is assigned; a parent with ID 7 gives
						// IDParametro 7, and null gives 0.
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
