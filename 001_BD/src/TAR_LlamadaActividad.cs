/*
 * Maps dbo.TAR_LlamadaActividad, one child row of a TAR_Llamada carrying the text columns Origen,
 * Destino and Actividad and the integers Orden, Duracion and Pasos. The IDLlamada key and the
 * TAR_Llamada reference name the same parent. The reference setter keeps the key and the parent's
 * TAR_LlamadaActividads collection in step, while the key setter works only before a parent object
 * is attached. Every setter raises PropertyChanging and PropertyChanged only when the value
 * actually changes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_LlamadaActividad")]
	public class TAR_LlamadaActividad : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared, empty-named argument serves every PropertyChanging call, so listeners learn
		/// that this object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _IDLlamada;

		private string _Origen;

		private string _Destino;

		private int _Orden;

		private int _Duracion;

		private int _Pasos;

		private string _Actividad;

		private EntityRef<TAR_Llamada> _TAR_Llamada;

		public TAR_LlamadaActividad()
		{
			this._TAR_Llamada = default(EntityRef<TAR_Llamada>);
		}
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert copies the new value into _ID
		/// after insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLlamada", DbType="Int NOT NULL")]
		public int IDLlamada
		{
			get
			{
				return this._IDLlamada;
			}
			set
			{
				if ((this._IDLlamada != value))
				{
					// Writing IDLlamada after TAR_Llamada is loaded or assigned throws, so a row
					// already linked to a TAR_Llamada object must be moved by assigning
					// TAR_Llamada instead.
					if (this._TAR_Llamada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDLlamada = value;
					this.SendPropertyChanged("IDLlamada");
				}
			}
		}
		
		/// <summary>
		/// NChar(50) is fixed length: SQL Server pads stored values with spaces to 50 characters.
		/// Values read back may therefore carry trailing spaces and compare unequal under this
		/// setter's != test to the unpadded string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NChar(50) NOT NULL", CanBeNull=false)]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this.SendPropertyChanging();
					this._Origen = value;
					this.SendPropertyChanged("Origen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destino", DbType="NChar(50) NOT NULL", CanBeNull=false)]
		public string Destino
		{
			get
			{
				return this._Destino;
			}
			set
			{
				if ((this._Destino != value))
				{
					this.SendPropertyChanging();
					this._Destino = value;
					this.SendPropertyChanged("Destino");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duracion", DbType="Int NOT NULL")]
		public int Duracion
		{
			get
			{
				return this._Duracion;
			}
			set
			{
				if ((this._Duracion != value))
				{
					this.SendPropertyChanging();
					this._Duracion = value;
					this.SendPropertyChanged("Duracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pasos", DbType="Int NOT NULL")]
		public int Pasos
		{
			get
			{
				return this._Pasos;
			}
			set
			{
				if ((this._Pasos != value))
				{
					this.SendPropertyChanging();
					this._Pasos = value;
					this.SendPropertyChanged("Pasos");
				}
			}
		}
		
		/// <summary>
		/// Actividad uses NVarChar, so unlike Origen and Destino it is stored without padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actividad", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Actividad
		{
			get
			{
				return this._Actividad;
			}
			set
			{
				if ((this._Actividad != value))
				{
					this.SendPropertyChanging();
					this._Actividad = value;
					this.SendPropertyChanged("Actividad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_Llamada_TAR_LlamadaActividad", Storage="_TAR_Llamada", ThisKey="IDLlamada", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TAR_Llamada TAR_Llamada
		{
			get
			{
				return this._TAR_Llamada.Entity;
			}
			set
			{
				TAR_Llamada previousValue = this._TAR_Llamada.Entity;
				// The first assignment goes through even when it equals the current entity, so the
				// EntityRef is marked as assigned.
				if (((previousValue != value) 
							|| (this._TAR_Llamada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection changes, so
						// during Remove this row already has no TAR_Llamada.
						this._TAR_Llamada.Entity = null;
						previousValue.TAR_LlamadaActividads.Remove(this);
					}
					this._TAR_Llamada.Entity = value;
					if ((value != null))
					{
						value.TAR_LlamadaActividads.Add(this);
						// For example, assigning a TAR_Llamada with ID 9 stores 9 in _IDLlamada
						// directly, raising only the TAR_Llamada change events.
						this._IDLlamada = value.ID;
					}
					else
					{
						// Null stores 0 as the key, and with DeleteOnNull set, LINQ to SQL deletes
						// this activity row on submit.
						this._IDLlamada = default(int);
					}
					this.SendPropertyChanged("TAR_Llamada");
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
